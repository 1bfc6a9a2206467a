/*
 * Shows a progress bar by painting two images into a picture box docked over the whole control,
 * while the inner customProgressBar only holds Value, Minimum and Maximum. The paint handler draws
 * ProgressImage over the full area, then the share of TrackImage that matches Value's position in
 * the range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation.CustomControls
{
    public partial class CustomProgressBarControl : UserControl
    {
        public int Value
        {
            get
            {
                return customProgressBar.Value;
            }

            set
            {
                customProgressBar.Value = value;
                // Refresh repaints this control and its children at once, so the picture box
                // redraws with the new value before the setter returns.
                Refresh();
            }
        }

        public int Maximum
        {
            get
            {
                return customProgressBar.Maximum;
            }
            set
            {
                // No repaint here, so the new maximum shows only at the next paint.
                customProgressBar.Maximum = value;
            }
        }

        public Image TrackImage { get; set; }
            = Properties.Resources.prgsbar_red;

        public Image ProgressImage { get; set; }
            = Properties.Resources.prgsbar_gry;

        public CustomProgressBarControl()
        {
            InitializeComponent();
        }

        private void CustomProgressBarControl_Load(object sender, EventArgs e)
        {
        }

        private void customProgressBar_ProgressPaint(object sender, PaintEventArgs e)
        {
        }

        private void picDrowProgress_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                var progressImage = ProgressImage;
                var trackImage = TrackImage;

                // dPer is Value's share of the range: with Minimum 0, Maximum 200 and Value 50 it
                // is 0.25, so the left 100 pixels of a 400-pixel-wide track image are stretched
                // over the left 75 pixels of a 300-pixel-wide control.
                double dPer = (double)(customProgressBar.Value - customProgressBar.Minimum)
                    / (customProgressBar.Maximum - customProgressBar.Minimum);

                // 背景画像の描画
                if (progressImage != null)
                {
                    // 画像を貼る
                    e.Graphics.DrawImage(progressImage, 0, 0, Width, Height);
                    e.Graphics.SetClip(new Rectangle(0, 0, Width, Height));
                }

                //進捗描画
                if (trackImage != null)
                {
                    Rectangle srcRect = new Rectangle(0, 0, (int)(trackImage.Width * dPer), trackImage.Height);
                    Rectangle dstRect = new Rectangle(0, 0,
                        (int)(Width * dPer), Height);
                    e.Graphics.DrawImage(trackImage, dstRect,
                        srcRect, GraphicsUnit.Pixel);
                    e.Graphics.SetClip(new Rectangle(0, 0, Width, Height));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
