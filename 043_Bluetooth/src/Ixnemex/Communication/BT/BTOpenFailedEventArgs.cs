using System;

namespace Ixnemex.Communication.BT
{
	public class BTOpenFailedEventArgs : EventArgs
	{
		/// <summary>
		/// Nonzero error code that the client reported when the connect failed.
		/// </summary>
		public readonly int ErrorCode;

		public BTOpenFailedEventArgs(int errorCode)
		{
			ErrorCode = errorCode;
		}
	}
}
