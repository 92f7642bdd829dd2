// Stand-in for the SybeNo viewer (SPViewer.exe), which is a separate product: it records the one argument it was
// started with, appending it as a line to SPViewer.txt beside itself, and prints it.
using System;
using System.IO;

namespace SPViewer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string document = args.Length > 0 ? args[0] : "";
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            File.AppendAllText(Path.Combine(folder, "SPViewer.txt"), document + Environment.NewLine);
            Console.WriteLine("SPViewer: " + document);
        }
    }
}
