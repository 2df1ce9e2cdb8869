/*
 * Static helpers shared by the forms. Settings are serialized to and from XML files resolved
 * against the executable's folder. Message boxes carry the product name as caption. Mail text gets
 * its placeholders filled before SmtpClient sends it. The sleep path arms a kernel waitable timer
 * before asking Windows to suspend or hibernate, so the machine wakes at the given time.
 * setSleepTimer hands that timer handle back, and the handle is meant to be passed to
 * cancelSleepTimer, which cancels and closes it.
 */
namespace IPAlert
{
    using Microsoft.Win32.SafeHandles;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// 共通処理
    /// </summary>
    public static class Common
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern SafeWaitHandle CreateWaitableTimer(IntPtr lpTimerAttributes, bool bManualReset, string lpTimerName);

        /// <summary>
        /// pDueTime is passed by reference in 100-nanosecond FILETIME units; a positive value means
        /// an absolute UTC time, and fResume true lets the timer wake a sleeping machine.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetWaitableTimer(SafeWaitHandle hTimer, ref long pDueTime, int lPeriod, IntPtr pfnCompletionRoutine, IntPtr lpArgToCompletionRoutine, bool fResume);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CancelWaitableTimer(SafeWaitHandle hTimer);

        /// <summary>
        /// fSuspend true requests standby and false requests hibernation; fForce false lets the
        /// request be refused rather than forced.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetSystemPowerState(bool fSuspend, bool fForce);

        /// <summary>
        /// 設定ファイル読込み
        /// </summary>
        /// <param name="fileName">ファイル名（名前だけのときは実行ファイルと同じフォルダ）</param>
        public static T LoadSettings<T>(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // Path.Combine returns fileName unchanged when it is already rooted; FileMode.Open
            // throws when the file is missing, and that exception reaches the caller.
            using (FileStream stream = new FileStream(Path.Combine(Application.StartupPath, fileName), FileMode.Open))
            {
                return (T)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// 設定ファイル保存
        /// </summary>
        /// <param name="fileName">ファイル名（名前だけのときは実行ファイルと同じフォルダ）</param>
        /// <param name="settings">設定</param>
        public static void SaveSettings<T>(string fileName, T settings)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // FileMode.Create overwrites an existing file from the start, so each save replaces
            // the whole document.
            using (FileStream stream = new FileStream(Path.Combine(Application.StartupPath, fileName), FileMode.Create))
            {
                serializer.Serialize(stream, settings);
            }
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        public static void ErrorMessage(string message, Exception ex)
        {
            MessageBox.Show(message + "\r\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 警告メッセージ表示
        /// </summary>
        public static void ExclamationMessage(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 確認メッセージ表示
        /// </summary>
        /// <returns>Yes または No</returns>
        public static DialogResult QuestionMessage(string message)
        {
            return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// メール本文の置換（{IP}：現在のIPアドレス、{LASTIP}：前回のIPアドレス、{TIME}：取得日時）
        /// </summary>
        public static string ReplaceMailBody(string body, IpAddressSaves ips)
        {
            return body.Replace("{IP}", ips.IpAddr).Replace("{LASTIP}", ips.LastIpAddr).Replace("{TIME}", ips.ConfTime.ToString());
        }

        /// <summary>
        /// メール送信
        /// </summary>
        /// <param name="ms">メール設定</param>
        /// <param name="body">本文</param>
        /// <param name="subject">件名（空文字は設定の件名）</param>
        public static void sendMail(MailSettings ms, string body, string subject)
        {
            // Only the exact empty string falls back to the configured subject.
            if (subject == "")
            {
                subject = ms.Subject;
            }
            using (SmtpClient client = new SmtpClient(ms.SmtpServer, ms.SmtpPort))
            using (MailMessage message = new MailMessage(ms.FromAddress, ms.ToAddress, subject, body))
            {
                client.EnableSsl = ms.IsSsl;
                // An empty user name leaves Credentials unset, so the server is contacted without
                // authentication.
                if (ms.UserName != "")
                {
                    client.Credentials = new NetworkCredential(ms.UserName, ms.Password);
                }
                client.Send(message);
            }
        }

        /// <summary>
        /// 実行中のプロセス名（小文字）
        /// </summary>
        public static string[] getProcessNames()
        {
            // Names are lowercased and carry no .exe extension, so names compared against them
            // must be lowercased too.
            return Process.GetProcesses().Select(p => p.ProcessName.ToLower()).ToArray();
        }

        /// <summary>
        /// 復帰タイマーを設定して、スタンバイまたは休止状態に移行
        /// </summary>
        /// <param name="mode">スタンバイ／休止</param>
        /// <param name="wake">復帰日時</param>
        /// <returns>タイマーハンドル</returns>
        public static SafeWaitHandle setSleepTimer(SleepSettings.pcModes mode, DateTime wake)
        {
            SafeWaitHandle hTimer = CreateWaitableTimer(IntPtr.Zero, true, null);
            if (hTimer.IsInvalid)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            // ToFileTime converts the local wake time to a positive UTC FILETIME value, which the
            // timer reads as an absolute time rather than a delay.
            long dueTime = wake.ToFileTime();
            if (!SetWaitableTimer(hTimer, ref dueTime, 0, IntPtr.Zero, IntPtr.Zero, true))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            // true：スタンバイ、false：休止
            if (!SetSystemPowerState(mode == SleepSettings.pcModes.standby, false))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            return hTimer;
        }

        /// <summary>
        /// 復帰タイマーのキャンセル
        /// </summary>
        /// <param name="hTimer">タイマーハンドル</param>
        public static void cancelSleepTimer(SafeWaitHandle hTimer)
        {
            // Once this returns, the handle is closed and must not be passed here again.
            if (!CancelWaitableTimer(hTimer))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            hTimer.Close();
        }
    }
}
