/*
 * Asks the user how to handle a file whose name already exists on the device: skip it, overwrite
 * it, or keep both under a changed name. The constructor writes the file count into the checkbox
 * caption and the caller sets DisplayPath. Each of the three buttons stores its choice in
 * SelectReturn before closing, so the caller reads SelectReturn and HasSkip once the dialog has
 * closed.
 */
using System;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation.CustomControls;
using com.drarinix.windows.QuaStation.PopupWindow.Template;
using com.drarinix.windows.QuaStation.Properties;
using log4net;

namespace com.drarinix.windows.QuaStation.PopupWindow
{
    public partial class FileOverlapDialog : PopupTemplate
    {
        #region プロパティ

        /// <summary>
        /// 画面に表示するファイルの絶対パス
        /// </summary>
        public String DisplayPath
        {
            get
            {
                // Reads and writes the label text as it is, so no quoting or shortening happens
                // here.
                return this.lblFilePath.Text;
            }

            set
            {
                this.lblFilePath.Text = value;
            }
        }

        /// <summary>
        /// 選択した処理
        /// </summary>
        public FileUpload.OverlapCopyType SelectReturn { get; set; }

        /// <summary>
        /// 次回以降の処理自動スキップチェックボックスの選択状態
        /// </summary>
        public Boolean HasSkip
        {
            get
            {
                return this.chkSelectSkip.Checked;
            }

            set
            {
                this.chkSelectSkip.Checked = value;
            }
        }
        #endregion

        #region メソッド
        public FileOverlapDialog(Int32 fileCount)
        {
            this.InitializeComponent();
            // The designer caption holds a {0} placeholder, so this must run after
            // InitializeComponent; with fileCount 3 it becomes 同じ処理を3ファイルに適用.
            this.chkSelectSkip.Text = String.Format(this.chkSelectSkip.Text, fileCount);
        }

        /// <summary>
        /// スキップ押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSkip_Click(Object sender, EventArgs e)
        {
            // The choice is stored before Close so it is already in place when the caller reads
            // it.
            this.SelectReturn = FileUpload.OverlapCopyType.DoNot;

            this.Close();
        }

        /// <summary>
        /// 上書き保存押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOverwrite_Click(Object sender, EventArgs e)
        {
            this.SelectReturn = FileUpload.OverlapCopyType.OverWrite;

            this.Close();
        }

        /// <summary>
        /// 両方とも保存押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRename_Click(Object sender, EventArgs e)
        {
            this.SelectReturn = FileUpload.OverlapCopyType.ReName;

            this.Close();
        }
        #endregion
    }
}
