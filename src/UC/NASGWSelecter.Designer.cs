namespace com.drarinix.windows.QuaStation.UC
{
    partial class NASGWSelecter
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(85)))), ((int)(((byte)(23)))));
            this.lblName.Location = new System.Drawing.Point(10, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(290, 70);
            this.lblName.TabIndex = 0;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // custombtnSelect
            // 
            this.custombtnSelect.BackColor = System.Drawing.Color.Transparent;
            this.custombtnSelect.LabelText = "選択";
            this.custombtnSelect.Location = new System.Drawing.Point(305, 19);
            this.custombtnSelect.Name = "custombtnSelect";
            this.custombtnSelect.Size = new System.Drawing.Size(159, 32);
            this.custombtnSelect.TabIndex = 1;
            this.custombtnSelect.BtnClick += new com.drarinix.windows.QuaStation.CustomControls.CustomButton.ButtonClickHandler(this.custombtnSelect_BtnClick);
            // 
            // NASGWSelecter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.custombtnSelect);
            this.Controls.Add(this.lblName);
            this.Name = "NASGWSelecter";
            this.Size = new System.Drawing.Size(478, 70);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private com.drarinix.windows.QuaStation.CustomControls.CustomButton custombtnSelect;
    }
}
