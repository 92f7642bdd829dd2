using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BackEnd.Tests
{
    /// <summary>A request as the test server received it.</summary>
    internal sealed class Received
    {
        public string Method;
        public string RawUrl;
        public WebHeaderCollection Headers;
        public byte[] Body;
    }

    /// <summary>A loopback HttpListener that records each request and lets the test answer it.</summary>
    internal sealed class TestServer : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly Action<Received, HttpListenerResponse> m_Answer;
        public readonly List<Received> Requests = new List<Received>();
        public readonly int Port = FreePort();

        /// <summary>Listens on 127.0.0.1, or on every host name (as a proxy must) when anyHost.</summary>
        public TestServer(Action<Received, HttpListenerResponse> answer, bool anyHost = false)
        {
            m_Answer = answer;
            m_Listener.Prefixes.Add((anyHost ? "http://+:" : "http://127.0.0.1:") + Port + "/");
            m_Listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + Port + path;
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Answers with the status and the text as body.</summary>
        public static void Reply(HttpListenerResponse response, int status, string text)
        {
            byte[] body = System.Text.Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>The Authorization value that user "user" with password "pass" sends for Basic.</summary>
        public static readonly string BasicUserPass = "Basic " + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("user:pass"));

        /// <summary>An answer that challenges for Basic (header Authenticate, status) until the request carries the authorization header, then sends the body.</summary>
        public static Action<Received, HttpListenerResponse> Challenge(string authorization, string authenticate, int status, string body)
        {
            return (request, response) =>
            {
                bool authorized = request.Headers[authorization] != null;
                if (!authorized)
                {
                    response.AddHeader(authenticate, "Basic realm=\"test\"");
                }
                Reply(response, authorized ? 200 : status, authorized ? body : "");
            };
        }

        private void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                MemoryStream body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                Received received = new Received { Method = context.Request.HttpMethod, RawUrl = context.Request.RawUrl, Headers = (WebHeaderCollection)context.Request.Headers, Body = body.ToArray() };
                lock (Requests)
                {
                    Requests.Add(received);
                }
                try
                {
                    m_Answer(received, context.Response);
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }
}
