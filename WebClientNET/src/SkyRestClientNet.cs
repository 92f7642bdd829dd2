using System;
using System.Net;
using System.Xml;

namespace WebClientNET
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class SkyRestClientNet : WebClientNET.IRestClientNET
    {
        private WebClient m_web = new WebClient();
        private XmlResponse m_Response = new XmlResponse();

        #region IRestClientNET メンバ
        /// <summary>
        /// XMLリソース取得
        /// 0：成功 150：接続エラー 151：HTTP 4xx 152：その他のHTTPエラー・XMLでない応答
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public int Get(string url)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("URL＝" + url);

            try
            {
                m_Response.Load(m_web.DownloadData(new Uri(url)));
            }
            catch (WebException we)
            {
                using (we.Response)
                {
                    return CommunicationUtility.GetErrorCode(we);
                }
            }
            catch (XmlException ex)
            {
                Log.WriteErrorLog("XMLエラー", ex);
                return 152;
            }
            Log.WriteTraceLog("[Leave]");
            return 0;
        }
        /// <summary>
        /// XPathで最初に選択されたノードを現在のノードにする
        /// </summary>
        /// <param name="XPath"></param>
        /// <returns></returns>
        public int SetXPath(string XPath)
        {
            return m_Response.Select(XPath, null);
        }
        /// <summary>
        /// 現在のノードの属性値（属性がない場合は空文字）
        /// </summary>
        /// <param name="AttrName"></param>
        /// <returns></returns>
        public string Attr(string AttrName)
        {
            XmlElement element = m_Response.Current as XmlElement;
            return element != null ? element.GetAttribute(AttrName) : "";
        }
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="regKey"></param>
        public void Initialize(string regKey)
        {
            CommunicationUtility.Initialize(regKey);
        }
        #endregion IRestClientNET メンバ
    }
}
