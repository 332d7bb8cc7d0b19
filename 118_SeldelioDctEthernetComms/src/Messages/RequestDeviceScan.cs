/*
 * Builds and parses a device-scan request, which is a MessageHeader followed by a 4-byte IPv4
 * subnet mask. Initialize splits a received frame at the header size, hands the first part to the
 * base header and marshals the rest into DetailDataStructure. ToByteArray writes the same layout
 * back out: the header bytes, then the mask bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Seldelio.DctEthernetComms.Messages
{
    public class RequestDeviceScan : MessageHeader
    {
        #region Constant Defines
        /// <summary>
        /// Byte length of an IPv4 address; it sizes the marshalled array in DetailDataStructure.
        /// </summary>
        protected const int ipAddressSize = 4;
        #endregion

		public IPAddress ClientSubnetMask { get { return clientSubnetMask; } set { clientSubnetMask = value; } }

		#region Member Variables
		/// <summary>
		/// Length of the detail section after the header: one subnet mask of ipAddressSize bytes.
		/// </summary>
		protected int detailTotalDataSize = 4;
		protected IPAddress clientSubnetMask = IPAddress.Parse("0.0.0.0");
		#endregion
		
		#region Constructors
        /// <summary>
        /// Private, so callers cannot create the message without supplying a mask.
        /// </summary>
        private RequestDeviceScan() { }
        public RequestDeviceScan(Version version,IPAddress clientSubNet,bool sentAsBroadcast)
        {
			ClientSubnetMask = clientSubNet;
            SentAsBroadcast = sentAsBroadcast;
            this.MsgType = "REQ Details";
            this.MsgCode = 'R';
        }
        #endregion

        #region Initialize
        public void Initialize(byte[] frame)
        {
            // For a frame of headerTotalDataSize + 4 bytes, the first part goes to the base header
            // and the last 4 bytes are the mask.
            byte[] inArray = frame.Take(headerTotalDataSize).ToArray();
			byte[] inArray2 = frame.Skip(headerTotalDataSize).ToArray();

			base.Initialize(inArray);
			// Marshals the first detailTotalDataSize bytes of the remainder into the struct's
			// fixed 4-byte array.
			DetailDataStructure respFromClient = (DetailDataStructure)RawDataToObject(ref inArray2, typeof(DetailDataStructure),detailTotalDataSize);
			this.clientSubnetMask = new IPAddress(respFromClient.subnetClient);
        }
        #endregion

		#region ToByteArray
		public byte[] ToByteArray()
        {
            List<byte> returnData = base.ToByteArray().ToList();
            returnData.AddRange(clientSubnetMask.GetAddressBytes());
            return returnData.ToArray();
        }
		#endregion

		#region Custom Types
		/// <summary>
		/// Sequential layout with Pack = 1 gives no padding, so the struct occupies exactly the 4
		/// mask bytes of the frame.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
		internal class DetailDataStructure
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = ipAddressSize)]
			public byte[] subnetClient = new byte[ipAddressSize];
		}
		#endregion
    }
}
