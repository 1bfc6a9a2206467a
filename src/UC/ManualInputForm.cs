namespace com.drarinix.windows.QuaStation.UC
{
    /// <summary>
    /// デバイス名の手動入力
    /// </summary>
    public partial class ManualInputForm : Template.UCTemplate
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ManualInputForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>入力があればtrue</returns>
        public bool checkInputValidation()
        {
            return GetInputUuid() != "";
        }

        /// <summary>
        /// 入力したデバイス名
        /// </summary>
        public string GetInputUuid()
        {
            return txtUuid.Text.Trim();
        }
    }
}
