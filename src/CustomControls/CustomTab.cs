/*
 * A tab button made of an icon and a label over a background image, where clicks, presses and
 * releases on the icon, the label or the tab itself all reach the same handlers. A click first
 * asks ApplicationHelper.CheckUninstall with the owning form. Only when that passes does the tab
 * become checked, which swaps the background image, and then raise BtnClick. Pressing and
 * releasing the mouse switch the icon and label color between the normal and pressed looks, and
 * changing Enabled switches between the normal and disabled looks.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace com.drarinix.windows.QuaStation.CustomControls
{
    public partial class CustomTab : UserControl
    {
        /// <summary>
        /// デリゲート
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ButtonClickHandler(object sender, EventArgs e);

        /// <summary>
        /// クリックイベント
        /// </summary>
        public event ButtonClickHandler BtnClick;

        /// <summary>
        /// Form
        /// </summary>
        private Form Owner;

        // ノーマル時のアイコン
        private Image _normalIcon;
        // クリック時のアイコン
        private Image _downIcon;
        // ボタン無効時のアイコン
        private Image _disabledIcon;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_owner"></param>
        public CustomTab(Form _owner)
        {
            Owner = _owner;
            // The form is stored before InitializeComponent so the click check can use it, and the
            // label color is set afterwards because lblTab is created there.
            InitializeComponent();

            lblTab.ForeColor = ColorTranslator.FromHtml(@"#CD5517");
        }


        /// <summary>
        /// 内部テキスト
        /// </summary>
        [System.ComponentModel.Editor(
            "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version = 2.0.0.0, Culture = neutral, PublicKeyToken = b03f5f7f11d50a3a",
            typeof(System.Drawing.Design.UITypeEditor))]
        public string LableText
        {
            get
            {
                return this.lblTab.Text;
            }
            set
            {
                this.lblTab.Text = value;
            }
        }

        /// <summary>
        /// アイコン画像
        /// </summary>
        public Image Icon
        {
            get
            {
                return this.picIcon.Image;
            }
            set
            {
                this.picIcon.Image = value;
                // The image is also kept as _normalIcon, which ButtonNormal puts back after a
                // press or on re-enable; an image placed in picIcon any other way is not kept and
                // is replaced at the first mouse-up.
                _normalIcon = value;
            }
        }

        /// <summary>
        /// ボタンクリック時のアイコン
        /// </summary>
        public Image TabDownIcon
        {
            get
            {
                return _downIcon;
            }
            set
            {
                // The image is only stored here and is shown while the mouse is held down on an
                // unchecked, enabled tab; a null value leaves the icon blank during the press.
                _downIcon = value;
            }
        }

        /// <summary>
        /// ボタン無効時のアイコン
        /// </summary>
        public Image TabDisabledIcon
        {
            get
            {
                return _disabledIcon;
            }
            set
            {
                _disabledIcon = value;
            }
        }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool Checked
        {
            get
            {
                return _Checked;
            }
            set
            {
                // Assigning the current value does nothing, so the background image is replaced
                // only on an actual change.
                if (_Checked == value)
                    return;

                _Checked = value;

                if(_Checked)
                {
                    this.BackgroundImage = Properties.Resources.tab1;
                }
                else
                {
                    this.BackgroundImage = Properties.Resources.tab0;
                }
            }
        }
        private bool _Checked;

        /// <summary>
        /// アイコンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_Click(object sender, EventArgs e)
        {
            // アンインストール確認
            if (!ApplicationHelper.CheckUninstall(Owner))
            {
                // When the check fails, the tab keeps its checked state and BtnClick is not
                // raised.
                return;
            }

            Checked = true;
            // The sender passed on is the control that was clicked, which can be picIcon or lblTab
            // rather than this tab. Within this class Checked is only ever set to true.
            if (null != BtnClick)
                BtnClick(sender, e);
        }

        #region イベント
        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomTab_Load(object sender, EventArgs e)
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _button_MouseDown(object sender, MouseEventArgs e)
        {
            // A checked tab ignores presses, so it keeps its normal icon while selected.
            if (!this.Enabled || Checked)
                return;

            ButtonDownd();
        }

        /// <summary>
        /// マウスアップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _button_MouseUp(object sender, MouseEventArgs e)
        {
            if (!this.Enabled)
                return;

            // This is not guarded by Checked, so releasing the mouse on a checked tab also
            // restores the normal icon and color.
            ButtonNormal();
        }

        /// <summary>
        /// イネーブル！
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            if(this.Enabled)
            {
                ButtonNormal();
            }
            else
            {
                // If no disabled icon was assigned, picIcon shows no image while the tab is
                // disabled.
                ButtonDisabled();
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// 非クリック時
        /// </summary>
        private void ButtonNormal()
        {
            this.picIcon.Image = _normalIcon;
            lblTab.ForeColor = ColorTranslator.FromHtml(@"#CD5517");
        }

        /// <summary>
        /// クリック時
        /// </summary>
        private void ButtonDownd()
        {
            this.picIcon.Image = _downIcon;
            lblTab.ForeColor = ColorTranslator.FromHtml(@"#ffb287");
        }

        /// <summary>
        /// 無効時
        /// </summary>
        private void ButtonDisabled()
        {
            this.picIcon.Image = _disabledIcon;
            lblTab.ForeColor = ColorTranslator.FromHtml(@"#CD5517");
        }
        #endregion
    }
}
