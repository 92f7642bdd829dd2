using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace WebClientNET
{
    /// <summary>
    /// 応答XMLと、XPathで選択した現在のノード（REST・SOAPクライアント共通）
    /// </summary>
    internal class XmlResponse
    {
        public XmlDocument Document;
        public XmlNode Current;

        /// <summary>
        /// 応答をXMLとして読み込む（XMLでない場合は XmlException）
        /// </summary>
        /// <param name="data"></param>
        public void Load(byte[] data)
        {
            // Clearing both first means a Load that throws leaves no earlier document behind, so
            // Select then returns 100.
            Document = null;
            Current = null;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(new MemoryStream(data));
            Document = doc;
        }

        /// <summary>
        /// XPathで最初に選択されたノードを現在のノードにする
        /// 0：成功 100：XML未読込・該当ノードなし・XPathの誤り
        /// </summary>
        /// <param name="xpath"></param>
        /// <param name="nsmgr"></param>
        /// <returns></returns>
        public int Select(string xpath, XmlNamespaceManager nsmgr)
        {
            Log.WriteTraceLog("XPath＝" + xpath);
            Current = null;
            try
            {
                if (Document != null)
                {
                    // Without a caller's manager, a fresh empty one is used. Prefixed names then
                    // cannot resolve, and unprefixed names match only elements in no namespace.
                    Current = Document.SelectSingleNode(xpath, nsmgr ?? new XmlNamespaceManager(Document.NameTable));
                }
            }
            catch (XPathException ex)
            {
                Log.WriteErrorLog("XPathエラー", ex);
            }
            return Current != null ? 0 : 100;
        }
    }
}
