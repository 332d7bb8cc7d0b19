using System;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Bindings
{
    /// <summary>
    /// Combines several Windows checks to report whether a debugger is attached to this process.
    /// </summary>
    internal sealed class DebuggerDetector
    {
        /// <summary>
        /// 0x0010 plus 0x400 combines PROCESS_VM_READ with PROCESS_QUERY_INFORMATION.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true)]
        static internal extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        static internal extern int CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true, CharSet = CharSet.Auto)]
        static internal extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// These overloads all bind to GetProcAddress. Each one has the marshaller turn the
        /// returned pointer into a different delegate type, which is null when the export is not
        /// found.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        static internal extern QueryProcessInformationDelegate GetProcAddressQueryProcessInformation(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        static internal extern QueryDebugPortDelegate GetProcAddressQueryDebugPort(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        static internal extern OutputDebugStringDelegate GetProcAddressOutputDebugString(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        static internal extern IsDebuggerPresentDelegate GetProcAddressIsDebuggerPresent(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        static internal extern CheckRemoteDebuggerPresentDelegate GetProcAddressCheckRemoteDebugger(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, ExactSpelling = true)]
        static internal extern EnumWindowsDelegate GetProcAddressEnumWindows(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        static internal extern uint GetCurrentProcessId();

        internal delegate int IsDebuggerPresentDelegate();

        internal delegate int CheckRemoteDebuggerPresentDelegate(IntPtr hProcess, ref int pbDebuggerPresent);

        internal delegate int QueryDebugPortDelegate(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);

        internal delegate int QueryProcessInformationDelegate(IntPtr ProcessHandle, int ProcessInformationClass, ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);

        internal delegate void OutputDebugStringDelegate([MarshalAs(UnmanagedType.LPStr)] string lpOutputString);

        internal delegate int WindowEnumProc(IntPtr wnd, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        static internal extern int GetClassName(IntPtr hWnd,
            System.Text.StringBuilder lpClassName, int nMaxCount);

        internal delegate int EnumWindowsDelegate(WindowEnumProc lpEnumFunc,
            IntPtr lParam);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        static internal extern void SetLastError(uint dwErrCode);

        [StructLayout(LayoutKind.Sequential)]
        internal sealed class ProcessBasicInformation
        {
            internal IntPtr ExitStatus;
            internal IntPtr PebBaseAddress;
            internal IntPtr AffinityMask;
            internal IntPtr BasePriority;
            internal IntPtr UniqueProcessId;
            internal IntPtr InheritedFromUniqueProcessId;
        }

        static internal uint ReturnLengthScratch;
        static internal uint ProcessIdScratch;
        static internal int ClassNameLength;
        private static bool helperException;

        /// <summary>
        /// A 255-character buffer holds any window class name. Longer class names are not allowed
        /// by Windows.
        /// </summary>
        static internal string GetWindowClassName(IntPtr wnd)
        {
            StringBuilder builder = new StringBuilder(255);
            int num = GetClassName(wnd, builder, builder.Capacity);
            return builder.ToString();
        }

        /// <summary>
        /// This is an EnumWindows callback. Returning 0 stops the enumeration at the first OLE
        /// window class that matches, and 1 keeps it going.
        /// </summary>
        private static int Callback(IntPtr wnd, IntPtr lParam)
        {
            string[] arrSearchFor = { "OLEChannelWnd", "OleMainThreadWndClass" };
            string szClassName = GetWindowClassName(wnd);
            foreach (string s in arrSearchFor)
            {
                if (string.Compare(szClassName, s) == 0)
                {
                    helperException = true;
                    return 0;
                }
            }
            return 1;
        }

        /// <summary>
        /// Throws instead of returning. The caller cannot carry on without handling the exception.
        /// </summary>
        static internal void ThrowIfDebugged()
        {
            if (IsBeingDebugged())
            {
                string message = "BEBEBEDACACA";
                throw new Exception(string.Format("This application is not intended to be debugged. Please close your debugger and try again.\n\n{0}", message, ""));
            }
        }

        /// <summary>
        /// Checks run from cheapest to most expensive, and the first positive result returns true.
        /// Any exception is swallowed, so a check that fails counts as not debugged.
        /// </summary>
        static internal bool IsBeingDebugged()
        {
            try
            {
                // This managed check only sees managed debuggers. The native checks below cover
                // the others.
                if (System.Diagnostics.Debugger.IsAttached)
                    return true;

                IntPtr ntdll = LoadLibrary("kernel32.dll");
                IsDebuggerPresentDelegate procIsDbg = GetProcAddressIsDebuggerPresent(ntdll, "IsDebuggerPresent");
                if (procIsDbg != null)
                {
                    // A nonzero return is how Win32 marks a BOOL as true.
                    if (procIsDbg() != 0)
                        return true;
                }
                uint pid = GetCurrentProcessId();
                // If the handle cannot be opened, the remote-debugger check is skipped rather than
                // treated as a positive result.
                IntPtr hProcess = OpenProcess(0x0010 + 0x400, 0, pid);
                if (hProcess != IntPtr.Zero)
                {
                    CheckRemoteDebuggerPresentDelegate procCheckRemoteDbg = GetProcAddressCheckRemoteDebugger(ntdll, "CheckRemoteDebuggerPresent");

                    if (procCheckRemoteDbg != null)
                    {
                        int pbDebug = 0;

                        // pbDebug only counts when the call itself succeeds, which is a nonzero
                        // return.
                        if (procCheckRemoteDbg(hProcess, ref pbDebug) != 0)
                        {
                            if (pbDebug != 0)
                                return true;
                        }
                    }

                    try { CloseHandle(hProcess); }
                    catch { /* do nothing if can't close handle */ }
                }
                bool usevar = false;

                // Any managed exception from closing this handle value is taken as a sign of
                // debugging.
                try { CloseHandle((IntPtr)666); }
                catch
                {
                    usevar = true;
                }

                if (usevar)
                    return true;

                IntPtr hModule;
                OutputDebugStringDelegate ouputDebugstring;

                try
                {
                    hModule = LoadLibrary("kernel32.dll");

                    ouputDebugstring = GetProcAddressOutputDebugString(hModule, "OutputDebugStringA");
                    if (ouputDebugstring != null)
                    {
                        // The last-error value is set before the call so it can be compared
                        // afterwards. Nothing reads it here, so this step never changes the
                        // result.
                        SetLastError(32366);
                        ouputDebugstring("ABCDE");

                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
