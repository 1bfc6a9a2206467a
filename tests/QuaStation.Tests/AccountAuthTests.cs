/*
 * Drives the AccountAuth dialog through scripted UI steps against a local Gateway fixture. Wrong
 * input must leave the dialog open with the expected messages, and a correct account must close it
 * with OK. The first test checks that the account is saved to the registry or forgotten. The
 * second checks signing in with the save box hidden, and how the command's own error text is
 * shown.
 */
using System.Windows.Forms;
using com.drarinix.windows.QuaStation;
using com.drarinix.windows.QuaStation.PopupWindow;
using Xunit;
using Msg = com.drarinix.windows.QuaStation.Properties.Message;

namespace QuaStation.Tests
{
    public class AccountAuthTests
    {
        /// <summary>
        /// The command's error text is expected word for word, followed by the Failed message.
        /// </summary>
        private const string WrongAccount = "システム エラー 1326 が発生しました。\n\nユーザー名またはパスワードが正しくありません。";
        private const string NoShare = "システム エラー 53 が発生しました。\n\nネットワーク パスが見つかりません。";
        private const string Failed = "認証に失敗しました。";

        /// <summary>
        /// Both flags go straight to AccountAuth; Ui.Run shows the dialog with the given steps, and
        /// the closure captures its result.
        /// </summary>
        private static DialogResult Auth(string id, bool saveFlg, bool checkFlg, params Step[] steps)
        {
            using (var auth = new AccountAuth(new NASGWObject(id), saveFlg, checkFlg))
            {
                DialogResult result = DialogResult.None;
                Ui.Run(() => result = auth.ShowDialog(), steps);
                return result;
            }
        }

        /// <summary>Types the account (null leaves the boxes as they are) and ticks the box, then presses 保存.</summary>
        private static Step Save(string user, string password, bool? save = null, string expectUser = null, bool? expectSave = null)
        {
            return Ui.On<AccountAuth>(a =>
            {
                if (expectUser != null)
                    Assert.Equal(expectUser, Ui.Find<TextBox>(a, "txtId").Text);
                if (expectSave != null)
                    Assert.Equal(expectSave, Ui.Find<CheckBox>(a, "chkSave").Checked);
                // Text is set only when user is non-null, so null keeps what the dialog loaded
                // from the registry.
                if (user != null)
                {
                    Ui.Find<TextBox>(a, "txtId").Text = user;
                    Ui.Find<TextBox>(a, "txtPassword").Text = password;
                }
                if (save != null)
                    Ui.Find<CheckBox>(a, "chkSave").Checked = save.Value;
                Ui.Press(a, "custombtnSave");
            }, a => a.Enabled);
        }

        [Fact]
        public void SignInChecksTheAccountAndSavesOrForgetsIt()
        {
            var helper = new ApplicationHelper();
            // Clearing both values makes the dialog open with an empty ID and the save box
            // unticked, which the first step asserts.
            helper.SetRegistoryValue(Constract.REG_KEY_ACCOUNT_ID, null);
            helper.SetRegistoryValue(Constract.REG_KEY_ACCOUNT_PASSWORD, null);
            using (new Gateway(false, "auth1"))
            {
                // Empty input gives Error011, and a wrong password gives the command's message and
                // then Failed. Only the third attempt closes with OK, and it saves the account.
                Assert.Equal(DialogResult.OK, Auth("auth1", true, true,
                    Save("", "", expectUser: "", expectSave: false), Ui.Message(Msg.Error011),
                    Save(Gateway.User, "wrong"), Ui.Message(WrongAccount), Ui.Message(Failed),
                    Save(Gateway.User, Gateway.Password, save: true)));

                // Saved: the next dialog opens filled in; unticked, the account is forgotten.
                Assert.Equal(DialogResult.OK, Auth("auth1", true, true, Save(null, null, save: false, expectUser: Gateway.User, expectSave: true)));
                // Unticking the box on a successful sign-in cleared the saved ID.
                Assert.Null(helper.GetRegistoryValue(Constract.REG_KEY_ACCOUNT_ID).Value);
                // With the account forgotten, the password box opens empty; cancelling gives a
                // result other than OK.
                Assert.NotEqual(DialogResult.OK, Auth("auth1", true, true,
                    Ui.On<AccountAuth>(a =>
                    {
                        Assert.Equal("", Ui.Find<TextBox>(a, "txtPassword").Text);
                        Ui.Press(a, "custombtnCancel");
                    })));
            }
        }

        [Fact]
        public void AccountChangeReconnectsWithTheNewAccountAndReportsTheCommandsError()
        {
            using (new Gateway(false, "auth2"))
            {
                // An ID with no share on the gateway yields the network-path error, and the dialog
                // stays open until Cancel.
                Assert.NotEqual(DialogResult.OK, Auth("missing", false, false,
                    Save(Gateway.User, Gateway.Password), Ui.Message(NoShare), Ui.Message(Failed),
                    Ui.On<AccountAuth>(a => Ui.Press(a, "custombtnCancel"), a => a.Enabled)));

                // With both flags false the save box is hidden, and a wrong user gives the 1326
                // text before the right account succeeds.
                Assert.Equal(DialogResult.OK, Auth("auth2", false, false,
                    Ui.On<AccountAuth>(a => Assert.False(Ui.Find<CheckBox>(a, "chkSave").Visible)),
                    Save("someone", Gateway.Password), Ui.Message(WrongAccount), Ui.Message(Failed),
                    Save(Gateway.User, Gateway.Password)));
            }
        }
    }
}
