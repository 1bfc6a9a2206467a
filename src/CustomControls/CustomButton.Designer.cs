namespace com.drarinix.windows.QuaStation.CustomControls
{
    partial class CustomButton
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
            this.lblButton = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblButton
            // 
            this.lblButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblButton.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblButton.ForeColor = System.Drawing.Color.White;
            this.lblButton.Location = new System.Drawing.Point(0, 0);
            this.lblButton.Name = "lblButton";
            this.lblButton.Size = new System.Drawing.Size(159, 32);
            this.lblButton.TabIndex = 0;
            this.lblButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblButton.Click += new System.EventHandler(this.Control_Click);
            this.lblButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this._button_MouseDown);
            this.lblButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this._button_MouseUp);
            // 
            // CustomButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblButton);
            this.Name = "CustomButton";
            this.Size = new System.Drawing.Size(159, 32);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblButton;
    }
}
