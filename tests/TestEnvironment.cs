using System;
using System.IO;
using System.Text;
using Xunit;

// The stand-in registry is one file named by a process-wide variable: tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>The stand-in registry and the product's log folder, as the tests set and read them.</summary>
    internal static class TestEnvironment
    {
        /// <summary>Writes the registry file with these value lines under HKLM\SOFTWARE\CybeTo\SybeNo (none: no key).</summary>
        public static void Registry(params string[] values)
        {
            string path = Path.Combine(Path.GetTempPath(), "backend-tests.reg");
            string text = "Windows Registry Editor Version 5.00\r\n\r\n";
            if (values.Length > 0)
            {
                text += "[HKEY_LOCAL_MACHINE\\SOFTWARE\\CybeTo\\SybeNo]\r\n" + string.Join("\r\n", values) + "\r\n";
            }
            File.WriteAllText(path, text);
            Environment.SetEnvironmentVariable("SKY_REGISTRY_FILE", path);
        }
    }

    /// <summary>Watches this month's product log that starts with the name, from its present end.</summary>
    internal sealed class LogWatch
    {
        private readonly string m_File;
        private readonly long m_Start;

        public LogWatch(string name)
        {
            m_File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "CybeTo", "SybeNo Viewer", "log", name + DateTime.Now.ToString("yyyyMM") + ".log");
            m_Start = File.Exists(m_File) ? new FileInfo(m_File).Length : 0;
        }

        /// <summary>What has been appended since the watch began.</summary>
        public string NewText()
        {
            byte[] all = File.Exists(m_File) ? File.ReadAllBytes(m_File) : new byte[0];
            return Encoding.UTF8.GetString(all, (int)m_Start, (int)(all.Length - m_Start));
        }
    }
}
