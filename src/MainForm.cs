/*
 * Runs a tray-resident monitor that repeatedly fetches the machine's global IP address, stores it
 * in saves.xml and reacts when it changes. A one-second timer calls mainProcessing once _execTime
 * has passed. That method fetches the address on a worker thread and compares it with the stored
 * value. It then writes the new record, shows a balloon and mails on a change, schedules the next
 * run and may arm a wake timer and put the machine to sleep. _isExec is the busy flag shared by
 * the timer and the three buttons, and _settings, loaded from settings.xml before the first run,
 * drives intervals, mail windows and sleep rules.
 */
namespace IPAlert
{
    using Microsoft.Win32.SafeHandles;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Microsoft.Win32;

    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 初回起動フラグ
        /// </summary>
        private bool _isInit = true;

        /// <summary>
        /// 処理実行中フラグ
        /// </summary>
        private bool _isExec = false;

        /// <summary>
        /// IPアドレス
        /// </summary>
        private IpAddressSaves _curIps;

        /// <summary>
        /// 次回実行時間
        /// </summary>
        private DateTime _execTime = DateTime.MinValue;

        /// <summary>
        /// スリープタイマーハンドル
        /// </summary>
        private SafeWaitHandle _hTimer;

        /// <summary>
        /// 送信失敗メール送信フラグ
        /// </summary>
        private bool _unMail = false;

        /// <summary>
        /// 設定
        /// </summary>
        private AllSettings _settings = new AllSettings();

        /// <summary>
        /// ログ
        /// </summary>
        private Logger LOG;

        /// <summary>
        /// Builds the controls, hooks power events, sets the tray icon and creates the logger that
        /// writes into logText; settings are not read until Load.
        /// </summary>
        public MainForm()
        {
            // 画面初期化
            this.InitializeComponent();
            // PowerModeChanged is a static event, so it keeps a reference to this form until
            // MainForm_FormClosed removes the handler.
            Microsoft.Win32.SystemEvents.PowerModeChanged +=
                new Microsoft.Win32.PowerModeChangedEventHandler(this.SystemEvents_PowerModeChanged);

            // Replaces the designer-assigned tray icon with the IPAlert resource at 16x16.
            this.notifyIcon.Icon = new System.Drawing.Icon(Properties.Resources.IPAlert, new System.Drawing.Size(16, 16));

            // ログ定義
            this.LOG = new Logger(this.logText)
            {
                FormName = this.Name,
                TextBoxName = this.logText.Name,
                MaxLine = 100,
            };
        }

        /// <summary>
        /// 画面クローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing through a new delegate instance works because delegates compare equal by
            // target and method.
            Microsoft.Win32.SystemEvents.PowerModeChanged -=
                new Microsoft.Win32.PowerModeChangedEventHandler(this.SystemEvents_PowerModeChanged);
        }

        /// <summary>
        /// 起動時の処理
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 設定ファイル読込み
            this.ReadSettingFile();

            // 起動時の挙動
            if (this._settings.systemSettings.IsMiniStart)
            {
                // Starting minimized also removes the taskbar button; openApplication restores
                // both.
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
            }

            // IPアドレス保存ファイル読込み
            this._curIps = this.readIpSaves();
            // When saves.xml is absent or unreadable, readIpSaves returns an empty address and
            // MinValue time, so the time label shows 未取得.
            this.showIPAddress(this._curIps);

            // 次回実行時間の設定
            this.setNextTime(DateTime.MinValue);

            // メインタイマー開始
            this.mainTimer.Enabled = true;
            // Settings, saved address and schedule are all in place before the timer's first tick
            // can call mainProcessing.
            this.LOG.Info("起動しました。");
            this.statusLabel.Text = "起動しました。";
        }

        /// <summary>
        /// メインタイマーイベント
        /// </summary>
        private void mainTimer_Tick(object sender, EventArgs e)
        {
            // The timer fires every 1000 ms, but processing starts only once _execTime has passed
            // and no other job holds _isExec. Example: with _execTime at 12:30:00, the tick at
            // 12:29:59 does nothing and the first tick at or after 12:30:00 runs it.
            if ((!this._isExec) && (this._execTime <= DateTime.Now))
            {
                // Timer-driven runs pass true so the sleep step may follow.
                this.mainProcessing(true);
            }
        }

        /// <summary>
        /// 設定クリックイベント
        /// </summary>
        private void SettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The timer is stopped while the modal dialog is open, so no scheduled run starts
            // meanwhile, and it is restarted afterwards whatever the result.
            this.mainTimer.Enabled = false;

            SettingForm sf = new SettingForm(this._settings);
            // Settings are re-read only when the dialog returns OK; a changed interval affects the
            // next setNextTime call, not the _execTime already scheduled.
            if (sf.ShowDialog() == DialogResult.OK)
            {
                this.LOG.Info("設定ファイルを保存しました。");
                // 設定ファイル読込み
                this.ReadSettingFile();
            }
            this.mainTimer.Enabled = true;
        }

        /// <summary>
        /// 終了クリックイベント
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which unhooks the power event.
            this.Close();
        }

        /// <summary>
        /// 最小化クリックイベント
        /// </summary>
        private void minMenuItem_Click(object sender, EventArgs e)
        {
            // The form is hidden after minimizing, leaving only the tray icon; openApplication
            // makes it visible again.
            this.WindowState = FormWindowState.Minimized;
            Hide();
        }

        /// <summary>
        /// 縮小時の処理
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Every minimize, including one from the title bar or taskbar, hides the window to the
            // tray.
            if (this.WindowState == FormWindowState.Minimized)
            {
                Hide();
            }
        }

        /// <summary>
        /// 今すぐ取得ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nowGetButton_Click(object sender, EventArgs e)
        {
            // Manual runs pass false, so they never lead into the sleep step, but they still
            // reschedule the next run from their finish time.
            this.mainProcessing(false);
        }

        /// <summary>
        /// 今すぐメール送信ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nowMailButton_Click(object sender, EventArgs e)
        {
            // Holding _isExec keeps the timer from starting mainProcessing while this mail is
            // sent; the finally clears it on every exit, including the early return.
            this._isExec = true;
            try
            {
                try
                {
                    MailSettings ms = this._settings.mailSettings;
                    // The template is filled from _curIps, which holds the last fetched address or
                    // the one loaded at startup.
                    string body = Common.ReplaceMailBody(ms.Body, this._curIps);
                    Common.sendMail(ms, body, "");
                    this.LOG.Info("メールを送信しました。");
                }
                catch (Exception ex)
                {
                    // Unlike sendMail, a failure here is also shown to the user in a dialog.
                    this.LOG.Error("メール送信に失敗しました。（" + ex.Message + "）");
                    string msg = "メール送信に失敗しました。\r\nメール設定を正しく行ってください。";
                    Common.ExclamationMessage(msg);
                    return;
                }
            }
            finally
            {
                this._isExec = false;
            }
        }

        /// <summary>
        /// 今すぐスリープボタンクリックイベント
        /// </summary>
        private void nowSleepButton_Click(object sender, EventArgs e)
        {
            // Same busy-flag pattern as the mail button: ticks are held off while the confirmation
            // dialog is open, and the finally releases the flag.
            this._isExec = true;
            try
            {
                string msg = "";

                // スリープ設定
                if (this._settings.sleepSettings.ModeAfterProcess == SleepSettings.pcModes.no)
                {
                    // Manual sleep is refused when the configured mode is no.
                    msg = "スリープ設定を行ってください。";
                    Common.ExclamationMessage(msg);
                    return;
                }

                // 取得間隔の確認
                if (this._settings.ipAddressSettings.Interval < 30m)
                {
                    // Same 30-minute minimum interval that restSystem enforces on the automatic
                    // path.
                    msg = string.Format("スリープを行うためには、IPアドレス取得間隔を {0}分以上にしてください。", 30m);
                    Common.ExclamationMessage(msg);
                    return;
                }

                // プロセスの確認
                if (this._settings.sleepSettings.IsProcess)
                {
                    // Unlike restSystem, running target processes do not block here; their names,
                    // joined with "/", are only added to the confirmation text.
                    string[] execs = this.getExistProcessNames();
                    if (execs.Count() > 0)
                    {
                        msg = string.Format("指定プロセス({0})が実行中です。\r\n", string.Join("/", execs));
                    }
                }

                string mode = this.dispSleepMode();
                // The wake time follows the same rule as the automatic path.
                DateTime retTime = this.getReturnTime();

                // 確認
                msg += "今すぐ" + mode + "してよろしいですか？\r\n";
                msg += string.Format("\r\n復帰日時は、{0}です。", retTime.ToString());

                // Only a Yes answer arms the wake timer and enters sleep.
                if (Common.QuestionMessage(msg) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.LOG.Info(mode + "状態に移行します。");
                    // システムを休ませる
                    this.executeRestSystem(retTime);
                }
            }
            finally
            {
                this._isExec = false;
            }
        }

        /// <summary>
        /// バージョン情報クリックイベント
        /// </summary>
        private void versionMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm vs = new VersionForm();
            vs.ShowDialog();
        }

        /// <summary>
        /// 電力状況変更時イベント
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Only Resume is handled; suspend and other mode changes are ignored.
            if (e.Mode == PowerModes.Resume)
            {
                this.LOG.Info("スリープ状態から復帰しました。");
                // 復帰直後にタイマー処理が走らないよう待機する
                Thread.Sleep(1000 * 10);

                // _hTimer is set only by executeRestSystem and cleared only after a successful
                // cancel, so a failed cancel leaves it to be tried again on the next resume.
                if (this._hTimer != null)
                {
                    try
                    {
                        Common.cancelSleepTimer(this._hTimer);
                        this._hTimer = null;
                    }
                    catch (Win32Exception ex)
                    {
                        this.LOG.Error("スリープタイマーキャンセルに失敗しました。（" + ex.Message + "）");
                    }
                }
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <param name="isSleep">スリープ処理実行フラグ</param>
        private async void mainProcessing(bool isSleep = true)
        {
            // Re-entry guard: a click or tick that arrives while a run is in progress returns at
            // once.
            if (this._isExec)
            {
                return;
            }
            this._isExec = true;

            // ボタン無効化
            this.enabledButtons(false);

            // IPアドレス取得
            this.LOG.Info("IPアドレス取得開始します。");
            // The fetch, with its retries and 10-second waits, runs on a pool thread; the code
            // after the await resumes on the UI thread through the WinForms synchronization
            // context, so the controls below can be updated directly.
            await Task.Run(() => this._curIps = this.getIPAddress());

            // IPアドレスの保存
            if ((this._curIps.IpAddr != "") && (this._curIps.IpAddr != null))
            {
                // アドレス画面表示
                this.showIPAddress(this._curIps);

                // ip情報一時変数
                IpAddressSaves ip = this.readIpSaves();

                //  前回のIPアドレスを記録
                this._curIps.LastIpAddr = ip.IpAddr;

                // The previous record is read before this write, so LastIpAddr receives the old
                // address; swapping the two steps would make both fields equal.
                this.writeIpSaves(this._curIps);

                if ((ip.IpAddr != "") && (ip.IpAddr != this._curIps.IpAddr))
                {
                    this.LOG.Info(string.Format("IPアドレスが変更されました。({0}→{1})", ip.IpAddr, this._curIps.IpAddr));
                    // バルーンメッセージ
                    string balloonMsg = string.Format("IPアドレスが変更されました。\r\n{0}\r\n↓\r\n{1}", ip.IpAddr, this._curIps.IpAddr);
                    this.showBalloon(balloonMsg);

                    // メール送信
                    this.sendMail(this._curIps);
                }
                else
                {
                    // _unMail is set when sendMail skipped a change inside the excluded mail
                    // window; the next unchanged run sends that pending mail.
                    if (this._unMail)
                    {
                        // メール送信
                        this.sendMail(this._curIps);
                    }

                    this.LOG.Info("IPアドレスに変更はありませんでした。");
                }
            }
            else
            {
                // バルーンメッセージ
                string balloonMsg = "IPアドレスの取得に失敗しました。";
                // On failure saves.xml is not rewritten, so the last good address stays stored for
                // the next comparison.
                this.showBalloon(balloonMsg);

                // メール送信
                this.sendErrorMail();

                this.LOG.Error("IPアドレスの取得に失敗しました。");
            }

            // 次回実行時間を更新
            this.setNextTime(DateTime.Now);

            // システムを休ませる
            if (isSleep && (this._settings.sleepSettings.ModeAfterProcess != SleepSettings.pcModes.no))
            {
                // Runs only for timer-driven calls with a sleep mode set; restSystem applies
                // further checks of its own.
                this.restSystem();
            }

            // _isInit turns false only after the first run completes, which is why restSystem
            // skips sleeping on the first run after startup.
            this._isExec = false;
            this._isInit = false;

            // ボタン有効化
            this.enabledButtons(true);
        }

        /// <summary>
        /// システムを休ませる
        /// </summary>
        private void restSystem()
        {
            // The first run after startup never leads to sleep.
            if (this._isInit) { return; }

            // 取得間隔の確認
            if (this._settings.ipAddressSettings.Interval < 30m)
            {
                // This checks the raw setting, while setNextTime raises values under 30 to 30 for
                // scheduling; an interval of 10 therefore still runs every 30 minutes but never
                // sleeps.
                this.LOG.Info(string.Format("取得間隔が{0}分未満のため、スリープ処理を中断しました。", 30m));
                return;
            }

            // プロセスの確認
            if (this._settings.sleepSettings.IsProcess)
            {
                // Any configured process found running cancels this sleep attempt, and its name is
                // logged.
                string[] execs = this.getExistProcessNames();
                if (execs.Count() > 0)
                {
                    this.LOG.Info(string.Format("指定プロセス({0})が存在するため、スリープ処理を中断しました。", string.Join("/", execs)));
                    return;
                }
            }

            // スリープ実行設定画面
            RestConfForm rf = new RestConfForm(this._settings.sleepSettings.ModeAfterProcess);
            // The confirmation form is shown modally with the configured mode and disposed right
            // after; only OK continues to sleep.
            DialogResult ret = rf.ShowDialog();
            rf.Dispose();

            string mode = this.dispSleepMode();

            if (ret == DialogResult.OK)
            {
                this.LOG.Info(mode + "状態に移行します。");
                // システムを休ませる
                this.executeRestSystem(this.getReturnTime());
            }
            else
            {
                this.LOG.Info(mode + "状態への移行をキャンセルしました。");
            }
        }

        /// <summary>
        /// 実行プロセスを取得
        /// </summary>
        /// <returns></returns>
        private string[] getExistProcessNames()
        {
            try
            {
                // A wait cursor is shown while the process list is gathered; the finally restores
                // it even if Common.getProcessNames throws.
                Cursor.Current = Cursors.WaitCursor;
                List<string> execs = new List<string>();
                string[] procs = Common.getProcessNames();
                foreach (var p in this._settings.sleepSettings.TargetProcesses)
                {
                    // Each configured name is lowercased and matched exactly against the array
                    // from Common.getProcessNames; the configured spelling is what gets returned.
                    if (Array.IndexOf(procs, p.Name.ToLower()) > -1)
                    {
                        execs.Add(p.Name);
                    }
                }
                return execs.ToArray();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// システムを休ませる
        /// </summary>
        private void executeRestSystem(DateTime retTime)
        {
            try
            {
                // The timer is paused while Common.setSleepTimer runs and is re-enabled in the
                // finally whether that call succeeds or throws.
                this.mainTimer.Enabled = false;
                this.LOG.Info(string.Format("復帰日時は、{0} です。", retTime.ToString()));
                // The returned handle is kept so the resume handler can cancel the wake timer.
                this._hTimer = Common.setSleepTimer(this._settings.sleepSettings.ModeAfterProcess, retTime);
            }
            catch (Win32Exception ex)
            {
                // Both catch branches log the same message; any failure leaves _hTimer unchanged.
                string mode = this.dispSleepMode();
                this.LOG.Error(mode + "状態に移行することができませんでした。（" + ex.Message + "）");
            }
            catch (Exception ex)
            {
                string mode = this.dispSleepMode();
                this.LOG.Error(mode + "状態に移行することができませんでした。（" + ex.Message + "）");
            }
            finally
            {
                this.mainTimer.Enabled = true;
            }
        }

        /// <summary>
        /// スリープの復帰時間
        /// </summary>
        /// <returns></returns>
        private DateTime getReturnTime()
        {
            // Wake time is the fetch interval minus the lead time, in whole minutes, since both
            // casts truncate decimals. Example: Interval 60 and ReturnBeforeTime 5 give a wake
            // time 55 minutes from now.
            int span = (int)this._settings.ipAddressSettings.Interval - (int)this._settings.sleepSettings.ReturnBeforeTime;
            DateTime retTime = DateTime.Now.AddMinutes(span);

            // When a no-suspend window is enabled and DataCheck.TimeBetweenNow returns true for
            // that window and retTime, the wake time is moved to the window's ToHour:ToMinite.
            if (this._settings.sleepSettings.IsNotSpdTime)
            {
                TimeSetting time = this._settings.sleepSettings.NotSpdTime;
                if (DataCheck.TimeBetweenNow(time, retTime))
                {
                    // 時刻変更
                    DateTime now = DateTime.Now;
                    // The new time is built on today's date and moved to tomorrow if it has
                    // already passed. Example: at 23:40 with an end time of 06:00, today 06:00 is
                    // past, so the result is tomorrow 06:00.
                    retTime = new DateTime(now.Year, now.Month, now.Day, (int)time.ToHour, (int)time.ToMinite, 0);
                    if (now > retTime)
                    {
                        retTime = retTime.AddDays(1);
                    }
                }
            }
            return retTime;
        }

        /// <summary>
        /// IPアドレスの表示
        /// </summary>
        /// <param name="ias"></param>
        private void showIPAddress(IpAddressSaves ias)
        {
            this.globalIPText.Text = ias.IpAddr;

            // MinValue marks a record with no known fetch time.
            if (ias.ConfTime > DateTime.MinValue)
            {
                this.lastTimeLabel.Text = ias.ConfTime.ToString();
            }
            else
            {
                this.lastTimeLabel.Text = "未取得";
            }

            // The tray tooltip shows the product name and the address on two lines.
            this.notifyIcon.Text = string.Format("{0}\r\n{1}", Application.ProductName, ias.IpAddr);
        }

        /// <summary>
        /// メールの送信
        /// </summary>
        /// <param name="ips"></param>
        private void sendMail(IpAddressSaves ips)
        {
            // The exclusion window is checked before Enabled, so a change that falls inside the
            // window sets _unMail even when mail is disabled.
            if (this._settings.mailSettings.IsNotMailTime)
            {
                // 送信除外時間帯チェック
                if (DataCheck.TimeBetweenNow(this._settings.mailSettings.NotMailTime))
                {
                    this.LOG.Info("メール送信除外時間帯のため、メール送信を中断しました。");
                    this._unMail = true;
                    return;
                }
            }

            if (this._settings.mailSettings.Enabled)
            {
                // メール本文編集
                try
                {
                    string body = Common.ReplaceMailBody(this._settings.mailSettings.Body, ips);

                    // メール送信
                    Common.sendMail(this._settings.mailSettings, body, "");
                    this.LOG.Info("メールを送信しました。");
                }
                catch (Exception ex)
                {
                    this.LOG.Error("メール送信に失敗しました。（" + ex.Message + "）");
                }

                // _unMail is cleared after any attempt while mail is enabled, whether the send
                // succeeded or failed.
                this._unMail = false;
            }
        }

        /// <summary>
        /// エラーメールの送信
        /// </summary>
        private void sendErrorMail()
        {
            // Error mails follow the same exclusion window but are not queued for later through
            // _unMail.
            if (this._settings.mailSettings.IsNotMailTime)
            {
                // 送信除外時間帯チェック
                if (DataCheck.TimeBetweenNow(this._settings.mailSettings.NotMailTime))
                {
                    this.LOG.Info("メール送信除外時間帯のため、エラーメール送信を中断しました。");
                    return;
                }
            }

            // Needs both general mail and error mail switched on.
            if ((this._settings.mailSettings.Enabled) && (this._settings.mailSettings.IsErrorSend))
            {
                // メール本文編集
                try
                {
                    string subject = "IPアドレス取得失敗";
                    // Uses a fixed subject and a body holding the check time instead of the
                    // template used for change mails.
                    string body = string.Format("チェック日時：{0}\r\nIPアドレスの取得に失敗しました。", DateTime.Now);

                    // メール送信
                    Common.sendMail(this._settings.mailSettings, body, subject);
                    this.LOG.Info("エラーメールを送信しました。");
                }
                catch (Exception ex)
                {
                    this.LOG.Error("エラーメール送信に失敗しました。（" + ex.Message + "）");
                }
            }
        }

        /// <summary>
        /// 前回取得したIPアドレスの読込み
        /// </summary>
        /// <returns></returns>
        private IpAddressSaves readIpSaves()
        {
            // A missing or unreadable file falls through to an empty record with empty strings and
            // MinValue.
            string fileName = Path.Combine(Application.StartupPath, "saves.xml");
            IpAddressSaves ips = new IpAddressSaves();
            if (File.Exists(fileName))
            {
                try
                {
                    ips = Common.LoadSettings<IpAddressSaves>("saves.xml");
                    return ips;
                }
                catch (Exception ex)
                {
                    // A read failure shows an error dialog and then returns the empty record,
                    // which mainProcessing treats as having no previous address.
                    Common.ErrorMessage("データファイルの読み込みに失敗しました。", ex);
                }
            }
            ips.IpAddr = "";
            ips.LastIpAddr = "";
            ips.ConfTime = DateTime.MinValue;
            return ips;
        }

        /// <summary>
        /// IPアドレスの保存
        /// </summary>
        /// <param name="ips"></param>
        private void writeIpSaves(IpAddressSaves ips)
        {
            try
            {
                // Write failures are only logged, and processing continues.
                Common.SaveSettings<IpAddressSaves>("saves.xml", ips);
            }
            catch (Exception ex)
            {
                this.LOG.Error("データファイルの書き込みに失敗しました。（" + ex.Message + "）");
            }
        }

        /// <summary>
        /// グローバルIPアドレスを取得
        /// </summary>
        /// <returns></returns>
        private IpAddressSaves getIPAddress()
        {
            IpAddressSaves saves = new IpAddressSaves();
            // Up to six attempts. i is tested, then incremented, after each failure, with a
            // 10-second wait after each of the first five. Trace: failures at i=0 to 4 each wait,
            // the sixth failure at i=5 skips the wait and the loop ends, about 50 seconds of
            // waiting in all.
            int i = 0;
            do
            {
                // グローバルIPを取得
                try
                {
                    GlobalIpAnalysis glb = new GlobalIpAnalysis();
                    saves.IpAddr = glb.GetGlobalIp(this._settings.ipAddressSettings.Url, this._settings.ipAddressSettings.IpReg);
                    // The first success leaves the loop at once.
                    break;
                }
                catch (Exception ex)
                {
                    this.LOG.Error("--" + ex.Message);

                    if (i < 5)
                    {
                        // 10秒後に再試行
                        this.LOG.Info("10秒後に再試行します。");
                        Thread.Sleep(1000 * 10);
                    }
                }
            } while (i++ < 5);

            // 一時保存処理
            saves.ConfTime = DateTime.Now;

            // ConfTime is stamped even when every attempt failed; the caller decides success from
            // IpAddr alone.
            return saves;
        }

        /// <summary>
        /// 設定ファイル読み込み
        /// </summary>
        private void ReadSettingFile()
        {
            // ファイル存在チェック
            string fileName = Path.Combine(Application.StartupPath, "settings.xml");
            // A missing file and a load failure both reset to defaults through
            // WriteDefaultSettingFile, which also overwrites settings.xml.
            if (File.Exists(fileName))
            {
                try
                {
                    this._settings = Common.LoadSettings<AllSettings>(fileName);
                    this.LOG.Info("設定ファイルを読み込みました。");
                }
                catch (Exception ex)
                {
                    Common.ErrorMessage("設定ファイルの読み込みに失敗しました。", ex);
                    // 初期化
                    this.WriteDefaultSettingFile();
                    return;
                }
            }
            else
            {
                this.WriteDefaultSettingFile();
                return;
            }
        }

        /// <summary>
        /// デフォルト設定ファイル書き出し
        /// </summary>
        private void WriteDefaultSettingFile()
        {
            try
            {
                // _settings is replaced by defaults before the save, so the in-memory settings are
                // defaults even if the save fails.
                this._settings = new AllSettings();
                Common.SaveSettings<AllSettings>("settings.xml", this._settings);
            }
            catch (Exception ex)
            {
                // Application.Exit starts shutdown and returns, so the log line below still runs.
                Common.ErrorMessage("設定ファイルの初期化に失敗しました。", ex);

                // アプリケーション終了
                Application.Exit();
            }
            this.LOG.Info("設定ファイルを初期化しました。");
        }

        /// <summary>
        /// 次回実行時間の設定
        /// </summary>
        /// <returns></returns>
        private DateTime setNextTime(DateTime dt)
        {
            // 次回実行時間の設定
            try
            {
                // DateTime.MinValue is the run-now request from Load: _execTime becomes the
                // current time, so the next tick starts processing.
                if (dt > DateTime.MinValue)
                {
                    // The interval is clamped to between 30 and 999 minutes. Example: an Interval
                    // of 10 becomes 30, so dt 12:00 gives 12:30, and 1500 becomes 999, about 16.6
                    // hours later.
                    decimal tmpInterval = this._settings.ipAddressSettings.Interval;

                    // 取得間隔のチェック
                    if (tmpInterval > 999m)
                    {
                        tmpInterval = 999m;
                    }
                    if (tmpInterval < 30m)
                    {
                        tmpInterval = 30m;
                    }
                    // The delay counts from dt, which mainProcessing passes as the finish time of
                    // the run, not its start.
                    this._execTime = dt.AddMinutes((double)tmpInterval);
                    this.LOG.Info("次回実行時刻を " + this._execTime.ToString() + " に設定しました。");
                }
                else
                {
                    this._execTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                Common.ErrorMessage("次回実行時刻の設定に失敗しました。", ex);
                Application.Exit();
            }
            // The label is updated even after the error path.
            this.nextTimeLabel.Text = this._execTime.ToString();
            return this._execTime;
        }

        /// <summary>
        /// バルーンメッセージ表示
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <param name="tipIcon">アイコン</param>
        private void showBalloon(string message, ToolTipIcon tipIcon = ToolTipIcon.Info)
        {
            // The timeout argument passed is 5, with the product name as the balloon title.
            this.notifyIcon.ShowBalloonTip(5, Application.ProductName, message, tipIcon);
        }

        /// <summary>
        /// ボタンの有効化
        /// </summary>
        /// <param name="enabled"></param>
        private void enabledButtons(bool enabled)
        {
            // All three buttons are disabled during mainProcessing so they cannot start a job
            // while a fetch is running.
            this.nowGetButton.Enabled = enabled;
            this.nowMailButton.Enabled = enabled;
            this.nowSleepButton.Enabled = enabled;
        }

        /// <summary>
        /// スリープタイプの表示
        /// </summary>
        /// <returns></returns>
        private string dispSleepMode()
        {
            // Every mode other than standby, including no, is labelled 休止.
            if (this._settings.sleepSettings.ModeAfterProcess == SleepSettings.pcModes.standby)
            {
                return "スタンバイ";
            }
            else
            {
                return "休止";
            }
        }

        /// <summary>
        /// タスク画面 ダブルクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.openApplication();
        }

        /// <summary>
        /// タスクメニュー画面 開くクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openNotifyMenu_Click(object sender, EventArgs e)
        {
            this.openApplication();
        }

        /// <summary>
        /// タスクメニュー画面 設定クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingNotifyMenu_Click(object sender, EventArgs e)
        {
            // Unlike the main menu path, settings are re-read whatever the dialog returns.
            this.mainTimer.Enabled = false;

            SettingForm sf = new SettingForm(this._settings);
            sf.ShowDialog();
            // 設定ファイル読込み
            this.ReadSettingFile();

            this.mainTimer.Enabled = true;
        }

        /// <summary>
        /// タスクメニュー画面 終了クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitNotifyMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// アプリケーション起動
        /// </summary>
        private void openApplication()
        {
            // Visible is set first because minimizing also hid the form.
            this.Visible = true;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                // ShowInTaskbar is restored here because a minimized start turns it off.
                this.ShowInTaskbar = true;
            }
            // Brings the window to the foreground after it is shown from the tray.
            this.Activate();
        }
    }
}
