namespace IPAlert
{
    using System;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// グローバルIPアドレスの解析
    /// </summary>
    public class GlobalIpAnalysis
    {
        /// <summary>
        /// IPアドレス確認ページからグローバルIPアドレスを取得
        /// </summary>
        /// <param name="url">IPアドレス確認ページのURL</param>
        /// <param name="ipReg">IPアドレスを探す正規表現</param>
        /// <returns>最初に一致した文字列</returns>
        public string GetGlobalIp(string url, string ipReg)
        {
            string page;
            // A page that can't be read throws WebException, whose message says why.
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                page = client.DownloadString(url);
            }

            Match match = Regex.Match(page, ipReg);
            if (!match.Success)
            {
                throw new Exception("IPアドレスが見つかりませんでした。（" + url + "）");
            }
            return match.Value;
        }
    }
}
