/*
 * Runs a file upload in a popup through an UploadProgress control, whose FileUpload is built from
 * the auth object in the constructor. When the window is shown, upload items are created from the
 * stored list, and the upload starts only if there are items and their total size is below the
 * destination's free space. Completion closes the window.
 */
using com.drarinix.windows.QuaStation.CustomControls;
using com.drarinix.windows.QuaStation.PopupWindow.Template;
using com.drarinix.windows.QuaStation.Properties;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Message = com.drarinix.windows.QuaStation.Properties.Message;

namespace com.drarinix.windows.QuaStation.PopupWindow
{
    public partial class ProgressWindow : PopupTemplate
    {
        public ProgressWindow(NASGWObject authObj, List<string> uploadList)
        {
            InitializeComponent();
            this.uploadProgress.FileUpload = new FileUpload(authObj);
			_uploadList = uploadList;
		}
		
        private void ProgressWindow_Load(object sender, EventArgs e)
        {
        }

		private void ProgressWindow_Shown(object sender, EventArgs e)
		{
			this.uploadProgress.FileUpload.CreateUploadObject(_uploadList, false);
			// The list is only needed to build the upload items, so the reference is dropped here.
			_uploadList = null;
			if (uploadProgress.FileUpload.Items.Count() == 0)
			{
				MessageBox.Show(Message.Alert006,"",MessageBoxButtons.OK,MessageBoxIcon.Error);
				Close();
				return;
			}
			// Uses >=, so a total exactly equal to the free space is also refused.
			if(uploadProgress.FileUpload.AllFileRealSize >= uploadProgress.FileUpload.NASGWObject.GetInfomation().TotalFreeSpace)
			{
				MessageBox.Show("アップロード先の空き容量が足りません。","",MessageBoxButtons.OK,MessageBoxIcon.Error);
				Close();
				return;
			}
			uploadProgress.UploadStartAsync();
		}

		private void uploadProgress_UploadComplete(object sender, EventArgs e)
		{
			this.Close();
		}

		private void uploadProgress_UploadError(object sender, EventArgs e)
		{
			MessageBox.Show(this,"ファイルアップロード時に問題が発生しました。","",MessageBoxButtons.OK,MessageBoxIcon.Error);
			this.Close();
		}

        private void btnCancel_Click(object sender, EventArgs e)
        {
			// Pauses before asking; OK stops the upload and disables Cancel, the other choice
			// resumes it.
			this.uploadProgress.UploadInterraption();
            DialogResult qResult = MessageBox.Show(this, Message.Alert006, "", MessageBoxButtons.OKCancel);
			if (qResult == DialogResult.OK)
			{
				this.custombtnCancel.Enabled = false;
				this.uploadProgress.UploadStopAsync();
			}
			else
			{
				this.uploadProgress.UploadResumeAsync();
			}
        }
    }
}
