using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation.CustomControls
{
    public partial class CustomButton : UserControl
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
        /// Form（アンインストール確認用。nullなら確認しない）
        /// </summary>
        private Form Owner;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomButton()
        {
            InitializeComponent();
            ButtonNormal();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_owner"></param>
        public CustomButton(Form _owner) : this()
        {
            Owner = _owner;
        }

        /// <summary>
        /// 内部テキスト
        /// </summary>
        public string LabelText
        {
            get
            {
                return this.lblButton.Text;
            }
            set
            {
                this.lblButton.Text = value;
            }
        }

        /// <summary>
        /// クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_Click(object sender, EventArgs e)
        {
            // アンインストール確認
            if (Owner != null && !ApplicationHelper.CheckUninstall(Owner))
            {
                return;
            }

            if (null != BtnClick)
                BtnClick(this, e);
        }

        #region イベント
        /// <summary>
        /// マウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _button_MouseDown(object sender, MouseEventArgs e)
        {
            if (!this.Enabled)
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
            ButtonNormal();
        }
        #endregion

        #region 関数
        /// <summary>
        /// 非クリック時
        /// </summary>
        private void ButtonNormal()
        {
            lblButton.BackColor = ColorTranslator.FromHtml(@"#CD5517");
        }

        /// <summary>
        /// クリック時
        /// </summary>
        private void ButtonDownd()
        {
            lblButton.BackColor = ColorTranslator.FromHtml(@"#ffb287");
        }
        #endregion
    }
}
