/*
 * Lets the user pick one device, found on the network or typed in by hand, and returns it in
 * ReturnObject with DialogResult.OK. On load, detection runs on a pool thread, one NASGWSelecter
 * is built per result, and SelectStart is invoked on the UI thread. Zero results make SelectStart
 * throw Error002, and ErrorClose then switches the view to manual input. One result closes the
 * dialog at once. Several results fill the scrolling list. The connect button resolves HOST_PREFIX
 * plus the typed id through DNS before closing. selecterCount is shared by the loader, which
 * advances it, and pnlSelect_Layout, which reads it.
 */
using com.drarinix.windows.QuaStation.PopupWindow.Template;
using com.drarinix.windows.QuaStation.Properties;
using com.drarinix.windows.QuaStation.UC;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation.PopupWindow
{
    public partial class NASGWSelect : PopupTemplate
    {
        /// <summary>
        /// 選択したNASGW情報を保存する
        /// </summary>
        public NASGWObject ReturnObject { get; set; }

        /// <summary>
        /// 追加した検索結果のカウント
        /// </summary>
        public int selecterCount { get; set; } = 1;

        /// <summary>
        /// デリゲート_ErrorClose
        /// </summary>
        /// <param name="msg">メッセージ</param>
        private delegate void ErrorDelegate(string msg);

        /// <summary>
        /// デリゲート_SelectStart
        /// </summary>
        /// <param name="addCtrl">選択結果</param>
        private delegate void StartDelegate(List<Control> addCtrl);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NASGWSelect()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// 描画時処理
        /// </summary>
        private async void NASGWSelect_Load(object sender, EventArgs e)
        {
            // Detection runs off the UI thread so the form can paint its loading text while it
            // waits. Controls are only added to the panel later, in SelectStart, on the UI thread.
            Task Proc = Task.Run(() =>
            {
                List<Control> ctrl = new List<Control>();
                try
                {
                    NASGWControl gwCon = new NASGWControl();
                    foreach (NASGWObject obj in gwCon.DitectionMono())
                    {
                        NASGWSelecter newSelecter = new NASGWSelecter(obj, this);
                        // Rows are stacked by the template's height: with a height of 70, the
                        // first result sits at y 0, the second at 70 and the third at 140. The
                        // first row covers the template itself, which stays hidden.
                        newSelecter.Location = new Point(Selecter.Location.X, Selecter.Location.Y + (Selecter.Height * (selecterCount - 1)));
                        newSelecter.Size = Selecter.Size;
                        newSelecter.Name = String.Format("Selecter{0}", selecterCount);
                        newSelecter.TabIndex = selecterCount;
                        newSelecter.BtnClick += Selecter_BtnClick;
                        // Inserting at the front reverses the list relative to detection order.
                        // The on-screen position comes from selecterCount, not from the list
                        // index.
                        ctrl.Insert(0, newSelecter);
                        // After the loop selecterCount equals the number of results plus one.
                        selecterCount++;
                    }
                    // Control.Invoke rethrows on this thread whatever SelectStart throws; Mono wraps it
                    // in TargetInvocationException, so it is unwrapped. An empty result therefore
                    // lands in the SequenceErrorException handler below.
                    try { this.Invoke(new StartDelegate(SelectStart), ctrl); }
                    catch (TargetInvocationException tiEx) when (tiEx.InnerException is SequenceErrorException) { throw tiEx.InnerException; }
                    return;
                }

                catch (SequenceErrorException seqEx)
                {
                    try
                    {
                        // If the form is closed and its handle destroyed before detection ends,
                        // Invoke throws InvalidOperationException, which is ignored so the task
                        // ends quietly.
                        this.Invoke(new ErrorDelegate(ErrorClose), seqEx.Message);
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }

                catch (InvalidOperationException)
                {
                }
                // Exceptions other than these two types leave the task and are rethrown by the
                // await below.
                return;

            });

            try
            {
                await Proc;
            }

            catch (Exception ex)
            {
                try
                {
                    // Close can itself fail with InvalidOperationException if the form is already
                    // gone; that is ignored so the original exception still gets rethrown.
                    this.Close();
                }

                catch (InvalidOperationException)
                {
                }
                // Because this handler is async void, the rethrown exception goes to the UI
                // thread's context rather than back to a caller.
                throw ex;
            }
        }

        /// <summary>
        /// 結果選択時処理
        /// </summary>
        private void Selecter_BtnClick(object sender, EventArgs e)
        {
            // The cast requires each selecter to raise BtnClick with its NASGWObject as sender;
            // any other sender throws InvalidCastException.
            SelectClose((NASGWObject)sender);
        }

        /// <summary>
        /// エラー時処理
        /// </summary>
        ///<param name="msg">メッセージ</param>
        private void ErrorClose(String msg)
        {
            ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            LOG.Info("ErrorClose　開始");

            // The branch depends on the message text: Error002 is the one SelectStart throws for
            // an empty result, and it opens the manual-input view. Both branches set every toggled
            // control, so the result does not depend on the previous view.
            if (msg == Properties.Message.Error002)
            {
                LOG.Info("ErrorClose　手動入力画面の表示");
                this.lblManualInputTitleMsg.Visible = true;
                this.lblManualInputBodyMsg.Visible = true;
                this.lblManualInputCautionMsg.Visible = true;
                this.ManualInput.Visible = true;
                this.custombtnClose.Visible = false;
                this.custombtnManualInputConnect.Visible = true;
                this.custombtnManualInputClose.Visible = true;
                this.lblLoading.Visible = false;
                this.lblLoading.Text = "";
            }
            else
            {
                // Any other message is shown in the loading label with only the close button, and
                // the manual-input controls are hidden.
                LOG.Info("ErrorClose　手動入力画面以外の表示");
                this.lblManualInputTitleMsg.Visible = false;
                this.lblManualInputBodyMsg.Visible = false;
                this.lblManualInputCautionMsg.Visible = false;
                this.ManualInput.Visible = false;
                this.custombtnClose.Visible = true;
                this.custombtnManualInputConnect.Visible = false;
                this.custombtnManualInputClose.Visible = false;
                this.lblLoading.Visible = true;
                this.lblLoading.Text = msg;
            }
            LOG.Info("ErrorClose　終了");
        }

        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <param name="sel">選んだ結果</param>
        private void SelectClose(NASGWObject sel)
        {
            // ReturnObject is set before DialogResult so it is ready by the time the caller sees
            // OK.
            this.ReturnObject = sel;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 検索結果の最初の表示
        /// </summary>
        /// <param name="addCtrl">検索結果のコントロール</param>
        private void SelectStart(List<Control> addCtrl)
        {
            if (addCtrl.Count() == 0)
            {
                // The exception travels back through Invoke to the detection task, whose handler
                // passes the message to ErrorClose.
                throw new SequenceErrorException(Properties.Message.Error002);
            }

            if (addCtrl.Count() == 1)
            {
                // A single result is taken without showing the list.
                this.SelectClose(((NASGWSelecter)addCtrl[0]).SelectObject);
                return;
            }

            this.pnlSelect.Visible = true;
            this.lblLoading.Visible = false;
            this.lblSelMsg.Visible = true;
            // The panel's Layout event fires on this add, so pnlSelect_Layout sees the final
            // selecterCount.
            this.pnlSelect.Controls.AddRange(addCtrl.ToArray());
        }

        private void pnlSelect_Layout(object sender, LayoutEventArgs e)
        {
            // With 4 results the count is 5, and the 4 rows of 70 px fit in the 300 px panel, so a
            // disabled scrollbar is shown. With 5 results the rows need 350 px and AutoScroll is
            // switched on.
            if (selecterCount > 5)
            {
                pnlSelect.AutoScroll = true;
            }
            else
            {
                pnlSelect.VerticalScroll.Visible = true;
                pnlSelect.VerticalScroll.Enabled = false;
            }
        }

        /// <summary>
        /// 閉じるボタン押下時処理
        /// </summary>
        private void custombtnClose_BtnClick(object sender, EventArgs e)
        {
            // DialogResult is not set to OK here and ReturnObject is left unset, so the caller can
            // tell that nothing was chosen.
            this.Close();
        }

        /// <summary>
        /// 接続ボタン押下時処理
        /// </summary>
        private async void custombtnConnect_BtnClick(object sender, EventArgs e)
        {
            ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            LOG.Info("手動入力接続ボタン押下　開始");

            // Invalid input reports Error012 through ErrorClose, and no lookup is started.
            if (!this.ManualInput.checkInputValidation())
            {
                LOG.Info("手動入力接続ボタン押下　入力エラー");
                LOG.Info("手動入力接続ボタン押下　終了");
                this.Invoke(new ErrorDelegate(ErrorClose), Properties.Message.Error012);
                return;
            }

            // The form stays disabled during the lookup to block repeated clicks; both outcomes
            // below enable it again.
            this.Enabled = false;

            String uuid = this.ManualInput.GetInputUuid();

            String hostName = Constract.HOST_PREFIX + uuid;
            IPHostEntry entry = null;
            await Task.Run(() =>
            {
                // entry is written inside the closure and read only after the await has finished.
                entry = this.getIpAddressForHostName(hostName);
            });

            // A null entry means the lookup threw one of the handled exceptions; an empty address
            // list is also treated as a failure.
            if ((entry == null) || (entry.AddressList.Length == 0))
            {
                this.Enabled = true;
                this.Invoke(new ErrorDelegate(ErrorClose), Properties.Message.Error012);
                LOG.Info("手動入力接続ボタン押下　ホスト名の名前解決失敗");
                LOG.Info("手動入力接続ボタン押下　終了");
                return;
            }

            // The object is built from the typed id alone; the resolved addresses are not passed
            // on.
            NASGWObject sel = new NASGWObject(uuid);


            this.Enabled = true;
            this.SelectClose(sel);
            LOG.Info("手動入力接続ボタン押下　終了");
        }

        /// <summary>
        /// ホスト名からIPアドレスを取得する
        /// </summary>
        /// <param name="hostName">ホスト名</param>
        /// <returns>IPHostEntry型</returns>
        private IPHostEntry getIpAddressForHostName(string hostName) 
        {
            ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            LOG.Info("ホスト名からIPアドレスを取得 開始");
            // ArgumentNullException and ArgumentOutOfRangeException derive from ArgumentException,
            // so they must be caught before it or the compiler rejects the later catch. Each
            // handled failure returns null, and any other exception propagates to the awaiting
            // connect handler.
            IPHostEntry entry = null;
            
            try
            {
                entry = Dns.GetHostEntry(hostName);
            }
            catch(System.Net.Sockets.SocketException)
            {
                LOG.Info("ホスト名からIPアドレスを取得 異常終了：IPアドレス変換エラー（該当のIPアドレスが見つからない）");
                return null;
            }
            catch(System.ArgumentNullException)
            {
                LOG.Info("ホスト名からIPアドレスを取得 異常終了：入力文字列がnull");
                return null;
            }
            catch(System.ArgumentOutOfRangeException)
            {
                LOG.Info("ホスト名からIPアドレスを取得 異常終了：入力文字列が255文字以上");
                return null;
            }
            catch (System.ArgumentException)
            {
                LOG.Info("ホスト名からIPアドレスを取得 異常終了：無効なIPアドレス");
                return null;
            }

            LOG.Info("ホスト名からIPアドレスを取得 正常終了");

            return entry;
        }

        /// <summary>
        /// This handler is empty, so clicks on the three manual-input labels that use it do
        /// nothing.
        /// </summary>
        private void lblLoading_Click(object sender, EventArgs e)
        {

        }
    }
}
