namespace com.drarinix.windows.QuaStation.PopupWindow
{
    partial class ProgressWindow
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.custombtnCancel = new com.drarinix.windows.QuaStation.CustomControls.CustomButton(this);
            this.uploadProgress = new com.drarinix.windows.QuaStation.UC.UploadProgress();
            this.label18 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // custombtnCancel
            // 
            this.custombtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.custombtnCancel.LabelText = "キャンセル";
            this.custombtnCancel.Location = new System.Drawing.Point(186, 409);
            this.custombtnCancel.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.custombtnCancel.Name = "custombtnCancel";
            this.custombtnCancel.Size = new System.Drawing.Size(159, 32);
            this.custombtnCancel.TabIndex = 1;
            this.custombtnCancel.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.btnCancel_Click);
            // 
            // uploadProgress
            // 
            this.uploadProgress.BackColor = System.Drawing.Color.Transparent;
            this.uploadProgress.FileUpload = null;
            this.uploadProgress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uploadProgress.IndentMargin = 10;
            this.uploadProgress.Location = new System.Drawing.Point(10, 50);
            this.uploadProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uploadProgress.Name = "uploadProgress";
            this.uploadProgress.Owner = this;
            this.uploadProgress.Size = new System.Drawing.Size(511, 220);
            this.uploadProgress.TabIndex = 0;
            this.uploadProgress.UploadComplete += new com.drarinix.windows.QuaStation.UC.UploadProgress.UploadCompleteHandler(this.uploadProgress_UploadComplete);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(20, 289);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 15, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(481, 90);
            this.label18.TabIndex = 9;
            this.label18.Text = "※アップロードを途中でやめるには、キャンセルボタンを押してください。\r\n   キャンセルボタンを押すまでにアップロードされたファイルは、Qua station" +
    "に保存されています。";
            // 
            // ProgressWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::com.drarinix.windows.QuaStation.Properties.Resources.window＿bg;
            this.ClientSize = new System.Drawing.Size(530, 460);
            this.ControlBox = false;
            this.Controls.Add(this.label18);
            this.Controls.Add(this.custombtnCancel);
            this.Controls.Add(this.uploadProgress);
            this.Name = "ProgressWindow";
            this.Text = "　";
            this.Load += new System.EventHandler(this.ProgressWindow_Load);
            this.Shown += new System.EventHandler(this.ProgressWindow_Shown);
            this.ResumeLayout(false);

        }

        #endregion
        private QuaStation.UC.UploadProgress uploadProgress;
        private CustomControls.CustomButton custombtnCancel;
        private System.Windows.Forms.Label label18;
        private System.Collections.Generic.List<string> _uploadList;
    }
}
