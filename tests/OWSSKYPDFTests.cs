using System;
using Cybeto.SybeNo.Server.SkyLogClass;
using OWSSKYPDF;
using Xunit;

namespace BackEnd.Tests
{
    public class OWSSKYPDFTests
    {
        [Fact]
        public void LauncherIsSafeForScripting()
        {
            IObjectSafety safety = new SybeNoLauncher();
            Guid iid = Guid.Empty;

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
            SkyLog log = new SkyLog("OWSSKYPDF");
            TestEnvironment.Registry("\"loglevel\"=\"0\"");
            LogWatch watch = new LogWatch("OWSSKYPDF");
            log.Trace("hidden");
            log.Warning("hidden");
            log.Error("failed");
            Assert.DoesNotContain("hidden", watch.NewText());
            Assert.Contains("ERROR\tfailed", watch.NewText());

            TestEnvironment.Registry();
            watch = new LogWatch("OWSSKYPDF");
            log.Error("failed");
            Assert.Equal("", watch.NewText());
        }
    }
}
