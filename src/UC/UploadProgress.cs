/*
 * Shows the progress of copying a FileUpload's pending items to their target paths, and runs that
 * copy on a background task. UploadStartAsync starts a timer whose ticks call Refresh to redraw
 * the percent, time left and remaining count. It also starts UploadProcess on the thread pool with
 * a fresh CancellationTokenSource. The worker calls back into the UI thread with Invoke to ask
 * about duplicate files and to report errors. UploadInterraption cancels the token, and
 * UploadResumeAsync or UploadStopAsync wait on TaskComplete, which is set once the worker's task
 * has ended, before restarting or raising UploadComplete.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using com.drarinix.windows.QuaStation.cls;
using log4net;
using System.Reflection;
using com.drarinix.windows.QuaStation.PopupWindow;
using com.drarinix.windows.QuaStation.Properties;

namespace com.drarinix.windows.QuaStation.UC
{
    /// <summary>
    /// アップロード進行状況UC
    /// </summary>
    public class UploadProgress :Template.UCTemplate
    {
        /// <summary>
        /// エラーデリゲート
        /// </summary>
        /// <param name="msg"></param>
        private delegate void ErrorDelegate(string msg);

        /// <summary>
        /// 上書き前確認フォームの表示デリゲート
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private delegate FileUpload.OverlapCopyType ShowOverlapDialog(string path);

        /// <summary>
        /// スレッド処理状態
        /// </summary>
        private enum ThreadStatus
        {
            Run,        //処理中
            Waiting,    //待機中
            Close       //終了
        }

        /// <summary>
        /// ApplicationHelperオブジェクト
        /// </summary>
        ApplicationHelper Helper = new ApplicationHelper();

        /// <summary>
        /// ファイルアップロードのキャンセル
        /// </summary>
        public CancellationTokenSource Cancel;
        /// <summary>
        /// Default interval in milliseconds for the refresh timer; Load replaces it with the
        /// registry value when that value parses as an integer.
        /// </summary>
        private int REFRASH_TIME = 1000;

        /// <summary>
        /// ファイルアップロード処理
        /// </summary>
        Task UploadTask;
        /// <summary>
        /// 処理終了を記録
        /// </summary>
        public AutoResetEvent TaskComplete = new AutoResetEvent(false);

        /// <summary>
        /// lblProgress初期値
        /// </summary>
        private string lblProgressDefaultText { get; set; } = "{0}％進行中";

        /// <summary>
        /// lblRemainingTime初期値
        /// </summary>
        private string lblRemainingTimeDefaultText { get; set; } = "約{0}";

        /// <summary>
        /// lblRemainingCount初期値
        /// </summary>
        private string lblRemainingCountDefaultText { get; set; } = "{0} ({1})";

        /// <summary>
        /// ストップウォッチ
        /// </summary>
        private Stopwatch sendStopTimer = new Stopwatch();

        /// <summary>
        /// lblAlreadyFile初期値
        /// </summary>
        private string lblAlreadyFileDefaultText { get; set; } = "{0}個のファイル（{1}）をQua stationへアップロード中";

        /// <summary>
        /// 進行状況
        /// </summary>
        private ThreadStatus Status { get; set; } = ThreadStatus.Close;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UploadProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the control the upload whose items it copies and displays; with the parameterless
        /// constructor FileUpload stays null and Refresh returns at once.
        /// </summary>
        public UploadProgress(FileUpload obj):this()
        {
            FileUpload = obj;


        }

        private void UploadProgress_Load(object sender, EventArgs e)
        {
            // A registry value that does not parse as an integer keeps the 1000 ms default.
            if (int.TryParse(Helper.GetRegistoryValue(Constract.REG_KEY_UPLOAD_REFRASH).Value, out int s))
            {
                REFRASH_TIME = s;
            }

            RefrashTime.Interval = REFRASH_TIME;


            //プログレイブバーのズレを直す
            lblAlreadyFile.Location = new System.Drawing.Point(lblAlreadyFile.Location.X + IndentMargin, lblAlreadyFile.Location.Y);
            // Each control is moved right by IndentMargin, and the bar is also narrowed by twice
            // the margin so it keeps the same gap on both sides; with margin 20, x 0 and width 568
            // become x 20 and width 528.
            customprogUpload.Location = new System.Drawing.Point(customprogUpload.Location.X + IndentMargin, customprogUpload.Location.Y);
            customprogUpload.Size = new System.Drawing.Size(customprogUpload.Width - (IndentMargin * 2), customprogUpload.Height);
            lblProgress.Location = new System.Drawing.Point(lblProgress.Location.X + IndentMargin, lblProgress.Location.Y);
            label1.Location = new System.Drawing.Point(label1.Location.X + IndentMargin, label1.Location.Y);
            label4.Location = new System.Drawing.Point(label4.Location.X + IndentMargin, label4.Location.Y);
            lblRemainingTime.Location = new System.Drawing.Point(lblRemainingTime.Location.X + IndentMargin, lblRemainingTime.Location.Y);
            label2.Location = new System.Drawing.Point(label2.Location.X + IndentMargin, label2.Location.Y);
            label3.Location = new System.Drawing.Point(label3.Location.X + IndentMargin, label3.Location.Y);
            lblRemainingCount.Location = new System.Drawing.Point(lblRemainingCount.Location.X + IndentMargin, lblRemainingCount.Location.Y);
        }

        /// <summary>
        /// 送信済みのサイズ（表示処理をまとめるため）
        /// </summary>
        private long PrevSendSize { get; set; }

        /// <summary>
        /// 表示の更新
        /// </summary>
        public override void Refresh()
        {
            if(FileUpload == null)
            {
                return;
            }
            //転送率の表示
            int parsent = FileUpload.GetSendParsent();
            lblProgress.Text = string.Format(lblProgressDefaultText,parsent);
            // The bar's Maximum is 100, so the percentage maps directly to its fill.
            customprogUpload.Value = parsent;

            //残り時間の表示
            lblRemainingTime.Text = string.Format(lblRemainingTimeDefaultText, Helper.GetFormatTimeString(FileUpload.GetSendTimeLeft()));


            //残りのアップロードファイル数の表示
            long CopyFileSize = FileUpload.GetUnsendFileCapacity();
            // Shows the number of unsent files together with their combined size as formatted by
            // the helper.
            lblRemainingCount.Text = string.Format(lblRemainingCountDefaultText, FileUpload.GetUnsendFileCount(), Helper.GetFormatSizeString(CopyFileSize));
            // The timer is stopped before UploadComplete is raised with a null sender, so later
            // ticks do not raise it again.
            if (FileUpload.GetUnsendFileCount() == 0)
            {
                RefrashTime.Stop();
                UploadComplete(null, null);
            }

            base.Refresh();
        }

        /// <summary>
        /// 進行状態のタイマー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefrashTime_Tick(object sender, EventArgs e)
        {
            // A WinForms timer ticks on the UI thread, so Refresh can touch the controls directly.
            Refresh();
        }

        /// <summary>
        /// ファイルアップロードを開始する
        /// </summary>
        public async void UploadStartAsync()
        {
            lblAlreadyFile.Text = string.Format(lblAlreadyFileDefaultText, FileUpload.AllFileCount, Helper.GetFormatSizeString(FileUpload.AllFileSize));

            RefrashTime.Start();

            // Each run gets a new token source, so the cancelled token of an earlier run does not
            // stop a resumed one.
            Cancel = new CancellationTokenSource();

            UploadTask = Task.Run(() =>
            {
                try
                {
                    var Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                    Log.Info("アップロード 開始");
                    UploadProcess(Cancel.Token, Log);
                    Log.Info("アップロード 完了");
                }
                // ファイル退避や確認画面の例外も通知し、タスクを異常終了させない（TaskCompleteを必ず立てる）
                catch (Exception e)
                {
                    // Invoke runs ErrorNext on the UI thread and blocks this worker until the
                    // message box is closed and UploadComplete's handlers have returned.
                    try
                    {
                        //自身のスレッドを無限ループしてないのでデッドロックしない
                        Invoke(new ErrorDelegate(ErrorNext), e.Message);
                    }
                    catch (InvalidOperationException)
                    {
                        //画面が閉じられた場合は何もしない
                    }
                }
            });

            // Draws the figures once right away instead of waiting for the first tick.
            Refresh();

            // Resetting here makes a waiter in UploadResumeAsync or UploadStopAsync block until
            // this run's task ends; as an AutoResetEvent it releases one waiter per Set.
            TaskComplete.Reset();

            await UploadTask;

            // Reached after success and after failure alike, because the worker's lambda catches
            // every exception.
            TaskComplete.Set();
        }

        /// <summary>
        /// エラー発生時処理
        /// </summary>
        /// <param name="msg"></param>
        private void ErrorNext(string msg)
        {
            // The message string becomes UploadComplete's sender, which sets this case apart from
            // normal completion (null) and from stopping (this).
            MessageBox.Show(this, msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            UploadComplete(msg, null);
        }

        /// <summary>
        /// ファイルアップロードを中断する
        /// </summary>
        public void UploadInterraption()
        {
            // The token is handed to CopyFileExWrapper and is also checked after each file in
            // UploadProcess, which then returns and leaves the remaining items unsent.
            Cancel.Cancel();
        }

        /// <summary>
        /// ファイルアップロードを再開する
        /// </summary>
        public async void UploadResumeAsync()
        {
            await Task.Run(() =>
            {
                // The wait happens on a pool thread so the UI thread stays responsive while the
                // previous run finishes.
                TaskComplete.WaitOne();
            });

            // UploadProcess only takes items whose SendFlg is false, so the new run starts with
            // the first file not yet sent.
            UploadStartAsync();
        }

        /// <summary>
        /// ファイルアップロードを中止する
        /// </summary>
        public async void UploadStopAsync()
        {
            await Task.Run(() =>
            {
                // Waits at most 10 seconds; UploadComplete is raised after that even if the worker
                // is still running.
                TaskComplete.WaitOne(10000);
            });

            UploadComplete(this, new EventArgs());
        }

        /// <summary>
        /// アップロード
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <param name="log"></param>
        public void UploadProcess(CancellationToken cancelToken,ILog log)
        {
            try
            {
                // One wrapper, bound to this run's token, is used for every file.
                CopyFileExWrapper fileCopy = new CopyFileExWrapper(cancelToken);

                Stopwatch SendStopWatch = new Stopwatch();

                foreach (var obj in FileUpload.Items.Where(a => a.SendFlg == false))
                {
                    //ファイル毎の事前条件初期化
                    obj.OverlapSel = FileUpload.OverlapCopyType.NONE;

                    //ログ
                    log.Info(string.Format("{0} {1}", obj.OriginalPath, obj.Info.Length));

                    //ファイル重複判定
                    if (obj.SendOverlapFlg)
                    {
                        log.Info(string.Format("{0} ファイル重複", obj.OriginalPath));

                        //選択表示
                        if (FileUpload.NextSelect == null)
                        {
                            // The dialog opens on the UI thread while the worker waits; a choice
                            // made with its skip option is stored in NextSelect, and later
                            // duplicates take the else branch without asking.
                            obj.OverlapSel = (FileUpload.OverlapCopyType)Invoke(new ShowOverlapDialog(OverlapDialog), obj.OriginalPath);

                        }
                        else
                        {
                            obj.OverlapSel = FileUpload.NextSelect.Value;
                        }

                        switch (obj.OverlapSel)
                        {
                            case FileUpload.OverlapCopyType.DoNot:
                                log.Info(string.Format("{0} スキップ", obj.OriginalPath));
                                //なにもしない
                                obj.SendFlg = true;
                                continue;
                            case FileUpload.OverlapCopyType.ReName:
                                // The target becomes the first free numbered name found by
                                // GetRenameFile.
                                obj.CopyToPath = GetRenameFile(obj.CopyToPath);
                                log.Info(string.Format("{0} 別名保存 {1}", obj.OriginalPath, obj.CopyToPath));
                                break;
                            case FileUpload.OverlapCopyType.OverWrite:
                                log.Info(string.Format("{0} 上書き", obj.OriginalPath));
                                // The existing target is moved aside first, so it can be put back
                                // if the copy stops or fails.
                                FileUpload.MoveFileToTempDir(obj);
                                break;
                        }
                    }

                    //ストップウォッチのスタート
                    SendStopWatch.Start();

                    // Any exception in this block, including the capacity and copy-failure
                    // exceptions thrown inside it, is logged and replaced by one general
                    // SequenceErrorException that ends the whole loop.
                    try
                    {
                        //アップロードの実施

                        log.Info(string.Format("{0} アップロード 開始", obj.OriginalPath));

                        //容量のチェック
                        if (obj.Info.Length >= FileUpload.NASGWObject.GetInfomation().TotalFreeSpace)
                        {
                            // A file as large as or larger than the reported free space stops the
                            // run before its copy starts.
                            throw new SequenceErrorException("容量エラー");
                        }
                        //アップロードフォルダが無かったら作る
                        if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(obj.CopyToPath)))
                        {
                            // Creates any missing parent folders of the target path.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(obj.CopyToPath));
                        }

                        // Copies synchronously on this worker thread; errorMessage is only used
                        // when the result is Failed.
                        CopyFileExWrapper.ResultStatus rt = fileCopy.CopyStart(obj.OriginalPath, obj.CopyToPath, obj,true, out string errorMessage);

                        SendStopWatch.Stop();    //・・・計測の終了

                        log.Info(string.Format("{0} アップロード 終了", obj.OriginalPath));

                        //転送失敗か、転送中止だった時中途ファイルの削除
                        if (rt == CopyFileExWrapper.ResultStatus.Stoped
                            || rt == CopyFileExWrapper.ResultStatus.Failed
                            )
                        {
                            // Cleans up a partial copy: new and renamed targets are deleted, while
                            // an overwritten target gets its saved original moved back.
                            switch (obj.OverlapSel)
                            {
                                case FileUpload.OverlapCopyType.NONE:
                                    //新規ファイル
                                    File.Delete(obj.CopyToPath);
                                    break;
                                case FileUpload.OverlapCopyType.ReName:
                                    //別名ファイル
                                    File.Delete(obj.CopyToPath);
                                    break;
                                case FileUpload.OverlapCopyType.OverWrite:
                                    //上書き
                                    //ファイル書き戻し
                                    FileUpload.ResumeFileToTmpDir(obj);
                                    break;
                                default:
                                    break;
                            }
                        }

                         if(rt == CopyFileExWrapper.ResultStatus.Failed)
                        {
                            throw new SequenceErrorException(errorMessage);
                        }

                        // 中止した場合は送信完了を記録しない（再開時に送り直す）
                        if (rt == CopyFileExWrapper.ResultStatus.Stoped)
                        {
                            // The finally block still deletes the temporary folder on this early
                            // return.
                            return;
                        }



                        //きちんと転送した場合送信完了を記録
                        obj.SendTime = SendStopWatch.ElapsedMilliseconds * 1000;
                        // SendTime is elapsed milliseconds times 1000, so 2000 ms gives 2,000,000;
                        // a 5,000,000-byte file then gets SendSpeed 2 by integer division, and
                        // Math.Max avoids dividing by zero when 0 ms elapsed.
                        obj.SendSpeed = obj.Info.Length / Math.Max(obj.SendTime, 1L);
                        obj.SendFileSize = 0;
                        obj.SendFlg = true;
                    }
                    catch (System.Exception e)
                    {
                        LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType).Error(e.Message);
                        // 上書きで退避したファイルを書き戻す（一時フォルダはfinallyで削除される）
                        if (obj.OverlapSel == FileUpload.OverlapCopyType.OverWrite)
                        {
                            // Puts the original back when the failure happened after it was moved
                            // aside for overwriting.
                            FileUpload.ResumeFileToTmpDir(obj);
                        }
                        throw new SequenceErrorException("ファイルアップロード時に問題が発生しました。");
                    }

                    // A cancellation requested while a file finished successfully ends the loop
                    // here, before the next file starts.
                    if (cancelToken.IsCancellationRequested)
                    {
                        return;
                    }
                    // Clears the elapsed time so each file's SendTime covers only its own checks
                    // and copy.
                    SendStopWatch.Reset();
                }
            }
            finally
            {
                // Runs on success, stop and failure alike, so the temporary folder of moved-aside
                // originals is removed in every case.
                FileUpload.DeleteTmpDir();
            }
        }

        /// <summary>
        /// ファイル名に数字足して重複を避ける
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string GetRenameFile(string url)
        {
            string dir = Path.GetDirectoryName(url);
            string name = Path.GetFileNameWithoutExtension(url);
            string exte = Path.GetExtension(url);

            string numberText = "";

            // Matches a trailing " (n)" on the base name; without one, " (2)" is appended so the
            // replace loop below always has a suffix to rewrite.
            var suffixRegex = new System.Text.RegularExpressions.Regex(@" \((?<number>\d+)\)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            var suffixMatch = suffixRegex.Match(name);

            if (suffixMatch.Success)
            {
                numberText = suffixMatch.Groups["number"].Value;
            }
            else
            {
                numberText = "2";
                name = name + " (2)";
            }

            //数字として読める場合は2から探す
            if (int.TryParse(numberText, out int number))
            {
                // A suffix that parses as an int restarts the search at 2, so "report (5).txt" is
                // tried as "report (2).txt" first; digits too long for int leave number at 0 from
                // TryParse, and the search then starts at 0.
                number = 2;
            }

            var suffixReplaceRegex = new System.Text.RegularExpressions.Regex(@" \(\d+\)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            for (int i = number; i < Int32.MaxValue - 1; i++)
            {
                //置き換えて納得してしまうと「(11)」を「(1)」に置き換えてしまうので注意
                string s = suffixReplaceRegex.Replace(name, string.Format(" ({0})", i));
                // For "C:\docs\photo.jpg" the first candidate is "C:\docs\photo (2).jpg", then
                // "photo (3).jpg" and so on, until a name is not on disk.
                string fullName = dir + @"\" + s + exte;
                if (!System.IO.File.Exists(fullName))
                {
                    return fullName;
                }
            }

            // Only reached when every number up to the loop bound already exists.
            return "";
        }
        private FileUpload.OverlapCopyType OverlapDialog(string path)
        {
            // The count given to the dialog is the number of unsent duplicates other than the
            // current one.
            FileOverlapDialog dialog = new FileOverlapDialog(FileUpload.Items.Where(a=>a.SendFlg == false && a.SendOverlapFlg).Count() - 1);

            dialog.DisplayPath = path;
            dialog.Owner = Owner;
            // Modal over Owner; this method runs on the UI thread because UploadProcess reaches it
            // through Invoke.
            dialog.ShowDialog(Owner);

            if (dialog.HasSkip)
            {
                // Remembering the choice makes every later duplicate in this upload use it without
                // a dialog.
                FileUpload.NextSelect = dialog.SelectReturn;
            }

            return dialog.SelectReturn;
        }
        /// <summary>
        /// アップロード完了イベント
        /// </summary>
        public event UploadCompleteHandler UploadComplete;
        /// <summary>
        /// The sender is null when Refresh finds no unsent files, the error text when ErrorNext
        /// reports a failure, and this control when UploadStopAsync ends the upload.
        /// </summary>
        public delegate void UploadCompleteHandler(Object sender, EventArgs e);

        /// <summary>
        /// このフォームのファイルアップロードオブジェクト
        /// </summary>
        public FileUpload FileUpload { get; set; }

        /// <summary>
        /// このフォームのオーナーフォーム
        /// </summary>
        public Form Owner { get; set; }

        /// <summary>
        /// このフォームのインデントのマージン
        /// </summary>
        public int IndentMargin { get; set; }

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the refresh timer, which was created inside that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadProgress));
            this.RefrashTime = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRemainingCount = new System.Windows.Forms.Label();
            this.lblRemainingTime = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblAlreadyFile = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.customprogUpload = new CustomControls.CustomProgressBarControl();
            this.SuspendLayout();
            // 
            // RefrashTime
            // 
            this.RefrashTime.Interval = 1000;
            this.RefrashTime.Tick += new System.EventHandler(this.RefrashTime_Tick);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.label4.Location = new System.Drawing.Point(83, 142);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 19);
            this.label4.TabIndex = 20;
            this.label4.Text = ":";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.label3.Location = new System.Drawing.Point(83, 172);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 19);
            this.label3.TabIndex = 19;
            this.label3.Text = ":";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.label2.Location = new System.Drawing.Point(0, 172);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 19);
            this.label2.TabIndex = 18;
            this.label2.Text = "残りの項目";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.label1.Location = new System.Drawing.Point(0, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 19);
            this.label1.TabIndex = 17;
            this.label1.Text = "残り時間";
            // 
            // lblRemainingCount
            // 
            this.lblRemainingCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRemainingCount.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRemainingCount.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.lblRemainingCount.Location = new System.Drawing.Point(105, 172);
            this.lblRemainingCount.Name = "lblRemainingCount";
            this.lblRemainingCount.Size = new System.Drawing.Size(418, 30);
            this.lblRemainingCount.TabIndex = 14;
            this.lblRemainingCount.Text = "計算中...";
            // 
            // lblRemainingTime
            // 
            this.lblRemainingTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRemainingTime.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRemainingTime.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.lblRemainingTime.Location = new System.Drawing.Point(105, 142);
            this.lblRemainingTime.Name = "lblRemainingTime";
            this.lblRemainingTime.Size = new System.Drawing.Size(418, 30);
            this.lblRemainingTime.TabIndex = 12;
            this.lblRemainingTime.Text = "計算中...";
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblProgress.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.lblProgress.Location = new System.Drawing.Point(0, 108);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(523, 30);
            this.lblProgress.TabIndex = 11;
            this.lblProgress.Text = "計算中...";
            // 
            // lblAlreadyFile
            // 
            this.lblAlreadyFile.AutoSize = true;
            this.lblAlreadyFile.Font = new System.Drawing.Font("Meiryo UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAlreadyFile.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.lblAlreadyFile.Location = new System.Drawing.Point(0, 61);
            this.lblAlreadyFile.Margin = new System.Windows.Forms.Padding(3, 37, 3, 0);
            this.lblAlreadyFile.Name = "lblAlreadyFile";
            this.lblAlreadyFile.Size = new System.Drawing.Size(307, 19);
            this.lblAlreadyFile.TabIndex = 9;
            this.lblAlreadyFile.Text = "Qua stationへアップロードするファイルを計算中...";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Meiryo UI", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(205, 85, 23);
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(269, 28);
            this.label14.TabIndex = 8;
            this.label14.Text = "ファイルをアップロード中です…";
            // 
            // customprogUpload
            // 
            this.customprogUpload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.customprogUpload.Location = new System.Drawing.Point(0, 84);
            this.customprogUpload.Margin = new System.Windows.Forms.Padding(3, 4, 10, 4);
            this.customprogUpload.Maximum = 100;
            this.customprogUpload.Name = "customprogUpload";
            this.customprogUpload.ProgressImage = (System.Drawing.Image)resources.GetObject("customprogUpload.ProgressImage");
            this.customprogUpload.Size = new System.Drawing.Size(568, 7);
            this.customprogUpload.TabIndex = 16;
            this.customprogUpload.TrackImage = (System.Drawing.Image)resources.GetObject("customprogUpload.TrackImage");
            this.customprogUpload.Value = 0;
            // 
            // UploadProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblRemainingTime);
            this.Controls.Add(this.lblRemainingCount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblAlreadyFile);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.customprogUpload);
            this.Name = "UploadProgress";
            this.Size = new System.Drawing.Size(568, 237);
            this.Load += new System.EventHandler(this.UploadProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRemainingTime;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblAlreadyFile;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Timer RefrashTime;
        private System.Windows.Forms.Label lblRemainingCount;
        /// <summary>
        /// Its Maximum is set to 100 in InitializeComponent, matching the percentage that Refresh
        /// writes into Value.
        /// </summary>
        private CustomControls.CustomProgressBarControl customprogUpload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
