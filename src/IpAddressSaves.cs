namespace IPAlert
{
    using System;

    /// <summary>
    /// 取得したIPアドレス（saves.xml）
    /// </summary>
    public class IpAddressSaves
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddr { get; set; }

        /// <summary>
        /// 前回のIPアドレス
        /// </summary>
        public string LastIpAddr { get; set; }

        /// <summary>
        /// 取得日時
        /// </summary>
        public DateTime ConfTime { get; set; }
    }
}
