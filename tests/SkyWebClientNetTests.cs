/*
 * Checks SkyWebClientNet against a local test server. GetResource fills a buffer or a local file,
 * and Basic credentials are sent only when an account is set. Status and connection failures map
 * to 151, 152 and 150, and logging follows loglevel. The webdavproxy setting switches to the proxy
 * named in http_proxy, and PutResource and PostToResource upload a buffer or a local file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using WebClientNET;
using Xunit;

namespace BackEnd.Tests
{
    public class SkyWebClientNetTests
    {
        private static SkyWebClientNet NewClient()
        {
            TestEnvironment.Registry();
            SkyWebClientNet client = new SkyWebClientNet();
            client.Initialize("");
            return client;
        }

        [Fact]
        public void GetResourceFillsTheBufferOrTheLocalFile()
        {
            using (TestServer server = new TestServer((request, response) => TestServer.Reply(response, 200, "document")))
            {
                SkyWebClientNet client = NewClient();
                Assert.Equal(0, client.GetResource(server.Url("/a.pdf")));
                Assert.Equal("document", Encoding.UTF8.GetString(client.GetBuff()));
                Assert.Equal(8, client.GetBuffLength);

                string local = Path.GetTempFileName();
                // Once a local file is set, the downloaded bytes are written to that file.
                client.SetLocalFile(local);
                Assert.Equal(0, client.GetResource(server.Url("/a.pdf")));
                Assert.Equal("document", File.ReadAllText(local));

                // GetResource installs the certificate check for the whole process: a certificate with errors is refused
                Assert.False(ServicePointManager.ServerCertificateValidationCallback(null, null, null, SslPolicyErrors.RemoteCertificateChainErrors));
                Assert.True(ServicePointManager.ServerCertificateValidationCallback(null, null, null, SslPolicyErrors.None));
            }
        }

        [Fact]
        public void BasicCredentialsAnswerTheChallenge()
        {
            using (TestServer server = new TestServer(TestServer.Challenge("Authorization", "WWW-Authenticate", 401, "secret")))
            {
                SkyWebClientNet client = NewClient();
                // Auth mode 0 with an account set sends a Basic Authorization header. The last
                // request is the one checked, because a request answered by the 401 challenge may
                // come first.
                client.SetAuthMode(0);
                client.SetAccount("user", "pass", "");

                Assert.Equal(0, client.GetResource(server.Url("/a.pdf")));
                Assert.Equal(TestServer.BasicUserPass, server.Requests[server.Requests.Count - 1].Headers["Authorization"]);
            }
        }

        [Fact]
        public void BasicWithoutUserSendsNothing()
        {
            using (TestServer server = new TestServer((request, response) => TestServer.Reply(response, 200, "")))
            {
                SkyWebClientNet client = NewClient();
                client.SetAuthMode(0);

                // In the same mode without an account, GetResource returns 100 and sends no
                // request.
                Assert.Equal(100, client.GetResource(server.Url("/a.pdf")));
                Assert.Empty(server.Requests);
            }
        }

        [Fact]
        public void HttpAndConnectionErrorsHaveTheirCodes()
        {
            using (TestServer server = new TestServer((request, response) => TestServer.Reply(response, request.RawUrl == "/missing" ? 404 : 500, "")))
            {
                SkyWebClientNet client = NewClient();
                // A 404 gives 151, which is also kept as the last error code along with a nonempty
                // message, while a 500 gives 152. At a port where nothing listens the connection
                // fails and the result is 150.
                Assert.Equal(151, client.GetResource(server.Url("/missing")));
                Assert.Equal(151, client.GetLastErrorCode);
                Assert.NotEqual("", client.GetLastError());
                Assert.Equal(152, client.GetResource(server.Url("/broken")));
            }
            Assert.Equal(150, NewClient().GetResource("http://127.0.0.1:" + TestServer.FreePort() + "/a.pdf"));
        }

        [Fact]
        public void LogFollowsTheLevel()
        {
            using (TestServer server = new TestServer((request, response) => TestServer.Reply(response, 404, "")))
            {
                SkyWebClientNet client = NewClient();
                // The client is made before each level change and still follows it, so loglevel is
                // read per call. At 0 the 404 is written as an ERROR line and no INFO lines
                // appear; at 2, given as a dword, an INFO [Enter] line appears.
                TestEnvironment.Registry("\"loglevel\"=\"0\"");
                LogWatch watch = new LogWatch("WebClientNET");
                client.GetResource(server.Url("/missing"));
                Assert.Contains("\tERROR\tHTTP Error:(404)", watch.NewText());
                Assert.DoesNotContain("\tINFO\t", watch.NewText());

                TestEnvironment.Registry("\"loglevel\"=dword:00000002");
                watch = new LogWatch("WebClientNET");
                client.GetResource(server.Url("/missing"));
                Assert.Contains("\tINFO\t[Enter]", watch.NewText());
            }
        }

        [Fact]
        public void WebdavProxyFlagChoosesTheSystemProxy()
        {
            using (TestServer proxy = new TestServer((request, response) => TestServer.Reply(response, 200, "proxied"), true))
            {
                // http_proxy points at the test server, but without webdavproxy the client goes
                // straight to example.test. Names under .test never resolve, so the result is 150
                // and the proxy receives nothing. With webdavproxy set to 1, the same client goes
                // through that proxy and sends the whole url.
                Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + proxy.Port);
                try
                {
                    SkyWebClientNet client = NewClient();
                    Assert.Equal(150, client.GetResource("http://example.test/a.pdf"));
                    Assert.Empty(proxy.Requests);

                    TestEnvironment.Registry("\"webdavproxy\"=dword:00000001");
                    Assert.Equal(0, client.GetResource("http://example.test/a.pdf"));
                    Assert.Equal("http://example.test/a.pdf", proxy.Requests[0].RawUrl);
                    Assert.Equal("proxied", Encoding.UTF8.GetString(client.GetBuff()));
                }
                finally
                {
                    // The variable belongs to the whole process, so it is cleared even when an
                    // assertion fails.
                    Environment.SetEnvironmentVariable("http_proxy", null);
                }
            }
        }

        [Fact]
        public void PutAndPostSendTheLocalFileOrTheBuffer()
        {
            using (TestServer server = new TestServer((request, response) => TestServer.Reply(response, 201, "")))
            {
                SkyWebClientNet client = NewClient();
                // With neither a local file nor a buffer, PutResource returns 100 with this
                // message, while PostToResource returns 0 without sending anything.
                Assert.Equal(100, client.PutResource(server.Url("/up.pdf")));
                Assert.Equal("Upload File not specified.", client.GetLastError());
                Assert.Equal(0, client.PostToResource(server.Url("/post"), null, 0));
                Assert.Empty(server.Requests);

                string local = Path.GetTempFileName();
                File.WriteAllText(local, "local file");
                client.SetLocalFile(local);
                // Both PUT and POST send the local file, but a buffer passed to PutResource is
                // sent in its place. The file uploads are only checked to contain the file's text,
                // while the buffer upload must equal it exactly.
                Assert.Equal(0, client.PutResource(server.Url("/up.pdf")));
                Assert.Equal(0, client.PostToResource(server.Url("/post"), null, 0));
                byte[] buff = Encoding.UTF8.GetBytes("buffer");
                Assert.Equal(0, client.PutResource(server.Url("/buff.pdf"), buff, buff.Length));

                Assert.Equal(new[] { "PUT", "POST", "PUT" }, server.Requests.ConvertAll(r => r.Method).ToArray());
                Assert.Contains("local file", Encoding.UTF8.GetString(server.Requests[0].Body));
                Assert.Contains("local file", Encoding.UTF8.GetString(server.Requests[1].Body));
                Assert.Equal("buffer", Encoding.UTF8.GetString(server.Requests[2].Body));
            }
        }
    }
}
