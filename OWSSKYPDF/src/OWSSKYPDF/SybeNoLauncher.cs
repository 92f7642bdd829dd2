/*
 * Exposes a COM-visible method that starts SPViewer.exe from the folder of the calling assembly
 * and passes it one quoted argument. The method logs entry, the paths and exit through SkyLog. It
 * inherits the object-safety answers from IObjectSafetyImpl.
 */
using System;
using Cybeto.SybeNo.Server.SkyLogClass;

using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace OWSSKYPDF
{
	/// <summary>
    /// PDFビューワを起動するDLLです。
	/// </summary>
    public class SybeNoLauncher : IObjectSafetyImpl
    {
        private const string SKYTOOLS_PATH = @"\CybeTo\SybeNo Viewer\";
        private const string SKYTOOLS_NAME = @"\SPViewer.exe";

        // SybeNoLauncherのコンストラクタ
		public SybeNoLauncher()
		{
		}

		public void MossOWSSKYPDFDocOpen(String url)
		{
			// ログを出力
			SkyLog log = new SkyLog("OWSSKYPDF");
			log.Enter();

			// ビューワの実行ファイルのパスを組み立てる
			string pathname = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
			log.Trace("起動exe："+pathname+SKYTOOLS_NAME);
			log.Trace("ファイル："+url);

			// 引数に埋め込めないよう引用符を取り除く
			string arg = (url ?? "").Replace("\"", "");
			// A backslash just before the closing quote would escape that quote when the command
			// line is parsed, so a trailing backslash is doubled. For example, C:\dir\ is sent as
			// "C:\dir\\" and reaches the viewer as C:\dir\.
			if (arg.EndsWith("\\"))
			{
				arg += "\\";
			}

			// ビューワを起動
			try 
			{
				System.Diagnostics.Process.Start(pathname + SKYTOOLS_NAME , "\"" + arg + "\"");
			}
			catch ( System.ObjectDisposedException ex ) 
			{
				// These four exception types are logged as errors and swallowed, so Leave still
				// runs. Any other exception type propagates and skips Leave.
				log.Error( ex.ToString() );
			}
			catch ( System.InvalidOperationException ex ) 
			{
				log.Error( ex.ToString() );
			}
			catch ( System.IO.FileNotFoundException ex ) 
			{
				log.Error( ex.ToString() );
			}
			catch ( System.ComponentModel.Win32Exception ex ) 
			{
				log.Error( ex.ToString() );
			}
			
			// ログを出力
			log.Leave();
		}

	}

}
