using System.Net;

namespace WebClientNET
{
    /// <summary>
    /// 通信共通処理
    /// </summary>
    internal static class CommunicationUtility
    {
        /// <summary>
        /// TLS1.1/1.2 を有効にする（既に有効なプロトコルはそのまま）
        /// </summary>
        public static void SetSecurityProtocol()
        {
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }
    }
}
