/*
 * Checks SkyRestClientNet: Get loads an XML answer from a local test server, SetXPath picks the
 * current node in it, and Attr reads that node's attributes. The server answers /files with two
 * file elements, /text with a body that is not XML, and any other path with 404.
 */
using WebClientNET;
using Xunit;

namespace BackEnd.Tests
{
    public class SkyRestClientNetTests
    {
        private static TestServer XmlServer()
        {
            return new TestServer((request, response) =>
            {
                switch (request.RawUrl)
                {
                    case "/files":
                        TestServer.Reply(response, 200, "<files><file name=\"a.pdf\" size=\"1\"/><file name=\"b.pdf\"/></files>");
                        break;
                    case "/text":
                        TestServer.Reply(response, 200, "not xml");
                        break;
                    default:
                        TestServer.Reply(response, 404, "");
                        break;
                }
            });
        }

        private static SkyRestClientNet NewClient()
        {
            TestEnvironment.Registry();
            SkyRestClientNet client = new SkyRestClientNet();
            client.Initialize("");
            return client;
        }

        [Fact]
        public void GetThenPickANodeAndReadItsAttributes()
        {
            using (TestServer server = XmlServer())
            {
                SkyRestClientNet client = NewClient();
                Assert.Equal(0, client.Get(server.Url("/files")));
                // XPath counts from 1, so file[2] is b.pdf, which has no size attribute; a missing
                // attribute reads as an empty string.
                Assert.Equal(0, client.SetXPath("/files/file[2]"));
                Assert.Equal("b.pdf", client.Attr("name"));
                Assert.Equal("", client.Attr("size"));
            }
        }

        [Fact]
        public void SetXPathFailsWithoutAMatchOrADocument()
        {
            using (TestServer server = XmlServer())
            {
                SkyRestClientNet client = NewClient();
                // SetXPath returns nonzero, rather than throwing, before any document is loaded,
                // when nothing matches, and for a malformed expression. Since no node ever
                // matched, Attr answers an empty string.
                Assert.NotEqual(0, client.SetXPath("/files/file"));
                Assert.Equal(0, client.Get(server.Url("/files")));
                Assert.NotEqual(0, client.SetXPath("/files/folder"));
                Assert.NotEqual(0, client.SetXPath("/files/["));
                Assert.Equal("", client.Attr("name"));
            }
        }

        [Fact]
        public void HttpErrorsAndNonXmlBodiesFail()
        {
            using (TestServer server = XmlServer())
            {
                SkyRestClientNet client = NewClient();
                // A 404 returns 151, the same code the download classes use; a 200 answer whose
                // body is not XML still fails.
                Assert.Equal(151, client.Get(server.Url("/missing")));
                Assert.NotEqual(0, client.Get(server.Url("/text")));
            }
        }
    }
}
