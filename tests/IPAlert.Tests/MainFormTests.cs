/*
 * Tests MainForm end to end on the test thread. Each test writes settings.xml and saves.xml beside
 * the exe and shows the form. It then drives the form through private controls and methods found
 * by reflection, while a local HTTP page supplies the address and a local SMTP receiver catches
 * mail. Messages are pumped by hand in waitFor, and modal dialogs are answered by onDialog's
 * timer, which must be armed before the click that opens them. RuleTests checks the time-window
 * and mail-placeholder helpers directly with fixed inputs.
 */
namespace IPAlert.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>
    /// Drives MainForm as the program puts it together: settings.xml and saves.xml beside the
    /// exe, the form shown, and its own buttons, menus and handlers.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Each check the form makes reads this body, so the page's address is 198.51.100.23.
        /// start's default saved address is the same, so a plain start sees no change unless a test
        /// passes another address.
        /// </summary>
        private readonly Page page = new Page { Body = "Current IP Address: 198.51.100.23" };

        private readonly MailBox mailBox = new MailBox();

        /// <summary>
        /// Set by show. Dispose closes it so that the next test does not find this form still
        /// listed in Application.OpenForms, which onDialog searches.
        /// </summary>
        private MainForm form;

        public void Dispose()
        {
            this.form?.Close();
            this.page.Dispose();
            this.mailBox.Dispose();
        }

        /// <summary>
        /// Writes the files (null: none) and shows the form, which loads them and starts its timer.
        /// </summary>
        private void show(AllSettings settings, string savedIp)
        {
            // Deleting first means a null settings leaves no file at all, so the form's own
            // defaults are what get tested. saves.xml, by contrast, is always rewritten, with
            // savedIp as the last known address.
            File.Delete(Path.Combine(Application.StartupPath, "settings.xml"));
            if (settings != null)
            {
                Common.SaveSettings("settings.xml", settings);
            }
            Common.SaveSettings("saves.xml", new IpAddressSaves { IpAddr = savedIp, LastIpAddr = "", ConfTime = DateTime.Now });
            // With a WinForms synchronization context on the test thread, work posted back to it
            // runs here during waitFor's DoEvents calls, as it would under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            this.form = new MainForm();
            this.form.Show();
        }

        /// <summary>
        /// Starts with the test's page and mail receiver, and waits for the first check.
        /// </summary>
        private void start(Action<AllSettings> configure = null, string savedIp = "198.51.100.23")
        {
            // Points the check at the test's page and the mail at its receiver, with mail enabled.
            // configure runs after these settings, so a test can override any of them.
            AllSettings settings = new AllSettings();
            settings.ipAddressSettings.Url = this.page.Url;
            MailSettings ms = settings.mailSettings;
            ms.Enabled = true;
            ms.SmtpServer = "127.0.0.1";
            ms.SmtpPort = this.mailBox.Port;
            ms.FromAddress = "ipalert@example.com";
            ms.ToAddress = "admin@example.com";
            configure?.Invoke(settings);
            this.show(settings, savedIp);
            // Tests that call start can assert on the first check's results only because of this
            // wait for the 次回実行時刻 log text.
            waitFor(() => this.log().Contains("次回実行時刻"));
        }

        /// <summary>
        /// Pumps the form's messages, as Application.Run would, until done() holds.
        /// </summary>
        private static void waitFor(Func<bool> done)
        {
            // The limit is thirty seconds from the first call. A done() that never holds fails the
            // test with "timed out" instead of hanging it.
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < limit, "timed out");
                Application.DoEvents();
                // The short sleep keeps the loop from spinning while background work, such as the
                // HTTP or SMTP exchange, goes on.
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Acts on the first open form that isIt picks, once it is open.
        /// </summary>
        private static void onDialog(Func<Form, bool> isIt, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread's message loop, and a modal dialog runs its
            // own loop, so the tick still fires while PerformClick is blocked inside ShowDialog.
            // That is why callers arm onDialog before the click. Disposing the timer before act
            // keeps it from acting twice on the same dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(isIt);
                if (dialog != null)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        private static T get<T>(object owner, string field)
        {
            // Reads a private instance field by name. A misspelt name makes GetField return null,
            // so the call fails with a NullReferenceException rather than a clear message.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private object call(string method, params object[] args)
        {
            // Invokes a private MainForm method on the current form. Any exception it throws comes
            // out wrapped in a TargetInvocationException.
            return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, args);
        }

        private string log()
        {
            return get<TextBox>(this.form, "logText").Text;
        }

        [Fact]
        public void StartWritesDefaultSettingsAndShowsSavedAddress()
        {
            // With no settings file and a saved address that differs from the page's, the
            // assertions see the form's defaults written out and the saved address shown, since
            // show does not wait for a check to replace it.
            this.show(null, "203.0.113.7");

            Assert.Equal(new AllSettings().ipAddressSettings.Url, Common.LoadSettings<AllSettings>("settings.xml").ipAddressSettings.Url);
            Assert.Equal("203.0.113.7", get<TextBox>(this.form, "globalIPText").Text);
            Assert.Contains("起動しました。", this.log());
        }

        [Fact]
        public void CheckSavesAndShowsChangedAddress()
        {
            this.start(null, "203.0.113.7");

            IpAddressSaves saves = Common.LoadSettings<IpAddressSaves>("saves.xml");
            Assert.Equal("198.51.100.23", saves.IpAddr);
            Assert.Equal("203.0.113.7", saves.LastIpAddr);
            Assert.Equal("198.51.100.23", get<TextBox>(this.form, "globalIPText").Text);
            Assert.Contains("IPアドレスが変更されました。(203.0.113.7→198.51.100.23)", this.log());
        }

        [Fact]
        public void CheckGoesOnWhenSavesCannotBeWritten()
        {
            this.start();
            string saves = Path.Combine(Application.StartupPath, "saves.xml");
            File.Delete(saves);
            // a folder in its place makes the write fail
            Directory.CreateDirectory(saves);
            try
            {
                get<Button>(this.form, "nowGetButton").PerformClick();
                waitFor(() => this.log().Contains("データファイルの書き込みに失敗しました。"));
                // The button coming back enabled shows that the check finished despite the failed
                // write.
                waitFor(() => get<Button>(this.form, "nowGetButton").Enabled);
            }
            finally
            {
                // The folder must be removed, or every later test's show would fail when it writes
                // saves.xml.
                Directory.Delete(saves);
            }
        }

        [Fact]
        public void GetGlobalIpThrowsWhenNothingMatches()
        {
            this.page.Body = "no address here";

            // The body has no match for the default IpReg, so GetGlobalIp throws, and its message
            // is expected to name the URL it fetched.
            Exception ex = Assert.ThrowsAny<Exception>(() => new GlobalIpAnalysis().GetGlobalIp(this.page.Url, new AllSettings().ipAddressSettings.IpReg));
            Assert.Contains(this.page.Url, ex.Message);
        }

        [Fact]
        public void ChangeMailIsHeldInQuietHoursAndSentAfterTheNextCheck()
        {
            DateTime now = DateTime.Now;
            this.start(s =>
            {
                s.mailSettings.IsNotMailTime = true;
                // The window runs from one hour before now to one hour after, at the same minute,
                // so now is inside it. At 00:15 this gives 23:15 to 01:15, a window across
                // midnight that (hour + 23) % 24 keeps in range.
                s.mailSettings.NotMailTime = new TimeSetting { FromHour = (now.Hour + 23) % 24, FromMinite = now.Minute, ToHour = (now.Hour + 1) % 24, ToMinite = now.Minute };
            }, "203.0.113.7");
            Assert.Contains("メール送信除外時間帯のため", this.log());
            Assert.Empty(this.mailBox.Mails);

            // the quiet hours end before the next check
            get<AllSettings>(this.form, "_settings").mailSettings.IsNotMailTime = false;
            get<Button>(this.form, "nowGetButton").PerformClick();
            // Exactly one mail arrives: the change mail held since the first check, sent after
            // this check even though the address has not changed again.
            waitFor(() => this.mailBox.Mails.Count == 1);
            Assert.Contains("現在のIPアドレス：198.51.100.23", this.mailBox.Body(0));
        }

        [Fact]
        public void NowMailSendsTheCurrentAddress()
        {
            this.start();

            get<Button>(this.form, "nowMailButton").PerformClick();
            // This is asserted right after the click without waitFor, so the test counts on the
            // mail being sent before PerformClick returns.
            Assert.Single(this.mailBox.Mails);
            Assert.Contains("現在のIPアドレス：198.51.100.23", this.mailBox.Body(0));
        }

        [Fact]
        public void SettingFormOkSavesAndMainFormReadsBack()
        {
            this.start();

            // Armed before the menu click, since that click blocks until the dialog closes. The
            // okButton click is expected to save the settings and close the dialog.
            onDialog(f => f is SettingForm, f =>
            {
                get<NumericUpDown>(f, "intervalNum").Value = 45;
                get<TextBox>(f, "urlText").Text = "http://127.0.0.1:1/ip.html";
                // Index 2 is the entry that the assertions below expect to map to
                // pcModes.hibernate.
                get<ComboBox>(f, "modeCombo").SelectedIndex = 2;
                get<Button>(f, "okButton").PerformClick();
            });
            get<ToolStripMenuItem>(this.form, "SettingMenuItem").PerformClick();

            // Read after the click returns, by which point the form is expected to have taken the
            // saved values back into _settings.
            AllSettings read = get<AllSettings>(this.form, "_settings");
            Assert.Equal(45m, read.ipAddressSettings.Interval);
            Assert.Equal("http://127.0.0.1:1/ip.html", read.ipAddressSettings.Url);
            Assert.Equal(SleepSettings.pcModes.hibernate, read.sleepSettings.ModeAfterProcess);
            Assert.Contains("設定ファイルを保存しました。", this.log());
        }

        [Fact]
        public void SettingFormCancelLeavesTheFile()
        {
            this.start();
            byte[] before = File.ReadAllBytes(Path.Combine(Application.StartupPath, "settings.xml"));

            onDialog(f => f is SettingForm, f =>
            {
                get<NumericUpDown>(f, "intervalNum").Value = 45;
                get<Button>(f, "cancelButton").PerformClick();
            });
            get<ToolStripMenuItem>(this.form, "settingNotifyMenu").PerformClick();

            // A byte-for-byte equal file and an unchanged Interval show that Cancel discarded the
            // 45. The interval is 60, as new AllSettings() leaves it, because start never sets it.
            Assert.Equal(before, File.ReadAllBytes(Path.Combine(Application.StartupPath, "settings.xml")));
            Assert.Equal(60m, get<AllSettings>(this.form, "_settings").ipAddressSettings.Interval);
        }

        [Fact]
        public void NowSleepSetsTheWakeTimerAfterYes()
        {
            this.start(s => s.sleepSettings.ModeAfterProcess = SleepSettings.pcModes.standby);

            // Mono's message box is a form of its own
            onDialog(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
            // Setting DialogResult on a modal form closes it, so the message box returns Yes and
            // the click goes on to set _hTimer.
            get<Button>(this.form, "nowSleepButton").PerformClick();

            Assert.Contains("スタンバイ状態に移行します。", this.log());
            Assert.NotNull(get<object>(this.form, "_hTimer"));
        }

        [Theory]
        [InlineData(30, 90, true)]    // the wake time, 55 minutes on, falls inside: it moves to the end
        [InlineData(25, -1, true)]    // inside a window across midnight whose end has passed today: tomorrow
        [InlineData(120, 180, false)] // outside: it stays
        public void WakeTimeMovesToTheEndOfNotSpdTime(int fromMinutes, int toMinutes, bool moved)
        {
            DateTime now = DateTime.Now;
            DateTime from = now.AddMinutes(fromMinutes);
            DateTime to = now.AddMinutes(toMinutes);
            this.start(s =>
            {
                s.sleepSettings.IsNotSpdTime = true;
                s.sleepSettings.NotSpdTime = new TimeSetting { FromHour = from.Hour, FromMinite = from.Minute, ToHour = to.Hour, ToMinite = to.Minute };
            });

            // Take a start at 10:00 with the first row: the window is 10:30 to 11:30 and the wake
            // time 10:55 lies inside it, so 11:30 today is expected. With the second row, the
            // window 10:25 to 09:59 spans midnight and 09:59 has already passed, so 09:59 tomorrow
            // is expected.
            DateTime wake = (DateTime)this.call("getReturnTime");
            if (moved)
            {
                Assert.Equal(new TimeSpan(to.Hour, to.Minute, 0), wake.TimeOfDay);
                Assert.InRange(wake, now, now.AddDays(1));
            }
            else
            {
                // An unmoved wake time is 55 minutes after some instant between the start of the
                // test and now, hence the two bounds.
                Assert.InRange(wake, now.AddMinutes(55), DateTime.Now.AddMinutes(55));
            }
        }

        [Fact]
        public void ScheduledSleepStopsWhileAListedProcessRuns()
        {
            this.start(s =>
            {
                s.sleepSettings.ModeAfterProcess = SleepSettings.pcModes.standby;
                s.sleepSettings.IsProcess = true;
                // The test's own process is running for as long as the test runs, so the listed
                // name is always found.
                s.sleepSettings.TargetProcesses.Add(new TargetProcess { Name = Process.GetCurrentProcess().ProcessName });
            });

            // restSystem is called directly instead of waiting for its scheduled time.
            this.call("restSystem");
            Assert.Contains("が存在するため、スリープ処理を中断しました。", this.log());
        }

        [Fact]
        public void ScheduledSleepIsCancelledFromRestConfForm()
        {
            this.start(s => s.sleepSettings.ModeAfterProcess = SleepSettings.pcModes.hibernate);

            onDialog(f => f is RestConfForm, f => get<Button>(f, "cancelButton").PerformClick());
            this.call("restSystem");
            Assert.Contains("休止状態への移行をキャンセルしました。", this.log());
        }

        [Fact]
        public void ResumeCancelsTheWakeTimer()
        {
            this.start(s => s.sleepSettings.ModeAfterProcess = SleepSettings.pcModes.standby);
            // Sets a wake timer 55 minutes ahead, so that there is a timer for the resume event to
            // clear.
            this.call("executeRestSystem", DateTime.Now.AddMinutes(55));
            Assert.NotNull(get<object>(this.form, "_hTimer"));

            // The handler is invoked with a null sender and a Resume argument, the shape
            // SystemEvents uses for this event.
            this.call("SystemEvents_PowerModeChanged", null, new PowerModeChangedEventArgs(PowerModes.Resume));
            Assert.Null(get<object>(this.form, "_hTimer"));
        }

        [Fact]
        public void VersionMenuShowsProductAndVersion()
        {
            this.start();
            string shown = null;

            // The tick runs during the menu click, so shown is set by the time the click returns.
            // Closing the form ends the modal loop.
            onDialog(f => f is VersionForm, f =>
            {
                shown = get<Label>(f, "productLabel").Text + " " + get<Label>(f, "versionLabel").Text;
                f.Close();
            });
            get<ToolStripMenuItem>(this.form, "versionMenuItem").PerformClick();
            Assert.Equal("IPアラート バージョン 1.0.0", shown);
        }

        [Fact]
        public void TrayMenuOpensTheMinimizedWindow()
        {
            this.start();

            // Minimizing is expected to hide the window, and the tray's open item must both show
            // it again and restore the Normal state.
            get<ToolStripMenuItem>(this.form, "minMenuItem").PerformClick();
            Assert.False(this.form.Visible);
            get<ToolStripMenuItem>(this.form, "openNotifyMenu").PerformClick();
            Assert.True(this.form.Visible);
            Assert.Equal(FormWindowState.Normal, this.form.WindowState);
        }
    }

    /// <summary>
    /// The rules that checks, mails and sleeps rest on: the time windows of quiet hours and the wake
    /// time, and the change mail's placeholders.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The start minute counts as inside and the end minute as outside. When the start is later
        /// than the end, the window wraps past midnight, so 23:30 and 06:59 both fall within 23:00
        /// to 07:00.
        /// </summary>
        [Theory]
        [InlineData(9, 0, 17, 0, 12, 0, true)]   // inside the day
        [InlineData(9, 0, 17, 0, 17, 0, false)]  // the end is outside
        [InlineData(9, 0, 17, 0, 8, 59, false)]  // just before the start
        [InlineData(23, 0, 7, 0, 23, 30, true)]  // across midnight, before it
        [InlineData(23, 0, 7, 0, 6, 59, true)]   // across midnight, after it
        [InlineData(23, 0, 7, 0, 22, 59, false)] // just outside
        public void TimeBetweenNow(int fromHour, int fromMinite, int toHour, int toMinite, int hour, int minute, bool inside)
        {
            TimeSetting time = new TimeSetting { FromHour = fromHour, FromMinite = fromMinite, ToHour = toHour, ToMinite = toMinite };
            // Only hour and minute vary between rows; the fixed date keeps the result independent
            // of the clock.
            Assert.Equal(inside, DataCheck.TimeBetweenNow(time, new DateTime(2026, 8, 1, hour, minute, 0)));
        }

        [Fact]
        public void ReplaceMailBodyFillsThePlaceholders()
        {
            IpAddressSaves ips = new IpAddressSaves { IpAddr = "198.51.100.23", LastIpAddr = "203.0.113.7", ConfTime = new DateTime(2026, 8, 1, 9, 30, 0) };
            // ConfTime is appended with its default string conversion, so the expected text
            // matches whatever the current culture makes of it.
            Assert.Equal("198.51.100.23/203.0.113.7/" + ips.ConfTime, Common.ReplaceMailBody("{IP}/{LASTIP}/{TIME}", ips));
        }
    }
}
