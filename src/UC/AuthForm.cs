/*
 * Holds the ID and password boxes used to sign in to a NASGW shared folder. FormInit fills the
 * boxes from saved registry values. SharedDirectoryAuth passes a quoted `use` command to
 * NetCommand.Run against AuthObject.SharedPath, and only after it succeeds does it save or clear
 * the account. AccountChange first deletes the existing connection and then signs in the same way.
 * AuthObject must be set before either connect method is called.
 */
using System.Windows.Forms;
using com.drarinix.windows.QuaStation.Common;

namespace com.drarinix.windows.QuaStation.UC
{
    /// <summary>
    /// ID・パスワードの入力
    /// </summary>
    public partial class AuthForm : Template.UCTemplate
    {
        /// <summary>
        /// ApplicationHelperオブジェクト
        /// </summary>
        ApplicationHelper Helper = new ApplicationHelper();

        /// <summary>
        /// 認証先のNASGW
        /// </summary>
        public NASGWObject AuthObject { get; set; }

        /// <summary>
        /// このフォームのオーナーフォーム
        /// </summary>
        public Form Owner { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期表示（保存したID・パスワードを表示する）
        /// </summary>
        /// <param name="owner">オーナーフォーム</param>
        public void FormInit(Form owner)
        {
            Owner = owner;
            // A null Value becomes "", so the later != "" checks test for empty and never meet
            // null.
            txtId.Text = Helper.GetRegistoryValue(Constract.REG_KEY_ACCOUNT_ID).Value ?? "";
            txtPassword.Text = Helper.GetRegistoryValue(Constract.REG_KEY_ACCOUNT_PASSWORD).Value ?? "";
            // The save box starts ticked only when an ID was saved; a saved password alone does
            // not tick it.
            chkSave.Checked = txtId.Text != "";
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>ID・パスワードとも入力があればtrue</returns>
        public bool InputValidation()
        {
            return txtId.Text != "" && txtPassword.Text != "";
        }

        /// <summary>
        /// 共有フォルダへ接続する
        /// </summary>
        /// <param name="errorMessage">失敗時のエラー内容</param>
        /// <returns>成功ならtrue</returns>
        public bool SharedDirectoryAuth(out string errorMessage)
        {
            // Each value is wrapped in double quotes so paths and names with spaces stay one
            // argument. For example, path \\h\s, password pw and ID me give: use "\\h\s" "pw"
            // /user:"me".
            string arguments = string.Format("use \"{0}\" \"{1}\" /user:\"{2}\"", AuthObject.SharedPath, txtPassword.Text, txtId.Text);
            // On failure errorMessage comes from NetCommand and the registry is left unchanged.
            if (!NetCommand.Run(arguments, out errorMessage))
            {
                return false;
            }

            // 保存にチェックがあればID・パスワードを保存し、なければ削除する
            Helper.SetRegistoryValue(Constract.REG_KEY_ACCOUNT_ID, chkSave.Checked ? txtId.Text : null);
            // Passing null clears the saved value, so the next FormInit shows empty boxes and an
            // unticked save box.
            Helper.SetRegistoryValue(Constract.REG_KEY_ACCOUNT_PASSWORD, chkSave.Checked ? txtPassword.Text : null);
            return true;
        }

        /// <summary>
        /// 接続中のアカウントを切断し、新しいアカウントで接続する
        /// </summary>
        /// <param name="errorMessage">失敗時のエラー内容</param>
        /// <returns>成功ならtrue</returns>
        public bool AccountChange(out string errorMessage)
        {
            // 切断の失敗は問わない
            NetCommand.Run(string.Format("use \"{0}\" /delete", AuthObject.SharedPath), out errorMessage);
            // The errorMessage from the delete is overwritten here, so only the sign-in result is
            // reported.
            return SharedDirectoryAuth(out errorMessage);
        }
    }
}
