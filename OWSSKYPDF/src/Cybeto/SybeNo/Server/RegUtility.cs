/*
 * Wraps the Win32 registry functions in advapi32 for read-only access through one shared static
 * key handle. A caller first opens a subkey under HKLM or HKCU with OpenHKLM or OpenHKCU, which
 * store the handle in hKey. Read then queries named values under that handle, and Close releases
 * it. Because the handle is one static field, only one key is open at a time, and a later open
 * overwrites the stored handle. Both open methods ask for read access in the 64-bit registry view.
 */
using System;
using System.Runtime.InteropServices;

namespace Cybeto.SybeNo.Server
{
	internal class RegUtility
	{
		// HKEY型
		public static UIntPtr HKEY_CURRENT_USER  = (UIntPtr)unchecked((UInt32)0x80000001);
		public static UIntPtr HKEY_LOCAL_MACHINE = (UIntPtr)unchecked((UInt32)0x80000002);

		// regsam型
		public static int KEY_QUERY_VALUE = 0x0001;
		public static int KEY_READ = 0x20019;
		public static int KEY_SET_VALUE = 0x0002;
		public static int KEY_CREATE_SUB_KEY = 0x0004;
		public static int KEY_ENUMERATE_SUB_KEYS = 0x0008;
		/// <summary>
		/// Selects the 64-bit registry view, so a 32-bit process reads the same keys as a 64-bit
		/// one instead of the redirected WOW6432Node copy.
		/// </summary>
		public static int KEY_WOW64_64KEY = 0x0100;
		public static int KEY_WOW64_32KEY = 0x0200;
	
		/// <summary>
		/// Handle shared by the open methods, Read and Close; Read is only meaningful after a
		/// successful open.
		/// </summary>
		private static UIntPtr hKey = UIntPtr.Zero; // HKEY

		/// <summary>
		/// レジストリのkeyを開く
		/// </summary>
		/// <param name="hKey"></param>
		/// <param name="subKey"></param>
		/// <param name="options"></param>
		/// <param name="sam"></param>
		/// <param name="phkResult"></param>
		/// <returns></returns>
		[DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern int RegOpenKeyExW(
			UIntPtr hKey,
			string subKey,
			uint options,
			int sam,
			out UIntPtr phkResult);

		/// <summary>
		/// レジストリのキーを順番に列挙する
		/// </summary>
		/// <param name="keyBase"></param>
		/// <param name="index"></param>
		/// <param name="nameBuffer"></param>
		/// <param name="bufferLength"></param>
		/// <returns></returns>
		[DllImport("advapi32.dll", CharSet=CharSet.Unicode)]
		private static extern int RegEnumKeyW(
			UIntPtr keyBase,
			int index,
			System.Text.StringBuilder nameBuffer,
			int bufferLength);

		/// <summary>
		/// 先に開いたkeyに含まれる値を取得する
		/// </summary>
		/// <param name="hKey"></param>
		/// <param name="lpValueName"></param>
		/// <param name="lpReserved"></param>
		/// <param name="lpType"></param>
		/// <param name="lpData"></param>
		/// <param name="lpcbData"></param>
		/// <returns></returns>
        [DllImport("advapi32.dll", EntryPoint = "RegQueryValueExW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int RegQueryValueEx(
			UIntPtr hKey,
            string lpValueName,
            int lpReserved, 
			out uint lpType,
			System.Text.StringBuilder lpData,
			ref uint lpcbData
            );		

		// RegistryValueKindの検出に利用する
        [DllImport("advapi32.dll", EntryPoint = "RegQueryValueEx", SetLastError = true)]
        private static extern uint RegQueryValueEx(
			UIntPtr hKey,
			string lpValueName,
            int lpReserved, 
			ref Microsoft.Win32.RegistryValueKind lpType,
            IntPtr lpData, ref int lpcbData
            );

		/// <summary>
		/// 先に開いたkeyをクローズする
		/// </summary>
		/// <param name="hKey"></param>
		/// <returns></returns>
		[DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern int RegCloseKey(
			UIntPtr hKey);

		/// <summary>
		/// HKLMのレジストリを開く
		/// </summary>
		/// <param name="subkey"></param>
		/// <returns></returns>
		public static bool OpenHKLM(string subkey)
		{
			// A result of 0 is ERROR_SUCCESS; any other code means the key is missing or access
			// was denied, and the caller gets false.
			if ( RegOpenKeyExW(HKEY_LOCAL_MACHINE, subkey , 0, (KEY_READ | KEY_WOW64_64KEY) , out hKey) == 0) 
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// HKCUのレジストリを開く
		/// </summary>
		/// <param name="subkey"></param>
		/// <returns></returns>
		public static bool OpenHKCU(string subkey)
		{
			if ( RegOpenKeyExW(HKEY_CURRENT_USER, subkey , 0, (KEY_READ | KEY_WOW64_64KEY) , out hKey) == 0) 
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// レジストリの値を読み込む汎用関数
		/// 設定値が無い場合は、初期値を返す
		/// </summary>
		/// <param name="subkey"></param>
		/// <param name="defvalue"></param>
		/// <returns></returns>
		public static object Read(string subkey, object defvalue)
		{
			// Reads one named value under the open key with the usual two-call pattern. The first
			// query passes no buffer and gets back the byte size and kind; the second fills a
			// buffer of that size. A missing value (non-zero result) or a zero size gives
			// defvalue. Only String, DWord and QWord are converted, and every other kind returns
			// null.
			uint iResult = 0;
			IntPtr dataPtr = IntPtr.Zero;
			int iSize = 0;

			Microsoft.Win32.RegistryValueKind regValueKind = Microsoft.Win32.RegistryValueKind.Unknown;

			try
			{
				// まずはデータ領域リ長さを取得する
				iResult = RegQueryValueEx(hKey, subkey, 0, ref regValueKind, IntPtr.Zero, ref iSize);
				// Covers a value name that does not exist, which returns a non-zero code before
				// any memory is allocated.
				if (iSize == 0 || iResult != 0)
				{
					return defvalue;
				}

				// データ領域確保
				dataPtr = Marshal.AllocHGlobal(iSize);

				// データ領域リ取得
				iResult = RegQueryValueEx(hKey, subkey, 0, ref regValueKind, dataPtr, ref iSize);

				if (iSize == 0 || iResult != 0)
				{
					return defvalue;
				}

				// 値取得
				switch (regValueKind)
				{
					case Microsoft.Win32.RegistryValueKind.String:
						// This overload declares no CharSet, so it binds to the ANSI entry point
						// RegQueryValueExA. The string bytes are therefore ANSI, and the read
						// stops at the stored terminating null.
						return Marshal.PtrToStringAnsi(dataPtr);
					case Microsoft.Win32.RegistryValueKind.DWord:
						// A DWORD value has a size of 4 and is read as Int32; a QWORD value has a
						// size of 8 and is read as Int64.
						return Marshal.ReadInt32(dataPtr);
					case Microsoft.Win32.RegistryValueKind.QWord:
						return Marshal.ReadInt64(dataPtr);
				}
			}
			finally
			{
				// 解放
				if (dataPtr != IntPtr.Zero)
				{
					// Runs on every exit, including the early defvalue returns and the typed
					// returns, so the buffer is released once it has been allocated.
					Marshal.FreeHGlobal(dataPtr);
				}
			}

			return null;

		}

		/// <summary>
		/// レジストリのアクセスの終了
		/// </summary>
		/// <returns></returns>
		public static void Close()
		{
			// Skips closing when no key was ever opened, because hKey still holds its initial
			// zero.
			if (hKey != UIntPtr.Zero) 
			{
				RegCloseKey(hKey);
			}
		}


	}
}
