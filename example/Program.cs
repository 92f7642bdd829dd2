using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using OWSSKYPDF;
using WebClientNET;

namespace Example
{
    /// <summary>
    /// Does the web page's script's part: creates the COM classes, calls Initialize, then the setters, then the call,
    /// and prints each return code, GetLastError() and the result.
    /// </summary>
    internal static class Program
    {
        private const string Usage = @"usage: Example.exe COMMAND ARGS [--auth MODE USER PASS DOMAIN]
  open URL | verify XMLFILE
  get URL [LOCALFILE] | put URL LOCALFILE | putbuff URL TEXT | post URL LOCALFILE
  download URL [PROXYHOST PROXYPORT | auto] [--proxyauth SCHEME USER PASS DOMAIN]
  rest URL XPATH ATTR
  soap URL METHODURI METHOD ACTIONURI XPATH [NAME=VALUE ...]  (XPATH may use the prefix m for METHODURI)";

        private static int Main(string[] arguments)
        {
            List<string> args = new List<string>(arguments);
            // Options are taken out before dispatch, so positional indexes count only the
            // command's own words. For example, "get URL --auth 1 u p d" leaves [get, URL].
            string[] auth = TakeOption(args, "--auth", 4);
            string[] proxyAuth = TakeOption(args, "--proxyauth", 4);
            // Every command needs at least one argument after its name; otherwise the usage is
            // printed and 2 is returned.
            switch (args.Count > 1 ? args[0] : "")
            {
                case "open":
                    new SybeNoLauncher().MossOWSSKYPDFDocOpen(args[1]);
                    Console.WriteLine("MossOWSSKYPDFDocOpen: " + args[1]);
                    return 0;
                case "verify":
                    SkyXMLSigVerifyer verifyer = new SkyXMLSigVerifyer();
                    verifyer.Initialize("");
                    bool loaded = verifyer.LoadXML(File.ReadAllText(args[1]));
                    Console.WriteLine("LoadXML: " + loaded + "  GetLastError: " + verifyer.GetLastError());
                    // Verify runs only when LoadXML succeeded.
                    bool verified = loaded && verifyer.Verify();
                    Console.WriteLine("Verify: " + verified);
                    return verified ? 0 : 1;
                case "get":
                case "put":
                case "putbuff":
                case "post":
                    return WebClient(args, auth);
                case "download":
                    return Download(args, proxyAuth);
                case "soap":
                    return SoapCall(args);
                case "rest":
                    SkyRestClientNet rest = new SkyRestClientNet();
                    rest.Initialize("");
                    int code = rest.Get(args[1]);
                    Console.WriteLine("Get: " + code);
                    Console.WriteLine("SetXPath: " + rest.SetXPath(args[2]));
                    Console.WriteLine("Attr: " + rest.Attr(args[3]));
                    return code;
            }
            Console.WriteLine(Usage);
            return 2;
        }

        /// <summary>Removes the option and its values from args; null when absent.</summary>
        private static string[] TakeOption(List<string> args, string name, int count)
        {
            int at = args.IndexOf(name);
            // The option needs count values after it. At index 2 with count 4, args must hold at
            // least 7 entries. With fewer, null is returned and the option stays in args as
            // positional words.
            if (at < 0 || at + count >= args.Count)
            {
                return null;
            }
            string[] values = args.GetRange(at + 1, count).ToArray();
            args.RemoveRange(at, count + 1);
            return values;
        }

        private static int WebClient(List<string> args, string[] auth)
        {
            SkyWebClientNet client = new SkyWebClientNet();
            client.Initialize("");
            if (auth != null)
            {
                client.SetAuthMode(int.Parse(auth[0]));
                client.SetAccount(auth[1], auth[2], auth[3]);
            }
            // For putbuff the third word is the text itself, not a file.
            if (args.Count > 2 && args[0] != "putbuff")
            {
                client.SetLocalFile(args[2]);
            }
            byte[] buff = Encoding.UTF8.GetBytes(args.Count > 2 ? args[2] : "");
            int code =
                args[0] == "get" ? client.GetResource(args[1]) :
                args[0] == "put" ? client.PutResource(args[1]) :
                args[0] == "putbuff" ? client.PutResource(args[1], buff, buff.Length) :
                client.PostToResource(args[1], null, 0);
            Console.WriteLine(args[0] + ": " + code + "  GetLastError: " + client.GetLastError());
            // The body is printed only for get with no LOCALFILE named.
            if (args[0] == "get" && code == 0 && args.Count == 2)
            {
                Console.WriteLine(client.GetBuffLength + " bytes");
                Console.WriteLine(Encoding.UTF8.GetString(client.GetBuff()));
            }
            return code;
        }

        private static int Download(List<string> args, string[] proxyAuth)
        {
            SkyHTTPDownloadNet download = new SkyHTTPDownloadNet();
            download.Initialize("");
            // The argument count picks "auto" or host and port. Any other count sets no proxy.
            if (args.Count == 3 && args[2] == "auto")
            {
                download.SetProxyAutoDetect(1);
            }
            else if (args.Count == 4)
            {
                download.SetProxyServer(args[2], int.Parse(args[3]));
            }
            if (proxyAuth != null)
            {
                download.SetProxyAuthScheme(int.Parse(proxyAuth[0]));
                download.SetAccount(proxyAuth[1], proxyAuth[2], proxyAuth[3]);
            }
            int code = download.GetResource(args[1]);
            Console.WriteLine("download: " + code + "  GetLastError: " + download.GetLastError());
            Console.WriteLine("GetProxyServer: " + download.GetProxyServer(args[1]));
            // The length is read only after a successful download.
            Console.WriteLine((code == 0 ? download.GetBuffLength : 0) + " bytes");
            return code;
        }

        private static int SoapCall(List<string> args)
        {
            SkySoapClientNet soap = new SkySoapClientNet();
            soap.Initialize("");
            soap.SetURL(args[1]);
            soap.SetMethodURI(args[2]);
            soap.SetMethod(args[3]);
            soap.SetActionURI(args[4]);
            // Binds m to METHODURI, so the XPATH argument can select elements of the response
            // namespace.
            soap.AddNamespace("m", args[2]);
            // Needs at least six entries, command through XPATH. With fewer, GetRange throws.
            foreach (string param in args.GetRange(6, args.Count - 6))
            {
                // Only the first '=' splits, so a value may contain '='. A parameter with no '='
                // makes Substring throw.
                int separator = param.IndexOf('=');
                soap.AddParam(param.Substring(0, separator), param.Substring(separator + 1));
            }
            int code = soap.SendRequest();
            Console.WriteLine("SendRequest: " + code + "  GetLastError: " + soap.GetLastError());
            Console.WriteLine("GetFaultString: " + soap.GetFaultString());
            Console.WriteLine("SetXPath: " + soap.SetXPath(args[5]));
            Console.WriteLine("GetXText: " + soap.GetXText());
            Console.WriteLine("GetXChildCount: " + soap.GetXChildCount());
            return code;
        }
    }
}
