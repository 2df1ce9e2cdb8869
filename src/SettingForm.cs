/*
 * Edits the application's AllSettings in a modal dialog. The constructor copies the system, IP
 * address, mail and sleep sections into the controls. The OK handler copies every control back
 * into the same object and then saves it to settings.xml. Two helpers move a time window's from
 * and to hours and minutes between a TimeSetting and four NumericUpDown controls, for both the
 * no-mail and the no-sleep windows.
 */
namespace IPAlert
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// 各種設定画面
    /// </summary>
    public partial class SettingForm : Form
    {
        /// <summary>
        /// 設定
        /// </summary>
        private AllSettings _settings;

        /// <summary>
        /// Keeps a reference to the caller's settings object rather than a copy, so okButton_Click
        /// writes edits straight into it. Each NumericUpDown assignment throws
        /// ArgumentOutOfRangeException if the stored value lies outside that control's Minimum and
        /// Maximum.
        /// </summary>
        public SettingForm(AllSettings settings)
        {
            // InitializeComponent must run first, because the controls filled below are created
            // there.
            this.InitializeComponent();
            this._settings = settings;

            // システム
            this.miniStartCheck.Checked = settings.systemSettings.IsMiniStart;

            // IPアドレス
            IpAddressSettings ips = settings.ipAddressSettings;
            this.urlText.Text = ips.Url;
            this.ipRegText.Text = ips.IpReg;
            this.intervalNum.Value = ips.Interval;

            // メール
            MailSettings ms = settings.mailSettings;
            this.mailEnabledCheck.Checked = ms.Enabled;
            this.smtpServerText.Text = ms.SmtpServer;
            this.smtpPortNum.Value = ms.SmtpPort;
            this.sslCheck.Checked = ms.IsSsl;
            this.userText.Text = ms.UserName;
            this.passwordText.Text = ms.Password;
            this.fromText.Text = ms.FromAddress;
            this.toText.Text = ms.ToAddress;
            this.subjectText.Text = ms.Subject;
            this.bodyText.Text = ms.Body;
            this.errorSendCheck.Checked = ms.IsErrorSend;
            this.notMailTimeCheck.Checked = ms.IsNotMailTime;
            this.showTime(ms.NotMailTime, this.notMailFromHourNum, this.notMailFromMiniteNum, this.notMailToHourNum, this.notMailToMiniteNum);

            // スリープ
            SleepSettings ss = settings.sleepSettings;
            // The combo box items must be in the same order as the pcModes enum, because the enum
            // value is used directly as the item index and is read back the same way in
            // okButton_Click.
            this.modeCombo.SelectedIndex = (int)ss.ModeAfterProcess;
            this.returnBeforeNum.Value = ss.ReturnBeforeTime;
            this.notSpdTimeCheck.Checked = ss.IsNotSpdTime;
            this.showTime(ss.NotSpdTime, this.notSpdFromHourNum, this.notSpdFromMiniteNum, this.notSpdToHourNum, this.notSpdToMiniteNum);
            this.isProcessCheck.Checked = ss.IsProcess;
            this.processText.Lines = ss.TargetProcesses.Select(p => p.Name).ToArray();
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // システム
            this._settings.systemSettings.IsMiniStart = this.miniStartCheck.Checked;

            // IPアドレス
            IpAddressSettings ips = this._settings.ipAddressSettings;
            ips.Url = this.urlText.Text;
            ips.IpReg = this.ipRegText.Text;
            ips.Interval = this.intervalNum.Value;

            // メール
            MailSettings ms = this._settings.mailSettings;
            ms.Enabled = this.mailEnabledCheck.Checked;
            ms.SmtpServer = this.smtpServerText.Text;
            // The port is stored as int, so the cast truncates the control's decimal value.
            ms.SmtpPort = (int)this.smtpPortNum.Value;
            ms.IsSsl = this.sslCheck.Checked;
            ms.UserName = this.userText.Text;
            ms.Password = this.passwordText.Text;
            ms.FromAddress = this.fromText.Text;
            ms.ToAddress = this.toText.Text;
            ms.Subject = this.subjectText.Text;
            ms.Body = this.bodyText.Text;
            ms.IsErrorSend = this.errorSendCheck.Checked;
            ms.IsNotMailTime = this.notMailTimeCheck.Checked;
            ms.NotMailTime = this.readTime(this.notMailFromHourNum, this.notMailFromMiniteNum, this.notMailToHourNum, this.notMailToMiniteNum);

            // スリープ
            SleepSettings ss = this._settings.sleepSettings;
            ss.ModeAfterProcess = (SleepSettings.pcModes)this.modeCombo.SelectedIndex;
            ss.ReturnBeforeTime = this.returnBeforeNum.Value;
            ss.IsNotSpdTime = this.notSpdTimeCheck.Checked;
            ss.NotSpdTime = this.readTime(this.notSpdFromHourNum, this.notSpdFromMiniteNum, this.notSpdToHourNum, this.notSpdToMiniteNum);
            ss.IsProcess = this.isProcessCheck.Checked;
            // 1行に1プロセス（空行は無視）
            ss.TargetProcesses = this.processText.Lines.Select(l => l.Trim()).Where(l => l != "")
                .Select(l => new TargetProcess { Name = l }).ToList();

            try
            {
                // Saving happens only after every field has been copied into _settings, so the
                // file reflects the whole form.
                Common.SaveSettings<AllSettings>("settings.xml", this._settings);
            }
            catch (Exception ex)
            {
                // On failure the handler returns without setting DialogResult, so the dialog stays
                // open and the user can retry or cancel.
                Common.ErrorMessage("設定ファイルの保存に失敗しました。", ex);
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog and tells the caller that
            // the settings were saved.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 時間帯の表示
        /// </summary>
        private void showTime(TimeSetting time, NumericUpDown fromHour, NumericUpDown fromMinite, NumericUpDown toHour, NumericUpDown toMinite)
        {
            // Fills the four controls in a fixed order: from hour, from minute, to hour, to
            // minute. readTime takes them in the same order.
            fromHour.Value = time.FromHour;
            fromMinite.Value = time.FromMinite;
            toHour.Value = time.ToHour;
            toMinite.Value = time.ToMinite;
        }

        /// <summary>
        /// 時間帯の読込み
        /// </summary>
        private TimeSetting readTime(NumericUpDown fromHour, NumericUpDown fromMinite, NumericUpDown toHour, NumericUpDown toMinite)
        {
            // Builds a new TimeSetting rather than updating the existing one, so the caller's
            // assignment replaces the old window as a whole.
            return new TimeSetting
            {
                FromHour = fromHour.Value,
                FromMinite = fromMinite.Value,
                ToHour = toHour.Value,
                ToMinite = toMinite.Value,
            };
        }
    }
}
