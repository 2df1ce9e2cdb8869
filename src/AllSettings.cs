namespace IPAlert
{
    using System.Collections.Generic;

    /// <summary>
    /// 全設定（settings.xml）
    /// </summary>
    public class AllSettings
    {
        /// <summary>
        /// システム設定
        /// </summary>
        public SystemSettings systemSettings { get; set; } = new SystemSettings();

        /// <summary>
        /// IPアドレス取得設定
        /// </summary>
        public IpAddressSettings ipAddressSettings { get; set; } = new IpAddressSettings();

        /// <summary>
        /// メール設定
        /// </summary>
        public MailSettings mailSettings { get; set; } = new MailSettings();

        /// <summary>
        /// スリープ設定
        /// </summary>
        public SleepSettings sleepSettings { get; set; } = new SleepSettings();
    }

    /// <summary>
    /// システム設定
    /// </summary>
    public class SystemSettings
    {
        /// <summary>
        /// 最小化して起動
        /// </summary>
        public bool IsMiniStart { get; set; }
    }

    /// <summary>
    /// IPアドレス取得設定
    /// </summary>
    public class IpAddressSettings
    {
        /// <summary>
        /// IPアドレス確認ページのURL
        /// </summary>
        public string Url { get; set; } = "http://checkip.dyndns.org/";

        /// <summary>
        /// IPアドレスを探す正規表現
        /// </summary>
        public string IpReg { get; set; } = @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}";

        /// <summary>
        /// 取得間隔（分）
        /// </summary>
        public decimal Interval { get; set; } = 60m;
    }

    /// <summary>
    /// メール設定
    /// </summary>
    public class MailSettings
    {
        /// <summary>
        /// メール送信する
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// SMTPサーバー
        /// </summary>
        public string SmtpServer { get; set; } = "";

        /// <summary>
        /// SMTPポート
        /// </summary>
        public int SmtpPort { get; set; } = 25;

        /// <summary>
        /// SSLを使用する
        /// </summary>
        public bool IsSsl { get; set; }

        /// <summary>
        /// SMTP認証ユーザー（空欄は認証なし）
        /// </summary>
        public string UserName { get; set; } = "";

        /// <summary>
        /// SMTP認証パスワード
        /// </summary>
        public string Password { get; set; } = "";

        /// <summary>
        /// 送信元アドレス
        /// </summary>
        public string FromAddress { get; set; } = "";

        /// <summary>
        /// 送信先アドレス（カンマ区切り）
        /// </summary>
        public string ToAddress { get; set; } = "";

        /// <summary>
        /// 件名
        /// </summary>
        public string Subject { get; set; } = "IPアドレス変更通知";

        /// <summary>
        /// 本文（{IP}：現在のIPアドレス、{LASTIP}：前回のIPアドレス、{TIME}：取得日時）
        /// </summary>
        public string Body { get; set; } = "IPアドレスが変更されました。\r\n現在のIPアドレス：{IP}\r\n前回のIPアドレス：{LASTIP}\r\n取得日時：{TIME}";

        /// <summary>
        /// 取得失敗時にメール送信する
        /// </summary>
        public bool IsErrorSend { get; set; }

        /// <summary>
        /// 送信除外時間帯を使用する
        /// </summary>
        public bool IsNotMailTime { get; set; }

        /// <summary>
        /// 送信除外時間帯
        /// </summary>
        public TimeSetting NotMailTime { get; set; } = new TimeSetting();
    }

    /// <summary>
    /// スリープ設定
    /// </summary>
    public class SleepSettings
    {
        /// <summary>
        /// PCの状態
        /// </summary>
        public enum pcModes
        {
            /// <summary>しない</summary>
            no,
            /// <summary>スタンバイ</summary>
            standby,
            /// <summary>休止</summary>
            hibernate,
        }

        /// <summary>
        /// 取得後のPCの状態
        /// </summary>
        public pcModes ModeAfterProcess { get; set; } = pcModes.no;

        /// <summary>
        /// 指定プロセス実行中はスリープしない
        /// </summary>
        public bool IsProcess { get; set; }

        /// <summary>
        /// 指定プロセス
        /// </summary>
        public List<TargetProcess> TargetProcesses { get; set; } = new List<TargetProcess>();

        /// <summary>
        /// 次回取得の何分前に復帰するか
        /// </summary>
        public decimal ReturnBeforeTime { get; set; } = 5m;

        /// <summary>
        /// 復帰除外時間帯を使用する
        /// </summary>
        public bool IsNotSpdTime { get; set; }

        /// <summary>
        /// 復帰除外時間帯
        /// </summary>
        public TimeSetting NotSpdTime { get; set; } = new TimeSetting();
    }

    /// <summary>
    /// 指定プロセス
    /// </summary>
    public class TargetProcess
    {
        /// <summary>
        /// プロセス名
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// 時間帯（From～To、日付をまたいでもよい）
    /// </summary>
    public class TimeSetting
    {
        /// <summary>開始時</summary>
        public decimal FromHour { get; set; }

        /// <summary>開始分</summary>
        public decimal FromMinite { get; set; }

        /// <summary>終了時</summary>
        public decimal ToHour { get; set; }

        /// <summary>終了分</summary>
        public decimal ToMinite { get; set; }
    }
}
