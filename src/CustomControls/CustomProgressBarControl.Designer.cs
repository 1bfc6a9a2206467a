namespace com.drarinix.windows.QuaStation.CustomControls
{
    partial class CustomProgressBarControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomProgressBarControl));
            this.picDrowProgress = new System.Windows.Forms.PictureBox();
            this.customProgressBar = new CustomProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.picDrowProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // picDrowProgress
            // 
            this.picDrowProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDrowProgress.Location = new System.Drawing.Point(0, 0);
            this.picDrowProgress.Name = "picDrowProgress";
            this.picDrowProgress.Size = new System.Drawing.Size(150, 150);
            this.picDrowProgress.TabIndex = 1;
            this.picDrowProgress.TabStop = false;
            this.picDrowProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.picDrowProgress_Paint);
            // 
            // customProgressBar
            // 
            this.customProgressBar.Location = new System.Drawing.Point(3, 3);
            this.customProgressBar.Name = "customProgressBar";
            this.customProgressBar.ProgressImage = ((System.Drawing.Image)(resources.GetObject("customProgressBar.ProgressImage")));
            this.customProgressBar.Size = new System.Drawing.Size(100, 23);
            this.customProgressBar.TabIndex = 0;
            this.customProgressBar.TrackImage = ((System.Drawing.Image)(resources.GetObject("customProgressBar.TrackImage")));
            this.customProgressBar.ProgressPaint += new CustomProgressBar.ProgressOnPainthandler(this.customProgressBar_ProgressPaint);
            // 
            // CustomProgressBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picDrowProgress);
            this.Controls.Add(this.customProgressBar);
            this.Name = "CustomProgressBarControl";
            this.Load += new System.EventHandler(this.CustomProgressBarControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picDrowProgress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public CustomProgressBar customProgressBar;
        private System.Windows.Forms.PictureBox picDrowProgress;
    }
}
