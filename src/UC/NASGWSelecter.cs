using System;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation.CustomControls;

namespace com.drarinix.windows.QuaStation.UC
{
    /// <summary>
    /// NASGW検索結果の1行
    /// </summary>
    public partial class NASGWSelecter : Template.UCTemplate
    {
        /// <summary>
        /// デリゲート
        /// </summary>
        /// <param name="sender">選択したNASGWObject</param>
        /// <param name="e"></param>
        public delegate void ButtonClickHandler(object sender, EventArgs e);

        /// <summary>
        /// 選択ボタンのクリックイベント
        /// </summary>
        public event ButtonClickHandler BtnClick;

        /// <summary>
        /// この行のNASGW
        /// </summary>
        public NASGWObject SelectObject { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NASGWSelecter() : this(null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="obj">表示するNASGW</param>
        /// <param name="owner">Form</param>
        public NASGWSelecter(NASGWObject obj, Form owner)
        {
            this.custombtnSelect = new CustomButton(owner);
            InitializeComponent();
            SelectObject = obj;
            lblName.Text = obj?.HostName;
        }

        /// <summary>
        /// 選択ボタン押下時処理
        /// </summary>
        private void custombtnSelect_BtnClick(object sender, EventArgs e)
        {
            if (null != BtnClick)
                BtnClick(SelectObject, e);
        }
    }
}
