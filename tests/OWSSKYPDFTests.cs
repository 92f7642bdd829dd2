/*
 * Checks SybeNoLauncher, which opens a document by starting the viewer program beside this
 * assembly with the url as its one argument. It also checks SkyLog, whose lines appear or not
 * according to the loglevel setting. Each test sets its settings through TestEnvironment.Registry
 * before reading log text from a LogWatch.
 */
using System;
using System.IO;
using System.Threading;
using Cybeto.SybeNo.Server.SkyLogClass;
using OWSSKYPDF;
using Xunit;

namespace BackEnd.Tests
{
    public class OWSSKYPDFTests
    {
        /// <summary>Opens the url and answers what the viewer stand-in beside this assembly was started with.</summary>
        private static string OpenInViewer(string url)
        {
            // The viewer appends its argument as a line to this file. Deleting the file first
            // means that, once it exists, it was written by the viewer this call started.
            string record = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SPViewer.txt");
            File.Delete(record);
            new SybeNoLauncher().MossOWSSKYPDFDocOpen(url);
            // Polls every 100 ms for about ten seconds; if the file never appears, ReadAllText
            // throws and the test fails. The extra sleep gives the viewer time to finish writing,
            // and TrimEnd drops the newline it appends.
            for (int i = 0; i < 100 && !File.Exists(record); i++)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(100);
            return File.ReadAllText(record).TrimEnd();
        }

        [Fact]
        public void DocOpenStartsTheViewerWithTheUrlAndLogs()
        {
            TestEnvironment.Registry("\"loglevel\"=\"2\"");
            LogWatch watch = new LogWatch("OWSSKYPDF");

            // The quotes inside the url are gone from the argument the viewer receives, while the
            // space stays inside that one argument.
            Assert.Equal("http://dav/a b.pdf", OpenInViewer("http://dav/a \"b\".pdf"));
            string text = watch.NewText();
            Assert.Contains("OWSSKYPDF::MossOWSSKYPDFDocOpen\t\tINFO\t  [ENTER]", text);
            Assert.Contains("SPViewer.exe", text);
            Assert.Contains("OWSSKYPDF::MossOWSSKYPDFDocOpen\t\tINFO\t  [LEAVE]", text);
        }

        [Fact]
        public void DocOpenKeepsATrailingBackslash()
        {
            TestEnvironment.Registry();
            // On a Windows command line a backslash just before a closing quote would escape that
            // quote, yet the viewer must still receive the path with its trailing backslash.
            Assert.Equal("C:\\docs\\", OpenInViewer("C:\\docs\\"));
        }

        [Fact]
        public void LauncherIsSafeForScripting()
        {
            IObjectSafety safety = new SybeNoLauncher();
            Guid iid = Guid.Empty;

            // For any interface id, the launcher answers 0 (S_OK) and reports both the
            // untrusted-caller and untrusted-data options as supported and enabled.
            Assert.Equal(0, safety.GetInterfaceSafetyOptions(ref iid, out int supported, out int enabled));
            int expected = (int)(ObjectSafetyOptions.INTERFACESAFE_FOR_UNTRUSTED_CALLER | ObjectSafetyOptions.INTERFACESAFE_FOR_UNTRUSTED_DATA);
            Assert.Equal(expected, supported);
            Assert.Equal(expected, enabled);
        }

        [Fact]
        public void LogAtLevelTwoNamesTheCallingMethod()
        {
            TestEnvironment.Registry("\"loglevel\"=\"2\"");
            SkyLog log = new SkyLog("OWSSKYPDF");

            LogWatch watch = new LogWatch("OWSSKYPDF");
            log.Enter();
            log.Trace("traced");
            string text = watch.NewText();

            Assert.Contains("OWSSKYPDF::LogAtLevelTwoNamesTheCallingMethod\t\tINFO\t  [ENTER]", text);
            Assert.Contains("OWSSKYPDF::LogAtLevelTwoNamesTheCallingMethod\t\tINFO\t traced", text);
        }

        [Fact]
        public void LogLevelGatesEachKindOfLine()
        {
            // The log is made before the level is set, yet the same object obeys three levels, so
            // the level is read as each line is written. At 0 only errors pass; at 1, given as a
            // dword, warnings pass but traces do not; with no loglevel at all nothing is written,
            // not even errors.
            SkyLog log = new SkyLog("OWSSKYPDF");
            TestEnvironment.Registry("\"loglevel\"=\"0\"");
            LogWatch watch = new LogWatch("OWSSKYPDF");
            log.Trace("hidden");
            log.Warning("hidden");
            log.Error("failed");
            Assert.DoesNotContain("hidden", watch.NewText());
            // Reading the same watch a second time must still return the error line.
            Assert.Contains("ERROR\tfailed", watch.NewText());

            TestEnvironment.Registry("\"loglevel\"=dword:00000001");
            watch = new LogWatch("OWSSKYPDF");
            log.Trace("hidden");
            log.Warning("warned");
            Assert.DoesNotContain("hidden", watch.NewText());
            Assert.Contains("WARNING\twarned", watch.NewText());

            TestEnvironment.Registry();
            watch = new LogWatch("OWSSKYPDF");
            log.Error("failed");
            Assert.Equal("", watch.NewText());
        }
    }
}
