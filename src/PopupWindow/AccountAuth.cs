/*
 * A popup dialog collects an ID and password through an embedded AuthForm, then either
 * authenticates against a shared directory or changes the account, depending on HasAuthCheck. The
 * constructor passes the auth object to the form and may hide its save checkbox. Load gives the
 * form focus and initializes it with this dialog. Saving validates input first, then runs the
 * chosen call on a worker thread while the dialog is disabled, and closes with DialogResult.OK
 * only on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using com.drarinix.windows.QuaStation.Common;
using com.drarinix.windows.QuaStation.CustomControls;
using com.drarinix.windows.QuaStation.Properties;
using com.drarinix.windows.QuaStation.PopupWindow.Template;
using com.drarinix.windows.QuaStation.UC;

namespace com.drarinix.windows.QuaStation.PopupWindow
{
    public class AccountAuth : PopupTemplate
    {
        private IContainer components;
        private Label label1;
        private AuthForm authForm;
        private CustomButton custombtnSave;
        private CustomButton custombtnCancel;

        //認証するか
        public bool HasAuthCheck { get; set; } = true;

        /// <summary>デフォルトのインスタンスを初期化します</summary>
        public AccountAuth(NASGWObject authObj, bool saveFlg, bool checkFlg)
        {
            InitializeComponent();
            if (saveFlg == false)
                authForm.chkSave.Visible = false;

            // btnSave_Click reads this flag to choose between SharedDirectoryAuth (true) and
            // AccountChange (false).
            HasAuthCheck = checkFlg;
            authForm.AuthObject = authObj;
        }

        #region ローディングイベント

        private void AccountAuth_Load(object sender, EventArgs e)
        {
            this.ActiveControl = authForm;
            authForm.FormInit(this);
        }
        #endregion

        #region 画面のボタンイベント

        /// <summary>
        /// 保存ボタン押下時のイベントです。
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (!authForm.InputValidation())
            {
                MessageBox.Show(this, Properties.Message.Error011, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Disabling the dialog blocks a second save or a cancel while the background call
                // is pending. The finally block re-enables it on every path, including the early
                // failure return and exceptions.
                this.Enabled = false;

                bool authResult= false;
                string exMsg = "";
                
                // The await resumes on the UI thread, so the message boxes and Close below run
                // there. authResult and exMsg are captured locals that the worker writes.
                await Task.Run(() =>
                {
                    if (HasAuthCheck)
                        authResult = authForm.SharedDirectoryAuth(out exMsg);
                    else
                        authResult = authForm.AccountChange(out exMsg);
                });
                
                if (!authResult)
                {
                    // exMsg starts empty, so a detail box appears only when the called method set
                    // a non-empty message. The generic failure notice follows in either case.
                    if (exMsg != "")
                    {
                        MessageBox.Show(this, exMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    MessageBox.Show(this, "認証に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A ShowDialog caller sees OK only here; the cancel button closes without setting
                // a result.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            finally
            {
                this.Enabled = true;
            }
            

        }

        /// <summary>
        /// 閉じるボタン押下時のイベントです。
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //ウィンドウ終了。
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.authForm = new AuthForm();
            this.custombtnSave = new CustomButton();
            this.custombtnCancel = new CustomButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Meiryo UI", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.FromArgb(205, 85, 23);
            this.label1.Location = new Point(10, 140);
            this.label1.Name = "label1";
            this.label1.Size = new Size(496, 60);
            this.label1.TabIndex = 20;
            this.label1.Text = "ID・パスワードを入力し、保存を押してください";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // authForm
            // 
            this.authForm.AuthObject = null;
            this.authForm.BackColor = Color.Transparent;
            this.authForm.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.authForm.Location = new Point(80, 204);
            this.authForm.Margin = new Padding(3, 4, 3, 4);
            this.authForm.Name = "authForm";
            this.authForm.Owner = null;
            this.authForm.Size = new Size(393, 96);
            this.authForm.TabIndex = 1;
            // 
            // custombtnSave
            // 
            this.custombtnSave.BackColor = Color.Transparent;
            this.custombtnSave.LabelText = "保存";
            this.custombtnSave.Location = new Point(268, 307);
            this.custombtnSave.Name = "custombtnSave";
            this.custombtnSave.Size = new Size(159, 32);
            this.custombtnSave.TabIndex = 23;
            this.custombtnSave.BtnClick += new CustomButton.ButtonClickHandler(this.btnSave_Click);
            // 
            // custombtnCancel
            // 
            this.custombtnCancel.BackColor = Color.Transparent;
            this.custombtnCancel.LabelText = "キャンセル";
            this.custombtnCancel.Location = new Point(103, 307);
            this.custombtnCancel.Name = "custombtnCancel";
            this.custombtnCancel.Size = new Size(159, 32);
            this.custombtnCancel.TabIndex = 24;
            this.custombtnCancel.BtnClick += new CustomButton.ButtonClickHandler(this.btnCancel_Click);
            // 
            // AccountAuth
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.window＿bg;
            this.ClientSize = new Size(530, 460);
            this.Controls.Add(this.custombtnCancel);
            this.Controls.Add(this.custombtnSave);
            this.Controls.Add(this.authForm);
            this.Controls.Add(this.label1);
            this.Name = "AccountAuth";
            this.Text = "";
            this.Load += new EventHandler(this.AccountAuth_Load);
            this.ResumeLayout(false);
        }
    }
}
