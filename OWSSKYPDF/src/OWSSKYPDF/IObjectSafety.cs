/*
 * Declares the COM IObjectSafety interface and a base class that answers it. The answer always
 * reports the flags for untrusted callers and untrusted data as both supported and enabled, for
 * any interface ID. Requests to change these options are accepted and ignored.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace OWSSKYPDF
{
    [ComImport, Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectSafety
	{
        /// <summary>
        /// PreserveSig makes each method's return value pass straight through as its status code,
        /// with no translation into exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions);
	}

    [ComVisible(true), Serializable]
    public enum ObjectSafetyOptions : int
    {
        /// <summary>
        /// Bit flags that are combined with OR, both in the options field and in the method
        /// arguments.
        /// </summary>
        INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
        INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
        INTERFACE_USES_DISPEX = 0x00000004,
        INTERFACE_USES_SECURITY_MANAGER = 0x00000008
    }

    public class IObjectSafetyImpl : IObjectSafety
    {
        private ObjectSafetyOptions m_options = ObjectSafetyOptions.INTERFACESAFE_FOR_UNTRUSTED_CALLER | ObjectSafetyOptions.INTERFACESAFE_FOR_UNTRUSTED_DATA;

        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            // m_options is 1 | 2 = 3, so both out values are 3 whatever iid is asked about.
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;
        }

        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            // Returns 0 (S_OK) without storing anything, so later Get calls still report the same
            // flags.
            return 0;
        }
    }
}
