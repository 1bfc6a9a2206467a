namespace com.drarinix.windows.QuaStation.CustomControls
{
    partial class CustomTab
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
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblTab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Image = global::com.drarinix.windows.QuaStation.Properties.Resources.icon_l1_arielfld;
            this.picIcon.Location = new System.Drawing.Point(49, 1);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(74, 74);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            this.picIcon.Click += new System.EventHandler(this.Control_Click);
            this.picIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this._button_MouseDown);
            this.picIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this._button_MouseUp);
            // 
            // lblTab
            // 
            this.lblTab.BackColor = System.Drawing.Color.Transparent;
            this.lblTab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTab.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTab.Location = new System.Drawing.Point(0, 78);
            this.lblTab.Name = "lblTab";
            this.lblTab.Size = new System.Drawing.Size(172, 46);
            this.lblTab.TabIndex = 1;
            this.lblTab.Text = "label1\r\nlabel1";
            this.lblTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTab.Click += new System.EventHandler(this.Control_Click);
            this.lblTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this._button_MouseDown);
            this.lblTab.MouseUp += new System.Windows.Forms.MouseEventHandler(this._button_MouseUp);
            // 
            // CustomTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::com.drarinix.windows.QuaStation.Properties.Resources.tab0;
            this.Controls.Add(this.lblTab);
            this.Controls.Add(this.picIcon);
            this.Name = "CustomTab";
            this.Size = new System.Drawing.Size(172, 124);
            this.Load += new System.EventHandler(this.CustomTab_Load);
            this.Click += new System.EventHandler(this.Control_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this._button_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this._button_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label lblTab;
    }
}
