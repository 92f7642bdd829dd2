using System;
using System.Net;
using System.Net.Cache;

namespace WebClientNET
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class SkyHTTPDownloadNet : WebClientNET.IHTTPDownloadNET
    {
        private byte[] m_StreamBuff;
        private int m_ErrorCode;
        private string m_ErrorMessage = "";
        private int m_ProxyAuthScheme = (int)SkyWebClientNet.ProxyAuthScheme.NONE;
        private int m_ProxyAutoDetect;
        private string m_ProxyServer = "";
        private int m_ProxyPort;
        private string m_User = "";
        private string m_Pass = "";
        private string m_Domain = "";
        private WebClient m_web = new WebClient();

        #region IHTTPDownloadNET メンバ
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="regKey"></param>
        public void Initialize(string regKey)
        {
            CommunicationUtility.Initialize(regKey);
        }
        /// <summary>
        /// Proxy経由でファイル取得
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public int GetResource(string url)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);
            m_ErrorCode = 0;
            m_ErrorMessage = "";

            if (m_ProxyAuthScheme == (int)SkyWebClientNet.ProxyAuthScheme.BASIC && m_User == "")
            {
                m_ErrorCode = 100;
                m_ErrorMessage = "ユーザが指定されていません。";
                Log.WriteTraceLog("ユーザが指定されていない");
                return m_ErrorCode;
            }

            try
            {
                Uri uri = new Uri(url);
                m_web.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                m_web.Proxy = GetProxy();
                if (m_web.Proxy != null)
                {
                    m_web.Proxy.Credentials = GetProxyCredentials();
                }
                m_StreamBuff = m_web.DownloadData(uri);
            }
            catch (WebException we)
            {
                m_ErrorCode = CommunicationUtility.GetErrorCode(we);
                m_ErrorMessage = we.Message;
                we.Response?.Close();
                return m_ErrorCode;
            }
            Log.WriteTraceLog("[Leave]");
            return 0;
        }
        /// <summary>
        /// urlへの通信が経由するProxy（host:port）、直接通信の場合は空文字
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string GetProxyServer(string url)
        {
            Uri uri = new Uri(url);
            IWebProxy proxy = GetProxy();
            if (proxy == null || proxy.IsBypassed(uri))
            {
                return "";
            }
            Uri proxyUri = proxy.GetProxy(uri);
            return proxyUri.Host + ":" + proxyUri.Port;
        }
        /// <summary>
        /// 通信バッファ取得
        /// </summary>
        /// <returns></returns>
        public byte[] GetBuff()
        {
            return m_StreamBuff;
        }
        /// <summary>
        /// 通信バッファサイズ
        /// </summary>
        public int GetBuffLength
        {
            get
            {
                return m_StreamBuff.Length;
            }
        }
        /// <summary>
        /// 最後に発生したエラーコード
        /// </summary>
        public int GetLastErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
        }
        /// <summary>
        /// 最後に発生したエラーメッセージ
        /// </summary>
        /// <returns></returns>
        public string GetLastError()
        {
            return m_ErrorMessage;
        }
        /// <summary>
        /// Proxy認証方式（0：Basic 3：認証なし 4：NTLM 5：Negotiate）
        /// </summary>
        /// <param name="proxyAuthScheme"></param>
        public void SetProxyAuthScheme(int proxyAuthScheme)
        {
            Log.WriteTraceLog("proxyAuthScheme=" + proxyAuthScheme.ToString());
            m_ProxyAuthScheme = proxyAuthScheme;
        }
        /// <summary>
        /// 1：システムのProxy設定を利用 0：SetProxyServerのProxyを利用
        /// </summary>
        /// <param name="proxyAutoDetect"></param>
        public void SetProxyAutoDetect(int proxyAutoDetect)
        {
            Log.WriteTraceLog("proxyAutoDetect=" + proxyAutoDetect.ToString());
            m_ProxyAutoDetect = proxyAutoDetect;
        }
        /// <summary>
        /// Proxyアカウントの設定
        /// </summary>
        /// <param name="user"></param>
        /// <param name="pass"></param>
        /// <param name="domain"></param>
        public void SetAccount(string user, string pass, string domain)
        {
            Log.WriteTraceLog("user=" + user);
            Log.WriteTraceLog("domain=" + domain);
            m_User = user;
            m_Pass = pass;
            m_Domain = domain;
        }
        /// <summary>
        /// Proxyサーバの設定
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        public void SetProxyServer(string server, int port)
        {
            Log.WriteTraceLog("proxy=" + server + ":" + port.ToString());
            m_ProxyServer = server;
            m_ProxyPort = port;
        }
        #endregion IHTTPDownloadNET メンバ

        /// <summary>
        /// 設定に従ったProxy（Proxyなしの場合は null）
        /// </summary>
        /// <returns></returns>
        private IWebProxy GetProxy()
        {
            if (m_ProxyAutoDetect == 1)
            {
                return WebRequest.GetSystemWebProxy();
            }
            if (!string.IsNullOrEmpty(m_ProxyServer))
            {
                return new WebProxy(m_ProxyServer, m_ProxyPort);
            }
            return null;
        }

        /// <summary>
        /// Proxy認証の資格情報（認証なしの場合は null、ユーザ指定なしの場合は既定の資格情報）
        /// 認証方式はProxyの要求に従う
        /// </summary>
        /// <returns></returns>
        private ICredentials GetProxyCredentials()
        {
            if (m_ProxyAuthScheme == (int)SkyWebClientNet.ProxyAuthScheme.NONE)
            {
                return null;
            }
            if (m_User == "")
            {
                return CredentialCache.DefaultNetworkCredentials;
            }
            return new NetworkCredential(m_User, m_Pass, m_Domain);
        }
    }
}
