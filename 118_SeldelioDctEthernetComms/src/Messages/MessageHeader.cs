using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Seldelio.DctEthernetComms.Messages
{
    /// <summary>
    /// The 28-byte header that starts every message on the wire: the message type as ASCII text
    /// (26 bytes, zero padded, "REQ ..." for requests and "RES ..." for replies), the one-byte
    /// message code and a broadcast flag.
    /// </summary>
    public class MessageHeader
    {
        #region Constant Defines
        protected const int headerTotalDataSize = 28;
        protected const int msgTypeSize = 26;
        #endregion

        public string MsgType { get; set; }
        public char MsgCode { get; set; }
        public bool SentAsBroadcast { get; set; }

        #region Constructors
        public MessageHeader()
        {
            MsgType = string.Empty;
        }

        public MessageHeader(byte[] frame)
            : this()
        {
            Initialize(frame);
        }
        #endregion

        #region Initialize
        public void Initialize(byte[] frame)
        {
            HeaderDataStructure header = (HeaderDataStructure)RawDataToObject(ref frame, typeof(HeaderDataStructure), headerTotalDataSize);
            MsgType = BytesToString(header.msgType);
            MsgCode = (char)header.msgCode;
            SentAsBroadcast = header.broadcast != 0;
        }
        #endregion

        #region ToByteArray
        public byte[] ToByteArray()
        {
            List<byte> returnData = new List<byte>();
            returnData.AddRange(StringToBytes(MsgType, msgTypeSize));
            returnData.Add((byte)MsgCode);
            returnData.Add((byte)(SentAsBroadcast ? 1 : 0));
            return returnData.ToArray();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Maps the first size bytes of rawData onto a new instance of a sequential, Pack = 1 type.
        /// </summary>
        protected static object RawDataToObject(ref byte[] rawData, Type type, int size)
        {
            if (rawData == null || rawData.Length < size)
            {
                throw new ArgumentException("Message too short: " + (rawData == null ? 0 : rawData.Length) + " bytes, " + size + " expected.");
            }
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(rawData, 0, buffer, size);
                return Marshal.PtrToStructure(buffer, type);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        protected static string BytesToString(byte[] bytes)
        {
            int end = Array.IndexOf(bytes, (byte)0);
            return Encoding.ASCII.GetString(bytes, 0, end < 0 ? bytes.Length : end);
        }

        protected static byte[] StringToBytes(string text, int size)
        {
            byte[] bytes = new byte[size];
            byte[] textBytes = Encoding.ASCII.GetBytes(text ?? string.Empty);
            Array.Copy(textBytes, bytes, Math.Min(textBytes.Length, size));
            return bytes;
        }
        #endregion

        #region Custom Types
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal class HeaderDataStructure
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = msgTypeSize)]
            public byte[] msgType = new byte[msgTypeSize];
            public byte msgCode;
            public byte broadcast;
        }
        #endregion
    }
}
