/*
 * Checks one XML signature embedded in a document. LoadXML parses the text and registers the xsig
 * prefix; Verify needs a prior successful LoadXML and checks the signature against the certificate
 * carried in the signature's own KeyInfo. Either step reports failure by returning false and
 * keeping the exception message for GetLastError.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml ;

namespace WebClientNET
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class SkyXMLSigVerifyer :  IXMLSigVerifyer
    {
        XmlDocument doc;
        XmlNamespaceManager nsmgr;
        private int m_ErrorCode;
        private string m_ErrorMessage = "";
        public void Initialize(string regKey)
        {
            if( regKey != null && regKey.Length > 0){
                Log.Initialize(regKey);
            }
        }
        public bool LoadXML(string xml)
        {
            Log.WriteTraceLog("[Enter]");
            Log.WriteTraceLog("XML＝" + xml);

            try
            {
                doc = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities.
                doc.XmlResolver = null;
                // Whitespace is kept so the canonicalized content matches the bytes that were
                // signed; dropping it would make digests fail.
                doc.PreserveWhitespace = true;
                doc.LoadXml(xml);

                nsmgr = new XmlNamespaceManager(doc.NameTable);
                // The prefix is what the XPath queries in Verify use to match signature elements.
                nsmgr.AddNamespace("xsig", @"http://www.w3.org/2000/09/xmldsig#");

            }
            catch (XmlException ex)
            {
                Log.WriteErrorLog("Loadエラー", ex);
                m_ErrorMessage = ex.Message;
                return false;
            }

            Log.WriteTraceLog("[Leave]");
            return true;
        }

        public bool Verify()
        {
            Log.WriteTraceLog("[Enter]");

            try
            {
                X509Certificate2 key = null;

                // ----- 証明書の取得
                XmlNode certNode = doc.SelectSingleNode("//xsig:Signature/xsig:KeyInfo/xsig:X509Data/xsig:X509Certificate", nsmgr);
                if (certNode != null)
                {
                    // Invalid base64 or certificate bytes throw here and end up in the catch below
                    // as a false result.
                    key = new X509Certificate2(Convert.FromBase64String(certNode.InnerText));
                }
                else
                {
                    throw new CryptographicException("No Certificate");
                }

                SignedXml signedXml = new SignedXml(doc);
                XmlNodeList nodeList = doc.SelectNodes("//xsig:Signature", nsmgr);
                // Exactly one Signature element is accepted: none and two or more both fail.
                if (nodeList.Count <= 0)
                {
                    throw new CryptographicException("No Signature");
                }
                if (nodeList.Count >= 2)
                {
                    throw new CryptographicException("More that one signature");
                }

                signedXml.LoadXml((XmlElement)nodeList[0]);

                // Passing false also validates the certificate itself, not only the signature
                // value, so an untrusted or expired certificate fails here.
                if (signedXml.CheckSignature(key, false))
                {
                    Log.WriteTraceLog("OK");
                }
                else
                {
                    throw new CryptographicException("NG");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the explicit CryptographicExceptions above, is reduced
                // to false plus its message.
                Log.WriteErrorLog("エラー", ex);
                m_ErrorMessage = ex.Message;
                return false;
            }

            Log.WriteTraceLog("[Leave]");
            return true;
        }
        public int GetLastErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
        }
        public string GetLastError()
        {
            return m_ErrorMessage;
        }
    }
}
