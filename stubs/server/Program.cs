// Stand-in for the WebDAV/HTTP server that the page's script talks to through these libraries, for the example:
// serves one folder at a port, called at 127.0.0.1. It takes any host name, so it is also the proxy for a made-up
// host (GET http://example.test/doc.txt through it returns doc.txt). GET returns a file (404 when absent); PUT and
// POST store what they receive at that path. Started with a user and password, it answers 401 with a Basic
// challenge to requests that lack them; a request sent to it as a proxy (the whole URL on its request line) is
// checked against Proxy-Authorization instead and answered 407 with a Basic Proxy-Authenticate challenge. A POST
// with a SOAPAction header is a SOAP call instead: a SOAP envelope gets back an envelope whose body holds
// <MethodResponse> in the method's namespace with each parameter element echoed; a body that is no SOAP envelope
// with a method element gets a soap:Fault whose faultstring says why.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace StandInServer
{
    internal static class Program
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static string s_Folder;
        private static string s_Authorization;

        private static int Main(string[] args)
        {
            if (args.Length != 2 && args.Length != 4)
            {
                Console.WriteLine("usage: StandInServer.exe PORT FOLDER [USER PASS]");
                return 1;
            }
            s_Folder = Path.GetFullPath(args[1]);
            if (args.Length == 4)
            {
                s_Authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(args[2] + ":" + args[3]));
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://+:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("serving " + s_Folder + " at http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    context.Response.StatusCode = 500;
                }
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url + " -> " + context.Response.StatusCode);
                context.Response.Close();
            }
        }

        private static void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            bool proxied = request.RawUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase);
            if (s_Authorization != null && request.Headers[proxied ? "Proxy-Authorization" : "Authorization"] != s_Authorization)
            {
                response.AddHeader(proxied ? "Proxy-Authenticate" : "WWW-Authenticate", "Basic realm=\"stand-in\"");
                response.StatusCode = proxied ? 407 : 401;
                return;
            }
            string path = Path.Combine(s_Folder, Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/'));
            if (request.HttpMethod == "GET")
            {
                if (!File.Exists(path))
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] data = File.ReadAllBytes(path);
                response.OutputStream.Write(data, 0, data.Length);
                return;
            }
            if (request.HttpMethod == "POST" && request.Headers["SOAPAction"] != null)
            {
                AnswerSoap(request, response);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream file = File.Create(path))
            {
                request.InputStream.CopyTo(file);
            }
            response.StatusCode = 201;
        }

        private static void AnswerSoap(HttpListenerRequest request, HttpListenerResponse response)
        {
            XmlDocument call = new XmlDocument();
            call.XmlResolver = null;
            XmlElement method = null;
            string fault = "no SOAP envelope with a method element";
            try
            {
                call.Load(request.InputStream);
                XmlElement envelope = call.DocumentElement;
                if (envelope.LocalName == "Envelope" && envelope.NamespaceURI == Soap)
                {
                    method = envelope.SelectSingleNode("*[local-name()='Body']/*") as XmlElement;
                }
            }
            catch (XmlException ex)
            {
                fault = "the body is not XML: " + ex.Message;
            }
            XmlWriter writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            writer.WriteStartElement("soap", "Envelope", Soap);
            writer.WriteStartElement("soap", "Body", Soap);
            if (method == null)
            {
                response.StatusCode = 500;
                writer.WriteStartElement("soap", "Fault", Soap);
                writer.WriteElementString("faultcode", "soap:Client");
                writer.WriteElementString("faultstring", fault);
            }
            else
            {
                writer.WriteStartElement("", method.LocalName + "Response", method.NamespaceURI);
                foreach (XmlElement parameter in method.SelectNodes("*"))
                {
                    writer.WriteElementString("", parameter.LocalName, method.NamespaceURI, parameter.InnerText);
                }
            }
            response.ContentType = "text/xml; charset=utf-8";
            writer.WriteEndDocument();
            writer.Flush();
        }
    }
}
