/*
 * Wraps one reused WebClient to download a resource or send one with PUT or POST, with its
 * settings supplied beforehand by separate calls. Callers first set the auth mode, account and
 * local file; GetResource and the file-based PutResource then build credentials through
 * SetCredentials from those fields before sending. A download goes to the local file when one is
 * set, otherwise into the buffer read back through GetBuff. Failures return a nonzero code, which
 * is also kept with a message for GetLastErrorCode and GetLastError, and each request call clears
 * both at its start.
 */
using System;
using System.Net;
using System.Net.Cache;
using System.Net.Security;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Cybeto.SybeNo.Server;

namespace WebClientNET
{
    /// <summary>
    /// AutoDual gives COM clients a dual class interface, so they can call these public members
    /// early-bound or late-bound.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class SkyWebClientNet : WebClientNET.IWebClientNET
    {
        /// <summary>
        /// Static, so a nonempty key passed to Initialize on any instance changes the registry key
        /// read by every instance.
        /// </summary>
        private static string m_baseRegKey = @"SOFTWARE\CybeTo\SybeNo";
        /// <summary>
        /// Holds the bytes from the last in-memory download or from SetBuff; a download into a
        /// local file leaves it unchanged.
        /// </summary>
        private byte[] m_StreamBuff;
        private int m_ErrorCode ;
        /// <summary>
        /// Mode from SetAuthMode: 0 is Basic, 3 attaches no credentials, and any other value takes
        /// the branch that uses m_AuthType with explicit or default credentials.
        /// </summary>
        private int m_AuthScheme;
        /// <summary>
        /// An empty value makes GetResource download into memory; the file-based PutResource
        /// refuses to run without it.
        /// </summary>
        private string m_LocalFile;
        private string m_ErrorMessage;
        /// <summary>
        /// Scheme name given to CredentialCache.Add; SetAuthMode leaves it empty for modes 1 to 3.
        /// </summary>
        private string m_AuthType;
        private string m_User;
        private string m_Pass;
        private string m_Domain;
        /// <summary>
        /// One instance for the object's lifetime, so Proxy, CachePolicy and Credentials set by one
        /// call are still in place for the next.
        /// </summary>
        private WebClient m_web ;

        /// <summary>
        /// プロキシ認証情報連携の種類
        /// </summary>
        internal enum ProxyAuthScheme
        {
            ///<summary>
            /// Basic認証
            ///</summary>
            BASIC = 0x00000000,

            ///<summary>
            /// 認証なし
            ///</summary>
            NONE = 0x00000003,
        }

        #region パブリックメソッド

        #region IWebClientNET メンバ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SkyWebClientNet()
        {
            // WebClientクラスのインスタンス生成
            m_web = new WebClient();
            // 通信バッファ
            m_StreamBuff = null;
            // JavaScriptからセットされるパラメータ初期化
            m_ErrorCode = 0;
            // Starting at NONE means no credentials are attached until SetAuthMode selects another
            // mode.
            m_AuthScheme = (int) ProxyAuthScheme.NONE;
            m_LocalFile = "";
            m_ErrorMessage = "";
            m_AuthType = "";
            m_User = "";
            m_Pass = "";
            m_Domain = "";
        }
        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize(string regKey)
        {
            // A null or empty key keeps the default registry key and skips Log.Initialize.
            if (regKey != null && regKey.Length > 0)
            {
                m_baseRegKey = regKey;
                Log.Initialize(regKey);
            }
            // Runs on every Initialize call, whether or not a key was given.
            CommunicationUtility.SetSecurityProtocol();
        }
        /// <summary>
        /// htm,pdf ファイル取得
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public int GetResource(string url)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);
            m_ErrorCode = 0;
            m_ErrorMessage = "";
            // -1 marks "not found under the current user", the only case in which the
            // local-machine key is consulted.
            int proxyFlag = -1;

            try
            {
                // SSL証明書チェック
                ServicePointManager.ServerCertificateValidationCallback =
                                new RemoteCertificateValidationCallback(OnRemoteCertificateValidationCallback);
                // リクエスト・キャッシュ・ポリシーの設定
                RequestCachePolicy policy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                // NoCacheNoStore sends every download to the server and stores no copy locally.
                m_web.CachePolicy = policy;

                if (RegUtility.OpenHKCU(m_baseRegKey))
                {
                    // Current-user value wins; the default -1 lets a missing value fall through to
                    // the check below.
                    proxyFlag = (int)RegUtility.Read("webdavproxy", -1);
                    RegUtility.Close();
                }
                if (proxyFlag == -1 && RegUtility.OpenHKLM(m_baseRegKey))
                {
                    // Default 0 here means that when neither hive has the value, no proxy is used;
                    // for example HKCU missing and HKLM missing gives 0 and a direct connection.
                    proxyFlag = (int)RegUtility.Read("webdavproxy", 0);
                    RegUtility.Close();
                }

                // Proxy利用の設定
                if (proxyFlag <= 0)
                {
                    // Zero or negative means connect directly, bypassing any system proxy.
                    m_web.Proxy = null;
                }
                else
                {
                    // Any positive value, such as 1, uses the proxy configured for the system.
                    m_web.Proxy = WebRequest.GetSystemWebProxy();
                }

                // 資格情報の設定
                if (!SetCredentials(url))
                {
                    // SetCredentials has already stored code 100 and its message, so only the code
                    // is returned here.
                    return 100;
                }

                // With a local file the response is written to disk and m_StreamBuff keeps its old
                // contents.
                if (m_LocalFile != "")
                {
                    Log.WriteTraceLog("DownloadFile");
                    m_web.DownloadFile(new Uri(url), m_LocalFile);
                }
                else
                {
                    Log.WriteTraceLog("DownloadData");
                    m_StreamBuff = m_web.DownloadData(new Uri(url));
                }

            }
            catch (WebException we)
            {
                // CommunicationUtility.GetErrorCode turns the exception into the returned code;
                // closing the response releases its connection. Only WebException is caught, so
                // any other exception reaches the caller.
                m_ErrorCode = CommunicationUtility.GetErrorCode(we);
                m_ErrorMessage = we.Message;
                we.Response?.Close();
                return m_ErrorCode;
            }
            // Reached only on success; early returns skip the [Leave] trace.
            Log.WriteTraceLog("[Leave]");
            return 0;
        }
        /// <summary>
        /// PDFファイル送信
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public int PutResource(string url)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);
            m_ErrorCode = 0;
            m_ErrorMessage = "";

            try
            {
                // 資格情報の設定
                if (!SetCredentials(url))
                {
                    // The error code and message come from SetCredentials.
                    return 100;
                }

                // Credentials are already attached at this point, even when the call then fails
                // for lack of a file.
                if (!string.IsNullOrEmpty(m_LocalFile))
                {
                    m_web.UploadFile(new Uri (url), "PUT", m_LocalFile);
                }
                else
                {
                    // Missing file is reported with the same code 100 as a credential failure.
                    m_ErrorCode = 100;
                    m_ErrorMessage = "Upload File not specified.";
                    return m_ErrorCode;
                }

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
        /// ファイル送信
        /// </summary>
        /// <param name="url"></param>
        /// <param name="buff"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public int PutResource(string url,byte[] buff,int size )
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);
            m_ErrorCode = 0;
            m_ErrorMessage = "";

            try
            {
                // Credentials are not set here, so the request uses whatever m_web kept from an
                // earlier call; a null buffer sends nothing and returns 0.
                if (buff != null)
                {
                    m_web.UploadData(new Uri(url), "PUT",buff);
                }

            }
            catch (WebException we)
            {
                Log.WriteErrorLog("[Error]", we);
                // Every WebException becomes 151 here, unlike the file-based PutResource, which
                // maps the exception through GetErrorCode.
                m_ErrorCode = 151;
                m_ErrorMessage = we.Message;
                return 151;
            }
            Log.WriteTraceLog("[Leave]");
            return 0;
        }
        /// <summary>
        ///  ファイル送信（POST)
        /// </summary>
        /// <param name="url"></param>
        /// <param name="buff"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public int PostToResource(string url, byte[] buff, int size)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);
            m_ErrorCode = 0;
            m_ErrorMessage = "";

            try
            {
                // With no local file set nothing is sent and the call still returns 0; credentials
                // are not set, as in the buffer PutResource.
                if (!string.IsNullOrEmpty(m_LocalFile))
                {
                    m_web.UploadFile(new Uri(url), "POST", m_LocalFile);
                }
            }
            catch (WebException we)
            {
                Log.WriteErrorLog("[Error]", we);
                m_ErrorCode = 151;
                m_ErrorMessage = we.Message;
                return 151;
            }
            Log.WriteTraceLog("[Leave]");
            return 0;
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
        /// 通信バッファ登録
        /// </summary>
        /// <param name="buff"></param>
        public void SetBuff(byte[] buff)
        {
            m_StreamBuff = buff;
        }
        /// <summary>
        /// 通信バッファサイズ
        /// </summary>
        public int GetBuffLength
        {
            get
            {
                // Reports 0 when no buffer has been downloaded or set.
                return m_StreamBuff != null ? m_StreamBuff.Length : 0;
            }
        }
        /// <summary>
        /// 認証方法のモード設定
        /// </summary>
        /// <param name="AuthScheme"></param>
        public void SetAuthMode(int AuthScheme)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("AuthScheme=" + AuthScheme.ToString());
            m_AuthScheme = AuthScheme;
            // Values outside 0 to 5 change m_AuthScheme but leave m_AuthType as it was; for
            // example 4 sets "NTLM" and SetCredentials then takes its
            // explicit-or-default-credentials branch.
            switch(m_AuthScheme)
            {
                case 0 :
                    m_AuthType = "Basic";
                    break;
                case 1 :
                    m_AuthType = "";
                    break;
                case 2 :
                    m_AuthType  = "";
                    break;
                case 3 :
                    m_AuthType  = "";
                    break;
                case 4 :
                    m_AuthType  = "NTLM";
                    break;
                case 5 :
                    m_AuthType  = "Negotiate";
                    break;
            }
            Log.WriteTraceLog("[Leave]");
        }
        /// <summary>
        /// Webサーバアカウントの設定
        /// </summary>
        /// <param name="user"></param>
        /// <param name="pass"></param>
        /// <param name="domain"></param>
        public void SetAccount(string user, string pass, string domain)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("user=" + user);
            Log.WriteTraceLog("domain=" + domain);
            // The password is stored but, unlike user and domain, never traced.
            m_User = user;
            m_Pass = pass;
            m_Domain = domain;
            Log.WriteTraceLog("[Leave]");
        }
        /// <summary>
        /// 保存ファイルの設定
        /// </summary>
        /// <param name="localfile"></param>
        public void SetLocalFile(string localfile)
        {
            Log.WriteTraceLog("localfile=" + localfile);
            // Stays in effect for every later call until replaced; setting "" switches GetResource
            // back to in-memory download.
            m_LocalFile = localfile;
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
        #endregion IWebClientNET メンバ
        #endregion パブリックメソッド
        /// <summary>
        /// WebDAVのアクセス認証の情報をセット
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private bool SetCredentials(string url)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);

            try
            {
                // A fresh cache per call, keyed to this exact URL and m_AuthType, so earlier
                // credentials are replaced rather than accumulated.
                CredentialCache credCache = new CredentialCache();
                if (m_AuthScheme == (int)ProxyAuthScheme.NONE)
                {
                    // 認証なし
                    Log.WriteTraceLog("認証なし");
                }
                else if (m_AuthScheme == (int)ProxyAuthScheme.BASIC)
                {
                    // Basic認証
                    Log.WriteTraceLog("Basic");
                    // Basic needs an explicit user; the domain is not used in this branch.
                    if (m_User == "")
                    {
                        m_ErrorCode = 100;
                        m_ErrorMessage = "ユーザが指定されていません。";
                        Log.WriteTraceLog("ユーザが指定されていない");
                        return false;
                    }
                    else
                    {
                        credCache.Add(new Uri(url), m_AuthType, new NetworkCredential(m_User, m_Pass));

                        m_web.Credentials = credCache;
                    }
                }
                else
                {
                    Log.WriteTraceLog("m_AuthScheme=" + m_AuthScheme.ToString());
                    // その他の認証
                    if (m_User == "")
                    {
                        // ユーザ指定なし
                        Log.WriteTraceLog("DefaultNetworkCredentials");
                        // With no user, the logged-on process identity's default network
                        // credentials are offered under m_AuthType.
                        credCache.Add(new Uri(url), m_AuthType, CredentialCache.DefaultNetworkCredentials);
                    }
                    else
                    {
                        Log.WriteTraceLog("Set NetworkCredential");
                        credCache.Add(new Uri(url), m_AuthType, new NetworkCredential(m_User, m_Pass, m_Domain));
                    }
                    m_web.Credentials = credCache;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a malformed URL rejected by new Uri, becomes code 100 and
                // makes the caller abort before sending.
                m_ErrorCode = 100;
                m_ErrorMessage = ex.Message;
                Log.WriteErrorLog("[Error]", ex);
                return false;
            }

            Log.WriteTraceLog("[Leave]");
            return true;
        }

        /// <summary>
        /// SSL証明書の検証（エラーのない証明書のみ受け入れる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private static bool OnRemoteCertificateValidationCallback(
                                                        Object sender, X509Certificate certificate,
                                                        X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("[Leave]");
            // Accepts a server certificate only when no SSL policy error was reported; GetResource
            // registers this on ServicePointManager, so it applies to every HTTPS connection in
            // the process from then on.
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
