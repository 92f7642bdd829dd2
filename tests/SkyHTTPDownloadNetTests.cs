/*
 * Checks SkyHTTPDownloadNet with a local test server as its HTTP proxy. A download's request line
 * carries the whole target url, and an error status returns 151. Basic proxy credentials are
 * needed before any request goes out, and GetProxyServer reports the proxy that the settings
 * choose.
 */
using System;
using System.Text;
using WebClientNET;
using Xunit;

namespace BackEnd.Tests
{
    public class SkyHTTPDownloadNetTests
    {
        private static SkyHTTPDownloadNet NewDownload(TestServer proxy)
        {
            TestEnvironment.Registry();
            SkyHTTPDownloadNet download = new SkyHTTPDownloadNet();
            download.Initialize("");
            download.SetProxyServer("127.0.0.1", proxy.Port);
            return download;
        }

        [Fact]
        public void DownloadGoesThroughTheProxy()
        {
            using (TestServer proxy = new TestServer((request, response) => TestServer.Reply(response, request.RawUrl.EndsWith("/missing") ? 404 : 200, "document"), true))
            {
                SkyHTTPDownloadNet download = NewDownload(proxy);

                Assert.Equal(0, download.GetResource("http://example.test/a.pdf"));
                Assert.Equal("http://example.test/a.pdf", proxy.Requests[0].RawUrl);
                Assert.Equal("document", Encoding.UTF8.GetString(download.GetBuff()));
                // 8 is the UTF-8 byte count of the text document.
                Assert.Equal(8, download.GetBuffLength);

                Assert.Equal(151, download.GetResource("http://example.test/missing"));
                Assert.Equal(151, download.GetLastErrorCode);
            }
        }

        [Fact]
        public void BasicProxyCredentialsAnswerTheChallenge()
        {
            using (TestServer proxy = new TestServer(TestServer.Challenge("Proxy-Authorization", "Proxy-Authenticate", 407, "document"), true))
            {
                SkyHTTPDownloadNet download = NewDownload(proxy);
                download.SetProxyAuthScheme(0);
                // With the Basic scheme and no account set, GetResource returns 100 without
                // contacting the proxy. After SetAccount the last request is the one checked,
                // since a request answered by the 407 challenge may come before it.
                Assert.Equal(100, download.GetResource("http://example.test/a.pdf"));
                Assert.Empty(proxy.Requests);

                download.SetAccount("user", "pass", "");
                Assert.Equal(0, download.GetResource("http://example.test/a.pdf"));
                Assert.Equal(TestServer.BasicUserPass, proxy.Requests[proxy.Requests.Count - 1].Headers["Proxy-Authorization"]);
            }
        }

        [Fact]
        public void GetProxyServerFollowsTheSettings()
        {
            SkyHTTPDownloadNet download = new SkyHTTPDownloadNet();
            Assert.Equal("", download.GetProxyServer("http://example.test/a.pdf"));

            download.SetProxyServer("proxy.test", 8080);
            Assert.Equal("proxy.test:8080", download.GetProxyServer("http://example.test/a.pdf"));

            Environment.SetEnvironmentVariable("http_proxy", "http://system-proxy.test:3128");
            try
            {
                // With auto-detect on, the answer comes from http_proxy as host:port without its
                // scheme, in place of the server set above. Once the variable is cleared, the same
                // call returns an empty string, so the variable is read at each call.
                download.SetProxyAutoDetect(1);
                Assert.Equal("system-proxy.test:3128", download.GetProxyServer("http://example.test/a.pdf"));
            }
            finally
            {
                // The variable belongs to the whole process, so it is cleared even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("http_proxy", null);
            }
            Assert.Equal("", download.GetProxyServer("http://example.test/a.pdf"));
        }
    }
}
