/*
 * Checks SkySoapClientNet against a local test server: SendRequest posts an envelope built from
 * the method, its namespace and its parameters, and SetXPath with the Get methods then read the
 * answer. The tests parse the bodies the server received back into XML. They also cover faults,
 * the settings that Reset restores, the transfer limit, redirects, and Interrupt called from
 * another thread.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using WebClientNET;
using Xunit;

namespace BackEnd.Tests
{
    public class SkySoapClientNetTests
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// The answer holds two children, sum and an empty note, in the default namespace urn:calc.
        /// </summary>
        private const string Answer = "<soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><AddResponse xmlns=\"urn:calc\"><sum>3</sum><note/></AddResponse></soap:Body></soap:Envelope>";
        private const string Fault = "<soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>Bad input</faultstring></soap:Fault></soap:Body></soap:Envelope>";

        /// <summary>Answers /fault with a fault, /old with a redirect to /new, anything else with Answer.</summary>
        private static TestServer SoapServer()
        {
            return new TestServer((request, response) =>
            {
                if (request.RawUrl == "/old")
                {
                    response.RedirectLocation = "/new";
                    TestServer.Reply(response, 302, "");
                    return;
                }
                response.ContentType = "text/xml; charset=utf-8";
                TestServer.Reply(response, request.RawUrl == "/fault" ? 500 : 200, request.RawUrl == "/fault" ? Fault : Answer);
            });
        }

        private static SkySoapClientNet NewClient(string url)
        {
            TestEnvironment.Registry();
            SkySoapClientNet client = new SkySoapClientNet();
            client.Initialize("");
            client.SetURL(url);
            client.SetMethodURI("urn:calc");
            client.SetMethod("Add");
            return client;
        }

        /// <summary>
        /// Parses the body of the request the server received at this index, counting from 0.
        /// </summary>
        private static XmlDocument Received(TestServer server, int index)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(server.Requests[index].Body));
            return doc;
        }

        [Fact]
        public void SendRequestPostsTheEnvelopeAndReadsTheAnswer()
        {
            using (TestServer server = SoapServer())
            {
                SkySoapClientNet client = NewClient(server.Url("/calc"));
                client.SetActionURI("urn:calc#Add");
                client.SetSOAPEncoding("http://schemas.xmlsoap.org/soap/encoding/");
                client.AddParam("a", "1 < 2 & 3");
                client.AddParam("b", "2");
                client.AddNamespace("c", "urn:calc");

                Assert.Equal(0, client.SendRequest());
                // The SOAPAction header carries the action uri in double quotes, and the content
                // type defaults to text/xml in UTF-8. Parameter values are escaped as XML text and
                // keep the order in which they were added.
                Assert.Equal("\"urn:calc#Add\"", server.Requests[0].Headers["SOAPAction"]);
                Assert.Equal("text/xml; charset=utf-8", server.Requests[0].Headers["Content-Type"]);
                Assert.Contains("<a>1 &lt; 2 &amp; 3</a><b>2</b>", Encoding.UTF8.GetString(server.Requests[0].Body));
                // Body must be the envelope's first child, and the method must be Body's first
                // child. The encoding style set above appears on the method as an attribute in the
                // envelope namespace.
                XmlElement method = (XmlElement)Received(server, 0).DocumentElement.FirstChild.FirstChild;
                Assert.Equal("Envelope", method.OwnerDocument.DocumentElement.LocalName);
                Assert.Equal(Soap, method.OwnerDocument.DocumentElement.NamespaceURI);
                Assert.Equal("Add", method.LocalName);
                Assert.Equal("urn:calc", method.NamespaceURI);
                Assert.Equal("http://schemas.xmlsoap.org/soap/encoding/", method.GetAttribute("encodingStyle", Soap));

                // XPath 1.0 reaches namespaced elements only through a prefix, so the answer's
                // default namespace is matched through c, registered by AddNamespace alongside
                // soap. The empty note still counts, which gives 2 children.
                Assert.Equal(0, client.SetXPath("/soap:Envelope/soap:Body/c:AddResponse"));
                Assert.Equal(2, client.GetXChildCount());
                Assert.Equal(0, client.SetXPath("//c:sum"));
                Assert.Equal("3", client.GetXText());
                Assert.NotEqual(0, client.SetXPath("//c:missing"));
                Assert.Equal("", client.GetFaultString());
            }
        }

        [Fact]
        public void FaultAnswers152WithItsFaultString()
        {
            using (TestServer server = SoapServer())
            {
                SkySoapClientNet client = NewClient(server.Url("/fault"));
                // The server answers status 500 with the fault envelope; SendRequest returns 152,
                // and the fault string is still read from that body.
                Assert.Equal(152, client.SendRequest());
                Assert.Equal("Bad input", client.GetFaultString());
            }
        }

        [Fact]
        public void RenamedPrefixConfigAndResetReachTheNextRequest()
        {
            using (TestServer server = SoapServer())
            {
                SkySoapClientNet client = NewClient(server.Url("/calc"));
                client.AddParam("a", "1");
                // Index 0 is the envelope's prefix entry, and renaming it changes the envelope
                // prefix in the next request. Config with name=value sets a setting and returns an
                // empty string; with a bare name it returns the value.
                client.SetNamespacePrefix(0, "env");
                Assert.Equal("env", client.GetNamespacePrefix(0));
                Assert.Equal("", client.Config("Method=Sub"));
                Assert.Equal("Sub", client.Config("Method"));
                client.SetContentType("application/soap+xml");
                Assert.Equal("application/soap+xml", client.Config("ContentType"));
                client.SendRequest();
                Assert.Equal("env", Received(server, 0).DocumentElement.Prefix);
                Assert.Equal("Sub", Received(server, 0).DocumentElement.FirstChild.FirstChild.LocalName);

                // After Reset only the envelope entry remains and is named soap again. The
                // parameter added earlier is gone, so the method element is empty, and the content
                // type is back to its default.
                client.Reset();
                Assert.Equal(1, client.GetNamespaceCount());
                client.SetURL(server.Url("/calc"));
                client.SetMethod("Add");
                client.SendRequest();
                Assert.Equal("soap", Received(server, 1).DocumentElement.Prefix);
                Assert.False(Received(server, 1).DocumentElement.FirstChild.FirstChild.HasChildNodes);
                Assert.Equal("text/xml; charset=utf-8", server.Requests[1].Headers["Content-Type"]);
            }
        }

        [Fact]
        public void TransferLimitAndRedirectsAreObeyed()
        {
            using (TestServer server = SoapServer())
            {
                SkySoapClientNet client = NewClient(server.Url("/calc"));
                // Answer is plain ASCII, so its Length equals its byte count. A limit one byte
                // below it makes the request fail, and 0 lifts the limit again.
                client.SetTransferredDataLimit(Answer.Length - 1);
                Assert.NotEqual(0, client.SendRequest());
                client.SetTransferredDataLimit(0);

                client.SetURL(server.Url("/old"));
                // Without redirect following, the 302 from /old counts as a failure; with it, the
                // client requests /new and succeeds.
                Assert.NotEqual(0, client.SendRequest());
                client.SetFollowRedirects(1);
                Assert.Equal(0, client.SendRequest());
                Assert.Equal("/new", server.Requests[server.Requests.Count - 1].RawUrl);
            }
        }

        [Fact]
        public async Task InterruptEndsARequestHeldOpen()
        {
            ManualResetEvent release = new ManualResetEvent(false);
            // The handler holds the request open for up to ten seconds, and the loop waits up to
            // five seconds for the server to record it. Interrupt must end SendRequest with a
            // nonzero result within five seconds, well before the hold ends; release then frees
            // the handler.
            using (TestServer server = new TestServer((request, response) => release.WaitOne(10000)))
            {
                SkySoapClientNet client = NewClient(server.Url("/slow"));
                Task<int> sending = Task.Run(() => client.SendRequest());
                for (int i = 0; i < 100 && server.Requests.Count == 0; i++)
                {
                    Thread.Sleep(50);
                }
                client.Interrupt();
                Assert.Same(sending, await Task.WhenAny(sending, Task.Delay(5000)));
                Assert.NotEqual(0, await sending);
                release.Set();
            }
        }
    }
}
