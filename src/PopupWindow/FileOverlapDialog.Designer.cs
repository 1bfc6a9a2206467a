namespace com.drarinix.windows.QuaStation.PopupWindow
{
    partial class FileOverlapDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFilePath = new System.Windows.Forms.Label();
            this.chkSelectSkip = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.custombtnRename = new com.drarinix.windows.QuaStation.CustomControls.CustomButton(this);
            this.custombtnOverwrite = new com.drarinix.windows.QuaStation.CustomControls.CustomButton(this);
            this.custombtnSkip = new com.drarinix.windows.QuaStation.CustomControls.CustomButton(this);
            this.SuspendLayout();
            // 
            // lblFilePath
            // 
            this.lblFilePath.BackColor = System.Drawing.Color.Transparent;
            this.lblFilePath.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblFilePath.Location = new System.Drawing.Point(85, 170);
            this.lblFilePath.Margin = new System.Windows.Forms.Padding(3, 30, 10, 0);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(435, 30);
            this.lblFilePath.TabIndex = 11;
            this.lblFilePath.Text = "「C:\\Users\\users\\Documents\\Visual Studio 2015\\ArchitectureExplorer\\●×▲.jpg」";
            // 
            // chkSelectSkip
            // 
            this.chkSelectSkip.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectSkip.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkSelectSkip.Location = new System.Drawing.Point(103, 264);
            this.chkSelectSkip.Name = "chkSelectSkip";
            this.chkSelectSkip.Size = new System.Drawing.Size(399, 30);
            this.chkSelectSkip.TabIndex = 10;
            this.chkSelectSkip.Text = "同じ処理を{0}ファイルに適用";
            this.chkSelectSkip.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(100, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(433, 61);
            this.label2.TabIndex = 9;
            this.label2.Text = "※「上書き保存」すると、元のデータは削除されます。\r\n※「両方とも保存」すると、ファイル名を変更して保存します。\r\n※保存しない場合は、「スキップ」を押してくだ" +
    "さい。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(85)))), ((int)(((byte)(23)))));
            this.label1.Location = new System.Drawing.Point(10, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(485, 19);
            this.label1.TabIndex = 8;
            this.label1.Text = "以下のファイルは、同じ名前のファイルがすでにQua station内に存在しています。";
            // 
            // custombtnRename
            // 
            this.custombtnRename.BackColor = System.Drawing.Color.Transparent;
            this.custombtnRename.LabelText = "両方とも保存";
            this.custombtnRename.Location = new System.Drawing.Point(343, 337);
            this.custombtnRename.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.custombtnRename.Name = "custombtnRename";
            this.custombtnRename.Size = new System.Drawing.Size(159, 32);
            this.custombtnRename.TabIndex = 12;
            this.custombtnRename.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.btnRename_Click);
            // 
            // custombtnOverwrite
            // 
            this.custombtnOverwrite.BackColor = System.Drawing.Color.Transparent;
            this.custombtnOverwrite.LabelText = "上書き保存";
            this.custombtnOverwrite.Location = new System.Drawing.Point(178, 337);
            this.custombtnOverwrite.Name = "custombtnOverwrite";
            this.custombtnOverwrite.Size = new System.Drawing.Size(159, 32);
            this.custombtnOverwrite.TabIndex = 13;
            this.custombtnOverwrite.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.btnOverwrite_Click);
            // 
            // custombtnSkip
            // 
            this.custombtnSkip.BackColor = System.Drawing.Color.Transparent;
            this.custombtnSkip.LabelText = "スキップ";
            this.custombtnSkip.Location = new System.Drawing.Point(13, 337);
            this.custombtnSkip.Margin = new System.Windows.Forms.Padding(3, 40, 3, 3);
            this.custombtnSkip.Name = "custombtnSkip";
            this.custombtnSkip.Size = new System.Drawing.Size(159, 32);
            this.custombtnSkip.TabIndex = 14;
            this.custombtnSkip.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.btnSkip_Click);
            // 
            // FileOverlapDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackgroundImage = global::com.drarinix.windows.QuaStation.Properties.Resources.window＿bg;
            this.ClientSize = new System.Drawing.Size(530, 460);
            this.ControlBox = false;
            this.Controls.Add(this.custombtnSkip);
            this.Controls.Add(this.custombtnOverwrite);
            this.Controls.Add(this.custombtnRename);
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.chkSelectSkip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FileOverlapDialog";
            this.Text = "　";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSelectSkip;
        private System.Windows.Forms.Label lblFilePath;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnRename;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnOverwrite;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnSkip;
    }
}
