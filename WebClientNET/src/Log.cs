using System;
using System.IO;
using Cybeto.SybeNo.Server;

namespace WebClientNET
{
    /// <summary>
    /// WebClientNET用のロガーです
    /// </summary>
    internal static class Log
    {
        private static string m_RegKey = @"SOFTWARE\CybeTo\SybeNo";
        private static readonly object m_Lock = new object();

        /// <summary>
        /// ログレベルを読み込むレジストリキーの設定
        /// </summary>
        /// <param name="regKey"></param>
        public static void Initialize(string regKey)
        {
            // The key is static, so it affects every later level read in the process.
            m_RegKey = regKey;
        }

        /// <summary>
        /// トレースログ出力（ログレベル２のみ）
        /// </summary>
        /// <param name="message"></param>
        public static void WriteTraceLog(string message)
        {
            if (ReadLogLevel() >= 2)
            {
                Write("INFO", message);
            }
        }

        /// <summary>
        /// エラーログ出力（ログレベル０以上）
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        public static void WriteErrorLog(string message, Exception ex)
        {
            if (ReadLogLevel() >= 0)
            {
                // The exception is appended through its ToString, which includes its stack trace.
                Write("ERROR", message + "\t" + ex);
            }
        }

        /// <summary>
        /// レジストリからログレベルを読み込む（-1：ログ出力しない 0：ERROR時のみ ２：TRACE出力）
        /// </summary>
        /// <returns></returns>
        private static int ReadLogLevel()
        {
            // If the key cannot be opened, the level stays -1 and nothing is logged.
            object level = "-1";
            if (RegUtility.OpenHKLM(m_RegKey))
            {
                level = RegUtility.Read("loglevel", "-1");
                RegUtility.Close();
            }
            return Convert.ToInt32(level);
        }

        /// <summary>
        /// 月毎のログファイルに１行追記する
        /// </summary>
        /// <param name="level"></param>
        /// <param name="message"></param>
        private static void Write(string level, string message)
        {
            DateTime now = DateTime.Now;
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\CybeTo\\SybeNo Viewer\\log";
            // The lock serialises appends only between threads of this process.
            lock (m_Lock)
            {
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(folder);
                // This writes one file per month, "WebClientNET" + yyyyMM + ".log". The folder is
                // fixed here and does not follow the logpath setting.
                File.AppendAllText(folder + "\\WebClientNET" + now.ToString("yyyyMM") + ".log",
                    now.ToString("yyyy/MM/dd (ddd) HH:mm:ss") + "\t" + level + "\t" + message + Environment.NewLine);
            }
        }
    }
}
