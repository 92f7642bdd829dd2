/*
 * Writes tab-separated log lines to a monthly text file. Every logging call first re-reads the
 * level and the folder from HKLM\SOFTWARE\CybeTo\SybeNo, so a registry change takes effect on the
 * next call without a restart. Each line carries the name of the calling method, found by walking
 * the stack past this file's own types. The folder is created when it is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Cybeto.SybeNo.Server;

namespace Cybeto.SybeNo.Server.SkyLogClass
{
	/// <summary>
	/// Provides the name of the method that called into SkyLog.
	/// </summary>
	public class __FUNCTION_
	{
		public __FUNCTION_()
		{
		}

		/// <summary>
		/// SkyLogのメソッドを呼び出したメソッドの名前
		/// </summary>
		public static string _
		{
			get
			{
				// Walks the frames from the innermost outward and returns the first method
				// declared outside __FUNCTION_ and SkyLog, for example the method that called
				// Enter. If every frame belongs to those two types, it returns an empty string.
				foreach (StackFrame frame in new StackTrace().GetFrames())
				{
					Type type = frame.GetMethod().DeclaringType;
					if (type != typeof(__FUNCTION_) && type != typeof(SkyLog))
					{
						return frame.GetMethod().Name;
					}
				}
				return "";
			}
		}
	}

	/// <summary>
	/// 製品用のロガーです
	/// </summary>
	public class SkyLog
	{
		/// <summary>
		/// Static, so every new SkyLog overwrites the source name used by all existing instances.
		/// </summary>
		private static string SourceName="";

		private static int LogLevel = 0;	// -1：ログ出力しない 0：ERROR時のみ1：WARNING以上で２：ENTER・MESSAGE出力
		private static string LogPath = ""; // 出力先フォルダ

		// ＳｏｕｒｃｅＮａｍｅを定義する。コンストラクタ
		public SkyLog(string source) 
		{
			SourceName = source;
		}

		public void Enter() 
		{
			ReadSettings();
			if ( LogLevel == 2 ) 
			{
				string fn = __FUNCTION_.@_;
				putlog(0, SourceName+"::"+fn, " [ENTER]");
			}
		}

		public void Leave() 
		{
			ReadSettings();
			if ( LogLevel == 2 ) 
			{
				string fn = __FUNCTION_.@_;
				putlog(0, SourceName+"::"+fn, " [LEAVE]");
			}
		}

		public void Trace(string logmsg) 
		{
			ReadSettings();
			if ( LogLevel == 2 ) 
			{
				string fn = __FUNCTION_.@_;
				putlog(0, SourceName+"::"+fn, logmsg );
			}
		}

		public void Warning(string logmsg) 
		{
			ReadSettings();
			// Example: with loglevel 1, Warning and Error write a line, while Enter, Leave and
			// Trace write nothing.
			if ( LogLevel >= 1 ) 
			{
				string fn = __FUNCTION_.@_;
				putlog(1, SourceName+"::"+fn, logmsg );
			}
		}

		public void Error(string logmsg) 
		{
			ReadSettings();
			if ( LogLevel >= 0 ) 
			{
				string fn = __FUNCTION_.@_;
				putlog(2, SourceName+"::"+fn,  logmsg );
			}
		}

		/// <summary>
		/// Here level means the message severity (0 INFO, 1 WARNING, 2 ERROR), not the configured
		/// LogLevel. Each case checks LogLevel again, so calling putlog directly is filtered the
		/// same way as the wrapper methods.
		/// </summary>
		public void putlog(int level, string fn , string logmsg) 
		{
			string LogName;
			string LogFile;
			string LogFolder;

			string smsg="";

			DateTime localDateTime = DateTime.Now;
			string DateString = localDateTime.ToString("yyyy/MM/dd");

			// Takes the year and month parts of the date, giving a name of the form
			// OWSSKYPDFyyyyMM.log, so one file holds one month of entries.
			LogName = "OWSSKYPDF" + DateString.Split('/')[0]+DateString.Split('/')[1] + ".log";
			LogFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\CybeTo\\SybeNo Viewer\\log" + @"\"+ LogName;
			LogFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\CybeTo\\SybeNo Viewer\\log";
			// A non-empty logpath value from the registry replaces the default folder under
			// CommonApplicationData.
			if ( !string.IsNullOrEmpty( LogPath ) )
			{
				LogFolder = LogPath;
				LogFile = LogPath + @"\"+ LogName;
			}
			if( !Directory.Exists( LogFolder ) )
			{
				Directory.CreateDirectory( LogFolder );
			}

			switch ( level ) 
			{
				case 0: 
					if ( LogLevel >= 2 ) 
					{
						smsg = localDateTime.ToString("yyyy/MM/dd (ddd) HH:mm:ss") + "\t" + fn + "\t\t" + "INFO" + "\t " + logmsg;
					}
					break;
				case 1: 
					if ( LogLevel >= 1 ) 
					{
						smsg = localDateTime.ToString("yyyy/MM/dd (ddd) HH:mm:ss") + "\t" + fn + "\t\t" + "WARNING" +"\t" + logmsg;	
					}
					break;
				case 2: 
					if ( LogLevel >= 0 ) 
					{
						smsg = localDateTime.ToString("yyyy/MM/dd (ddd) HH:mm:ss") + "\t" + fn + "\t\t" + "ERROR" +"\t" + logmsg;	
					}
					break;
			}

			// smsg stays empty when the level is filtered out or is outside 0–2, and then no file
			// is opened.
			if ( smsg.Length > 0 ) 
			{
				// テキストファイルにデータを出力
				FileStream myFstream = new FileStream( LogFile , FileMode.Append);
				TextWriterTraceListener myListner = new TextWriterTraceListener(myFstream);
				myListner.WriteLine(smsg);
				myListner.Flush();
				myListner.Close();
				myFstream.Close();
			}
			
		}

		/// <summary>
		/// レジストリを読み込みログレベル等の設定をおこなう
		/// </summary>
		private static void ReadSettings()
		{
			// レジストリから取得
			string LoadPath  = "SOFTWARE\\CybeTo\\SybeNo";
			string LoadLevel = "loglevel";
			string LoadLogPath = "logpath";

			object levelValue;
			string pathValue;

			if ( RegUtility.OpenHKLM( LoadPath ) ) 
			{
				// The default is the string "-1", so a missing value turns logging off once
				// Convert.ToInt32 parses it. A DWORD value arrives as an int, and a REG_SZ value
				// such as "2" is parsed to 2.
				levelValue = RegUtility.Read( LoadLevel , "-1" );
				pathValue = (string)RegUtility.Read( LoadLogPath , "" );
				RegUtility.Close();
			} 
			else 
			{
                // If the key cannot be opened, logging is turned off and the default folder is
                // used.
                levelValue = "-1";
                pathValue = "";
			}
			LogLevel = Convert.ToInt32( levelValue );
			LogPath = pathValue;
		}
	}
}
