/*
 * Shows the main window with one upload tab. Clicking the tab runs three modal dialogs in order:
 * choose a NASGW, authenticate against it, then show upload progress for the paths given at
 * startup. Cancelling either of the first two dialogs ends the flow without uploading, and each
 * dialog is disposed when its step ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation.CustomControls;
using com.drarinix.windows.QuaStation.PopupWindow;

namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// アップロードするファイル・フォルダのパス
        /// </summary>
        private List<string> _uploadList;

        /// <summary>
        /// アップロードタブ
        /// </summary>
        private CustomTab tabUpload;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="uploadList">アップロードするファイル・フォルダのパス</param>
        public MainForm(List<string> uploadList)
        {
            // The path list is kept as it was given and passed to every new progress window, so
            // each click uploads the same paths.
            _uploadList = uploadList;
            this.tabUpload = new CustomTab(this);
            this.tabUpload.Icon = Properties.Resources.icon_l1_arielfld;
            this.tabUpload.LableText = "アップロード";
            this.tabUpload.Location = new System.Drawing.Point(0, 0);
            this.tabUpload.Name = "tabUpload";
            this.tabUpload.BtnClick += new CustomTab.ButtonClickHandler(this.tabUpload_BtnClick);
            this.ClientSize = new System.Drawing.Size(172, 124);
            this.Controls.Add(this.tabUpload);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Qua station";
        }

        /// <summary>
        /// アップロードタブ押下時処理（検索→認証→アップロード）
        /// </summary>
        private void tabUpload_BtnClick(object sender, EventArgs e)
        {
            using (NASGWSelect select = new NASGWSelect())
            {
                if (select.ShowDialog(this) != DialogResult.OK)
                    return;

                // The authentication and progress dialogs both use the device chosen here, so the
                // selection dialog stays open in its using block until the progress window has
                // closed.
                using (AccountAuth auth = new AccountAuth(select.ReturnObject, true, true))
                {
                    if (auth.ShowDialog(this) != DialogResult.OK)
                        return;
                }

                using (ProgressWindow progress = new ProgressWindow(select.ReturnObject, _uploadList))
                {
                    progress.ShowDialog(this);
                }
            }
        }
    }
}
