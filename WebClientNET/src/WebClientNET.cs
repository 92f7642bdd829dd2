/*
 * Declares five COM-visible interface contracts: an HTTP downloader, a REST client, a SOAP client,
 * a general web client and an XML signature verifier. Only member signatures appear here, so any
 * implementing class must match them exactly for COM callers to bind. Every interface takes a
 * string key through Initialize. Four of them report failures through a GetLastErrorCode property
 * and a GetLastError method.
 */
namespace WebClientNET
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(true) exposes this interface to COM, so renaming, reordering or retyping its
    /// members changes the contract existing COM clients rely on.
    /// </summary>
    [ComVisible(true)]
    public interface IHTTPDownloadNET
    {
        int GetResource(string url);
        string GetProxyServer(string url);
        byte[] GetBuff();
        /// <summary>
        /// GetBuffLength and GetLastErrorCode are read-only properties despite their method-like
        /// names.
        /// </summary>
        int GetBuffLength { get; }
        int GetLastErrorCode { get; }
        string GetLastError();
        void SetProxyAuthScheme(int proxyAuthScheme);
        void SetProxyAutoDetect(int proxyAutoDetect);
        void SetAccount(string user, string pass, string domain);
        void SetProxyServer(string server, int port);
        void Initialize(string regKey);
    }

    /// <summary>
    /// This is the only interface here with no error code or error message members.
    /// </summary>
    [ComVisible(true)]
    public interface IRestClientNET
    {
        int Get(string url);
        int SetXPath(string XPath);
        string Attr(string AttrName);
        void Initialize(string regKey);
    }

    [ComVisible(true)]
    public interface ISoapClientNET
    {
        int SetMethodURI(string MethodURI);
        int SetMethod(string Method);
        int AddParam(string ParamName, string ParamValue);
        int SetActionURI(string ActionURI);
        int SendRequest();
        string GetFaultString();
        int SetSOAPEncoding(string SOAPEncoding);
        int GetNamespaceCount();
        string GetNamespacePrefix(int NamespaceIndex);
        int SetNamespacePrefix(int NamespaceIndex, string NamespacePrefix);
        int AddNamespace(string Prefix, string NamespaceURI);
        string Config(string ConfigurationString);
        int Interrupt();
        int Reset();
        int GetLastErrorCode { get; }
        string GetLastError();
        int SetXPath(string lpszXPath);
        string GetXText();
        int GetXChildCount();
        int SetProxyAutoDetect(int bProxyAutoDetect);
        int SetContentType(string ContentType);
        int SetURL(string url);
        int SetFollowRedirects(int FollowRedirects);
        int SetTransferredDataLimit(Int64 TransferredDataLimit);
        void Initialize(string regKey);
    }

    [ComVisible(true)]
    public interface IWebClientNET
    {
        int GetResource(string url);
        int PutResource(string url);
        /// <summary>
        /// COM has no overloading, so type library export gives this second PutResource a decorated
        /// name.
        /// </summary>
        int PutResource(string url, byte[] buff, int size);
        int PostToResource(string url, byte[] buff, int size);
        byte[] GetBuff();
        void SetAuthMode(int AuthScheme);
        void SetAccount(string user, string pass, string domain);
        void SetLocalFile(string localfile);
        int GetBuffLength { get; }
        int GetLastErrorCode { get; }
        string GetLastError();
        void Initialize(string regKey);
    }

    /// <summary>
    /// LoadXML and Verify return bool rather than the int status codes used by the other
    /// interfaces.
    /// </summary>
    [ComVisible(true)]
    public interface IXMLSigVerifyer
    {
        bool LoadXML(string xml);
        bool Verify();
        int GetLastErrorCode { get; }
        string GetLastError();
        void Initialize(string regKey);
    }
}
