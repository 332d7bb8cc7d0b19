using System;

namespace Ixnemex.Communication.BT
{
	public class BTOpenFailedEventArgs : EventArgs
	{
		/// <summary>
		/// Nonzero error code that the client reported when the connect failed; the BLE provider
		/// gives 0x10000 when its service setup after the connect did not complete.
		/// </summary>
		public readonly int ErrorCode;

		public BTOpenFailedEventArgs(int errorCode)
		{
			ErrorCode = errorCode;
		}
	}
}
