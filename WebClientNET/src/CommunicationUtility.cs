using System;
using System.Net;

namespace WebClientNET
{
    /// <summary>
    /// 通信共通処理
    /// </summary>
    internal static class CommunicationUtility
    {
        /// <summary>
        /// 初期化（ログのレジストリキー指定、TLS設定）
        /// </summary>
        /// <param name="regKey"></param>
        public static void Initialize(string regKey)
        {
            // A null or empty key leaves Log on its default registry key.
            if (regKey != null && regKey.Length > 0)
            {
                Log.Initialize(regKey);
            }
            SetSecurityProtocol();
        }

        /// <summary>
        /// TLS1.1/1.2 を有効にする（既に有効なプロトコルはそのまま）
        /// </summary>
        public static void SetSecurityProtocol()
        {
            // OR-ing keeps any protocols already enabled. This setting is process-wide.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// 通信エラーをログ出力し、エラーコードを返す（150：接続エラー 151：HTTP 4xx 152：その他のHTTPエラー）
        /// </summary>
        /// <param name="we"></param>
        /// <returns></returns>
        public static int GetErrorCode(WebException we)
        {
            if (we.Status == WebExceptionStatus.ProtocolError)
            {
                HttpWebResponse webResponse = (HttpWebResponse)we.Response;
                Log.WriteTraceLog(webResponse.ResponseUri.ToString());
                Log.WriteErrorLog("HTTP Error:(" + Convert.ToInt32(webResponse.StatusCode).ToString() + ") "
                    + webResponse.StatusDescription, we);
                // Codes 400 to 417 return 151. Other HTTP statuses, including 5xx, return 152.
                if ((400 <= (int)webResponse.StatusCode) && ((int)webResponse.StatusCode <= 417))
                {  // 4xx
                    return 151;
                }
                return 152;
            }
            // Non-HTTP failures such as timeouts or name resolution failures have no response and
            // return 150.
            Log.WriteErrorLog("[Error]", we);
            return 150;
        }
    }
}
