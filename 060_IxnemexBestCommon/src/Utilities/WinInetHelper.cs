/*
 * Sets WinInet options by calling InternetSetOption with a zero handle. One call stops cookies
 * from being persisted and the other ends the browser session. A private overload copies an
 * optional int into unmanaged memory and returns the native result, or false on any exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixnemex.Best.Common.Utilities
{
    public static class WinInetHelper
    {
        private const int INTERNET_OPTION_SUPPRESS_BEHAVIOR = 81;
        private const int INTERNET_SUPPRESS_COOKIE_PERSIST = 3;
        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetSetOption(int hInternet, int dwOption,
        IntPtr lpBuffer, int dwBufferLength);
        public static bool SupressCookiePersist()
        {
            return InternetSetOption(INTERNET_OPTION_SUPPRESS_BEHAVIOR, INTERNET_SUPPRESS_COOKIE_PERSIST);
        }

        public static bool EndBrowserSession()
        {
            // A null value means no buffer is passed: the pointer stays zero and the length stays
            // 0.
            return InternetSetOption(INTERNET_OPTION_END_BROWSER_SESSION, null);
        }

        private static bool InternetSetOption(int dwOption, int? optionValue)
        {
            IntPtr optionPtr = IntPtr.Zero;
            int size = 0;
            try
            {
                if (optionValue.HasValue)
                {
                    size = Marshal.SizeOf(typeof(int));
                    optionPtr = Marshal.AllocCoTaskMem(size);
                    Marshal.WriteInt32(optionPtr, optionValue.Value);

                }

                // The handle is 0, so the option is not tied to any specific internet handle.
                return InternetSetOption(0, dwOption, optionPtr, size);
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs after the return value is computed, so the buffer is freed on both
                // success and failure.
                if (optionPtr != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(optionPtr);
                }
            }

            return false;

        }
    }
}
