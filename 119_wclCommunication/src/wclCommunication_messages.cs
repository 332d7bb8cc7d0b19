/*
 * Defines the messages posted through the connection receivers: data, connect result, disconnect
 * reason and client-accept request. Each type keeps its payload in fields and implements Duplicate
 * by building a new message from the same values.
 */
using System;
using System.Threading;
using wclCommon;

namespace wclCommunication
{
	internal abstract class wclConnectionMessage : wclConnectionCategoryMessage
	{
		public const byte WCL_MSG_ID_CONNECTION_BASE = 0;
		public const byte WCL_MSG_ID_CONNECTION_DATA = 1;
		public const byte WCL_MSG_ID_CONNECTION_CLIENT_CONNECT = 2;
		public const byte WCL_MSG_ID_CONNECTION_CLIENT_DISCONNECT = 3;
		/// <summary>
		/// Message ids within the connection category; the MessageReceived overrides switch on
		/// these.
		/// </summary>
		public const byte WCL_MSG_ID_CONNECTION_CLIENT_ACCEPT = 4;

		public wclConnectionMessage(byte Id)
        : base(Id)
        {}
	}

	internal class wclConnectionDataMessage : wclConnectionMessage
	{
		private byte[] FData;

		public wclConnectionDataMessage(byte[] Data)
        : base(WCL_MSG_ID_CONNECTION_DATA)
        {
        	// Null or empty data is refused with wclEInvalidArgument, so handlers can read Data
        	// without checks.
        	if (Data == null)
			throw new wclEInvalidArgument();
			
			if (Data.Length == 0)
			throw new wclEInvalidArgument();

			FData = Data;
        }

		public byte[] Data
        {
            get {return FData;}
        }

        protected override object Duplicate()
        {
			return new wclConnectionDataMessage(FData);
        }
	}

	internal class wclClientConnectMessage : wclConnectionMessage
	{
		private int FError;

		public wclClientConnectMessage(int Error)
        : base(WCL_MSG_ID_CONNECTION_CLIENT_CONNECT)
        {
			FError = Error;
        }

		public int Error
        {
            get {return FError;}
        }

        protected override object Duplicate()
        {
			return new wclClientConnectMessage(FError);
        }
	}

	internal class wclClientDisconnectMessage : wclConnectionMessage
	{
		private int FReason;

		public wclClientDisconnectMessage(int Reason)
        : base(WCL_MSG_ID_CONNECTION_CLIENT_DISCONNECT)
        {
			FReason = Reason;
        }

		public int Reason
        {
            get {return FReason;}
        }

        protected override object Duplicate()
        {
			return new wclClientDisconnectMessage(FReason);
        }
	}

	internal class wclClientConnectionAcceptMessage : wclConnectionMessage
	{
		/// <summary>
		/// A class rather than a struct, so the handler and the waiting CreateNewClientConnection
		/// share one result object.
		/// </summary>
		public class ResultWrapper
		{
			public Int32 Result;
		}
			
		private ManualResetEvent FEvent;
		private Object FParams;
        private ResultWrapper FRes;

		public wclClientConnectionAcceptMessage(ManualResetEvent Event, ResultWrapper Res, Object Params)
        : base(WCL_MSG_ID_CONNECTION_CLIENT_ACCEPT)
        {
			FEvent = Event;
			FRes = Res;
			FParams = Params;
        }

		/// <summary>
		/// Drops references only; the event belongs to the caller that created it and is not closed
		/// here.
		/// </summary>
		protected override void Free()
		{
			FEvent = null;
			FParams = null;
			FRes = null;
		}

		/// <summary>
		/// The result is stored before the event is set, so the waiter reads it only after it is
		/// written.
		/// </summary>
		public void SetRes(Int32 Res)
		{
			FRes.Result = Res;
			FEvent.Set();
		}
		
		public Object Params
        {
            get {return FParams;}
        }

        /// <summary>
        /// The copy shares the same event and result object, so SetRes on either one wakes the same
        /// waiter.
        /// </summary>
        protected override object Duplicate()
        {
			return new wclClientConnectionAcceptMessage(FEvent, FRes, Params);
        }
	}
}
