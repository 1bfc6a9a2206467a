/*
 * Base form for popup dialogs: it fixes the frame size, removes the maximize and minimize buttons,
 * and centers the dialog over its owner.
 */
using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation.PopupWindow.Template
{
    /// <summary>
    /// ポップアップ画面の共通テンプレート
    /// </summary>
    public class PopupTemplate : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PopupTemplate()
        {
            // 固定枠、最大化・最小化なし、オーナーの中央に表示
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
