using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Text;
using Microsoft.Win32.SafeHandles;

namespace Ixnemex.Communication.IO
{
    /// <summary>
    /// A SerialPort that clears the driver's abort-on-error flag before opening and raises its own
    /// DataReceived event.
    /// </summary>
    public class SerialPortEx : SerialPort, ISerialPort
    {
        #region Constants

        private const int FILE_TYPE_UNKNOWN = 0x0000;

        private const int FILE_TYPE_CHAR = 0x0002;

        private const int GENERIC_READ = unchecked((int)0x80000000);

        private const int GENERIC_WRITE = 0x40000000;

        private const int OPEN_EXISTING = 3;

        private const int FILE_FLAG_OVERLAPPED = 0x40000000;

        /// <summary>
        /// As specified in the device control block
        /// </summary>
        private const int DcbFlagAbortOnError = 14;

        /// <summary>
        /// Number of Retries before processing a failure on GetCommState.
        /// </summary>
        private const int CommStateRetries = 10;

        #endregion

        #region DCB structure

        /// <summary>
        /// Field order and sizes follow the Win32 DCB layout because the struct is passed to
        /// GetCommState and SetCommState by reference.
        /// </summary>
        private struct Dcb
        {
            public readonly uint DCBlength;
            public readonly uint BaudRate;

            /// <summary>
            /// Bit-field of flags
            /// </summary>
            public uint Flags;

            public readonly ushort wReserved;
            public readonly ushort XonLim;
            public readonly ushort XoffLim;
            public readonly byte ByteSize;
            public readonly byte Parity;
            public readonly byte StopBits;
            public readonly byte XonChar;
            public readonly byte XoffChar;
            public readonly byte ErrorChar;
            public readonly byte EofChar;
            public readonly byte EvtChar;
            public readonly ushort wReserved1;
        }

        private struct Comstat
        {
            public readonly uint Flags;
            public readonly uint cbInQue;
            public readonly uint cbOutQue;
        }

        #endregion

        #region Win32 API declarations

        /// <summary>
        /// Formats a message string. 
        /// The function requires a message definition as input. The definition can come from a
        /// buffer passed into the function. It can come from a message table resource in an
        /// already-loaded module. Or the caller can ask the function to search the system's
        /// message table resource(s) for the message definition. The function finds the
        /// message definition in a message table resource based on a message identifier and
        /// a language identifier. The function copies the formatted message text to an output
        /// buffer, processing any embedded insert sequences if requested.
        /// </summary>
        /// <param name="dwFlags">Flags</param>
        /// <param name="lpSource">Message Source</param>
        /// <param name="dwMessageId">Message Id</param>
        /// <param name="dwLanguageId">Language Id</param>
        /// <param name="lpBuffer">Buffer</param>
        /// <param name="nSize">Buffer Size</param>
        /// <param name="arguments">Arguments</param>
        /// <returns>Formatted Message</returns>
        [DllImport("kernel32.dll", EntryPoint = "FormatMessage", CharSet = CharSet.Auto, SetLastError = true)]
        [ResourceExposure(ResourceScope.None)]
        [return: MarshalAs(UnmanagedType.U4)]
        private static extern int FormatMessage(
            [In][MarshalAs(UnmanagedType.U4)] int dwFlags,
            [In] HandleRef lpSource,
            [In][MarshalAs(UnmanagedType.U4)] int dwMessageId,
            [In][MarshalAs(UnmanagedType.U4)] int dwLanguageId,
            [Out] StringBuilder lpBuffer,
            [In][MarshalAs(UnmanagedType.U4)] int nSize,
            [In] IntPtr arguments);

        /// <summary>
        /// Fills the specified Communication Control Block with values specified in the
        /// device control block pointed to by lpDcb.
        /// </summary>
        /// <param name="hFile">Unsafe File Handle</param>
        /// <param name="lpDcb">Device Control Block</param>
        /// <returns>Result</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetCommState", CharSet = CharSet.Auto, SetLastError = true)]
        [SecurityCritical]
        [ResourceExposure(ResourceScope.None)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetCommState(
            [In] SafeFileHandle hFile,
            [In, Out][MarshalAs(UnmanagedType.Struct)] ref Dcb lpDcb);

        /// <summary>
        /// Specifies a device control block (a DCB structure) to configure the
        /// specified Communication Control Block.
        /// </summary>
        /// <param name="hFile">Unsafe file handle</param>
        /// <param name="lpDcb">Device Control Block</param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "SetCommState", CharSet = CharSet.Auto, SetLastError = true)]
        [SecurityCritical]
        [ResourceExposure(ResourceScope.None)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetCommState(
            [In] SafeFileHandle hFile,
            [In][MarshalAs(UnmanagedType.Struct)] ref Dcb lpDcb);

        /// <summary>
        /// Clears the specified Communication Control Block
        /// </summary>
        /// <param name="hFile">Unsafe file handle</param>
        /// <param name="lpErrors">Error flags</param>
        /// <param name="lpStat">Status</param>
        /// <returns>Result</returns>
        [DllImport("kernel32.dll", EntryPoint = "ClearCommError", CharSet = CharSet.Auto, SetLastError = true)]
        [SecurityCritical]
        [ResourceExposure(ResourceScope.None)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool ClearCommError(
            [In] SafeFileHandle hFile,
            [In, Out][MarshalAs(UnmanagedType.U4)] ref int lpErrors,
            [In, Out][MarshalAs(UnmanagedType.Struct)] ref Comstat lpStat);

        /// <summary>
        /// CreateFile is primarily used to create or open a file or other I/O object and returns a
        /// handle that can be used to access the object.
        /// If you want ReadFile and WriteFile to perform asynchronous I/O (FILE_FLAG_OVERLAPPED),
        /// you must here use the FILE_FLAG_OVERLAPPED flag.
        /// </summary>
        /// <param name="lpFileName"></param>
        /// <param name="dwDesiredAccess"></param>
        /// <param name="dwShareMode"></param>
        /// <param name="securityAttrs"></param>
        /// <param name="dwCreationDisposition"></param>
        /// <param name="dwFlagsAndAttributes"></param>
        /// <param name="hTemplateFile"></param>
        /// <returns>A unsafe file handle</returns>
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Auto, SetLastError = true)]
        [SecurityCritical]
        [ResourceExposure(ResourceScope.None)]
        private static extern SafeFileHandle CreateFile(
            string lpFileName,
            int dwDesiredAccess, int dwShareMode,
            IntPtr securityAttrs,
            int dwCreationDisposition,
            int dwFlagsAndAttributes,
            IntPtr hTemplateFile);

        /// <summary>
        /// Retrieves the file type of the specified file.
        /// </summary>
        /// <param name="hFile">handle of file</param>
        /// <returns>file type</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetFileType", SetLastError = true)]
        [SecurityCritical]
        [ResourceExposure(ResourceScope.None)]
        private static extern int GetFileType(SafeFileHandle hFile);

        #endregion Win32 API declarations

        /// <summary>
        /// Ein neues Datenpaket ist eingetroffen
        /// </summary>
        public new event DataRecivedEventHandler DataReceived;

        #region Eigenschaften

        /// <summary>
        /// Set, but not read anywhere in this class; Open always does the reset.
        /// </summary>
        public bool AdvancedPortResetEnabled { get; set; } = true;

        public SerialPortEx()
            : base()
        {
        }

        public SerialPortEx(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        { }

        public SerialPortEx(TransportConfigCom transportConfigCom)
           : base(transportConfigCom.Port, transportConfigCom.BaudRateAsInt, transportConfigCom.Parity, (int)transportConfigCom.DataBits, transportConfigCom.StopBits)
        { }

        #endregion

        #region von der Schnittstelle bereitgestellte Funktionen

        /// <summary>
        /// Öffnet eine neue Verbindung an der Seriellen Schnittstelle COM{n}
        /// </summary>
        [SecurityCritical]
        public new void Open()
        {
            // Opening twice would throw in SerialPort, so a second call is ignored.
            if (IsOpen)
            {
                return;
            }

            SafeFileHandle handle = null;
            try
            {
                // Initial das Güte Siegel, alles ist super wenn wir einen Hanle erhalten
                handle = CreateFile("\\\\.\\" + PortName, GENERIC_READ | GENERIC_WRITE,
                                   0, IntPtr.Zero, OPEN_EXISTING, FILE_FLAG_OVERLAPPED, IntPtr.Zero);
                if (!handle.IsInvalid)
                {
                    // Jetzt noch nachschauen das auch wirklich eine Schnittstelle ist
                    var fileType = GetFileType(handle);
                    // Serial port handles report FILE_TYPE_CHAR; FILE_TYPE_UNKNOWN is also
                    // accepted.
                    if ((fileType == FILE_TYPE_UNKNOWN) || (fileType == FILE_TYPE_CHAR))
                    {
                        // Puhh geschaft, nun haben wir endlich einen Handle auf die Serielle Schnittstelle
                        // jetzt getzt das Flag zurück
                        var dcb = new Dcb();
                        GetCommStateNative(handle, ref dcb);
                        // Clear the abort-on-error flag so that a communication error does not block further reads and writes
                        dcb.Flags &= ~(1u << DcbFlagAbortOnError);
                        SetCommStateNative(handle, ref dcb);
                    }
                    else
                    {
                        // Wir haben zwar ein Handle erhalten aber nicht auf eine Serielle Schnittstelle
                        throw new ArgumentException("Invalid Serial Port ('" + PortName + "')");
                    }
                }
                else
                {
                    // Hoppla, na dann sehen wir einmal nach was den hier überhaupt geschehen ist
                    // der Heraus gefundene Fehler wird dann umgewandelt und eineException erzeugt
                    WinIoError();
                }
            }
            catch (Exception ex)
            {
                // Failures in the reset are only reported, so base.Open below is still tried and
                // throws its own error if the port is unusable.
                Error.Instance.Report(ex);
            }
            finally
            {
                handle?.Close();
            }
            // Hooked before base.Open so no data event is missed; Close unhooks it, keeping open
            // and close in pairs without double handlers.
            base.DataReceived -= PortDataReceived;
            base.DataReceived += PortDataReceived;
            // Nun haben wir die Schnittstelle reseted also können wir jetzt die Schnittstelle Normal öffnen
            base.Open();
        }

        public new void Close()
        {
            base.DataReceived -= PortDataReceived;
            base.Close();
        }

        /// <summary>
        /// Löscht auch die letzten Byte welche noch im Empfangspuffer liegen geblieben sind.
        /// </summary>
        public void Flush()
        {
            try
            {
                if (IsOpen)
                {
                    var toRead = BytesToRead;
                    if (toRead > 0)
                    {
                        var data = new byte[toRead];
                        Read(data, 0, toRead);
                    }
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
            }
        }

        /// <summary>
        /// This is an native API call to get the current states
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="dcb"></param>
        [SecurityCritical]
        private void GetCommStateNative(SafeFileHandle handle, ref Dcb dcb)
        {
            // Each try first calls ClearCommError, because a pending comm error can make
            // GetCommState fail.
            var errorFlags = 0;
            var comstat = new Comstat();
            // Wir wiederholen den Aufruf nach fehler bis zu CommStateRetries
            for (var index = 0; index < CommStateRetries; index++)
            {
                // Zuerst hohlen wir uns die Error flags weil nur dann GCommState funktioniert
                if (!ClearCommError(handle, ref errorFlags, ref comstat))
                {
                    WinIoError();
                }
                // nun haben wir die error flegs konnen wir auch die Flags abfragen
                if (GetCommState(handle, ref dcb))
                {
                    // so und jetzt kann man raus, wenn das alles nciht geklappt hat....
                    break;
                }
                // 9 is the last index for CommStateRetries of 10, so the last failure throws; both
                // must change together.
                if (index == 9)
                {
                    WinIoError();
                }
            }
        }

        /// <summary>
        /// This is an native API call to set the current states
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="dcb"></param>
        [SecurityCritical]
        private void SetCommStateNative(SafeFileHandle handle, ref Dcb dcb)
        {
            var errorFlags = 0;
            var comstat = new Comstat();
            // We try the call up to 10 times giving windows time to clear the serial buffer on each try
            for (var index = 0; index < CommStateRetries; index++)
            {
                // first we clear the status of the port because a error could cause an exception...
                if (!ClearCommError(handle, ref errorFlags, ref comstat))
                {
                    WinIoError();
                }
                // execute the settings call
                if (SetCommState(handle, ref dcb))
                {
                    // fine we are done, leave the function
                    break;
                }
                if (index == 9)
                {
                    WinIoError();
                }
            }
        }

        /// <summary>
        /// Get the last Win32 error and translated into IO Exception.
        /// </summary>
        /// <exception cref="IOException">
        /// A exception with a human-reable error description.
        /// </exception>
        private void WinIoError()
        {
            var errorCode = Marshal.GetLastWin32Error();
            // 0x80070000 OR the Win32 code is the HRESULT form of that code; code 5 becomes
            // 0x80070005.
            throw new IOException(GetMessage(errorCode), unchecked((int)0x80070000 | errorCode));
        }

        /// <summary>
        /// Creates human readable IO Exceptions for the non managed .NET runtime environment.
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns>Message</returns>
        private string GetMessage(int errorCode)
        {
            String s = "Unknown error";
            StringBuilder sb = new StringBuilder(0x200);
            // The flags ask FormatMessage to read the system message table and to ignore inserts;
            // if it fails the text stays "Unknown error".
            if (FormatMessage((0x00001000 | 0x00000200), new HandleRef(null, IntPtr.Zero), errorCode, 0, sb, sb.Capacity, IntPtr.Zero) != 0)
            {
                s = sb.ToString();
            }
            return s;
        }

        #endregion

        #region COMM Events

        /// <summary>
        /// Raised by the serial port after data was placed in the receive buffer
        /// and forwarded as <see cref="DataReceived"/>.
        /// </summary>
        /// <remarks>
        /// This event is executet by a secondary thread, so you must invoke
        /// </remarks>
        private void PortDataReceived(object sender, SerialDataReceivedEventArgs sde)
        {
            // Runs on the SerialPort's event thread, so handlers that touch the UI must marshal
            // their work.
            DataReceived?.Invoke(this, sde);
        }

        #endregion COMM Events

        #region IFXWindowsPCPort Members

        int ISerialPort.ReadTimeout
        {
            get { return ReadTimeout; }
            set { ReadTimeout = value; }
        }

        string ISerialPort.PortName
        {
            get { return PortName; }
            set { PortName = value; }
        }

        bool ISerialPort.RtsEnable
        {
            get { return RtsEnable; }
            set { RtsEnable = value; }
        }

        int ISerialPort.BaudRate
        {
            get { return BaudRate; }
            set { BaudRate = value; }
        }

        bool ISerialPort.IsOpen
        {
            get { return IsOpen; }
        }

        int ISerialPort.ReadByte()
        {
            return ReadByte();
        }

        int ISerialPort.Read(byte[] buffer, int offset, int count)
        {
            return Read(buffer, offset, count);
        }

        int ISerialPort.BytesToRead
        {
            get { return BytesToRead; }
        }

        void ISerialPort.Write(byte[] buffer, int offset, int count)
        {
            Write(buffer, offset, count);
        }

        #endregion IFXWindowsPCPort Members
    }
}
