using System.Drawing;
using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation.CustomControls
{
    /// <summary>
    /// 画像付きプログレスバー
    /// </summary>
    public class CustomProgressBar : ProgressBar
    {
        /// <summary>
        /// デリゲート
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ProgressOnPainthandler(object sender, PaintEventArgs e);

        /// <summary>
        /// 描画イベント
        /// </summary>
        public event ProgressOnPainthandler ProgressPaint;

        /// <summary>
        /// 背景画像
        /// </summary>
        public Image ProgressImage { get; set; }

        /// <summary>
        /// 進捗画像
        /// </summary>
        public Image TrackImage { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomProgressBar()
        {
            // 描画を自前で行う
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 描画時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ProgressPaint?.Invoke(this, e);
        }
    }
}
