/*
 * Provides abstract client and server connection classes that run blocking transport work on a
 * dedicated thread and hand the results to MessageReceived through a wclMessageReceiver. A
 * client's thread calls HalConnect and posts the outcome. It then waits for the handler to
 * confirm, and runs HalCommunicate until a disconnect event is set; disconnecting sets that event,
 * joins the thread and raises OnConnect or OnDisconnect according to the previous state. A
 * server's thread runs HalPrepare and HalListen, and requests each new client by posting an accept
 * message and waiting until the handler has created, accepted and listed the client. Data
 * subclasses add buffer, write and receive routing, and a data processor can take over a client's
 * incoming data and split writes.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using wclCommon;

namespace wclCommunication
{
    /// <summary>
    /// Base for every connection: creates the message receiver, routes its OnMessage event to
    /// MessageReceived and records the managed id of the thread that ran the constructor.
    /// </summary>
    public abstract class wclCustomConnection
	{
		private wclMessageReceiver FReceiver;
		private Int32 FThreadId;

		public wclCustomConnection()
		        {
					FReceiver = new wclMessageReceiver();
					FReceiver.OnMessage += this.MessageReceived;
					
					// Captured once here, so ThreadId reports the constructing thread, not
					// whichever thread later calls Connect or Listen.
					FThreadId = Thread.CurrentThread.ManagedThreadId;
		        }

		public wclMessageReceiver Receiver
        {
            get {return FReceiver;}
        }

		public Int32 ThreadId
        {
            get {return FThreadId;}
        }

		/// <summary>
		/// Default handler does nothing; each override calls base first and then handles its own
		/// ids within the connection category.
		/// </summary>
		protected virtual void MessageReceived(wclMessage Message)
        {
			
        }
	}

    /// <summary>
    /// Client connection whose state moves csDisconnected, csPreparing, csConnecting, csConnected,
    /// csDisconnecting and back to csDisconnected; subclasses supply HalConnect and HalDisconnect
    /// and may override HalCommunicate.
    /// </summary>
    public abstract class wclClientConnection : wclCustomConnection
    {
        private wclClientState FState;
        private UInt32 FTimeout;

        /// <summary>
        /// Set by MessageReceived once a successful connect result is accepted; it releases the
        /// communication thread into HalCommunicate.
        /// </summary>
        private ManualResetEvent FConnectedEvent;
        /// <summary>
        /// Set by InternalDisconnect; passed to HalConnect and HalCommunicate so blocking transport
        /// work can stop, and it also ends the thread's wait on FConnectedEvent.
        /// </summary>
        private ManualResetEvent FDisconnectEvent;
        private Thread FThread;

        /// <summary>
        /// Runs on the communication thread with FDisconnectEvent as Event; 0 means connected, any
        /// other value is reported later through OnConnect.
        /// </summary>
        protected abstract Int32 HalConnect(WaitHandle Event);
        protected abstract Int32 HalDisconnect();

        private void CommunicationThread()
        {
        	Int32 Res = this.HalConnect(FDisconnectEvent);
            wclClientConnectMessage Msg = new wclClientConnectMessage(Res);
            try
            {
            	// The result is posted rather than acted on here, so the state change and
            	// OnConnect are handled by MessageReceived.
            	Receiver.Post(Msg, false);
            }
            finally
            {
            	Msg.Dispose();
            }
            
            // On a failed connect the thread ends without HalDisconnect; MessageReceived then sees
            // the error and calls InternalDisconnect, which joins the finished thread.
            if (Res == 0)
            {
            	// Index 0 means the handler accepted the connection; index 1 means a disconnect
            	// came first, so HalCommunicate is skipped but HalDisconnect still runs.
            	if (WaitHandle.WaitAny(new WaitHandle[]{FConnectedEvent, FDisconnectEvent}) == 0)
            	{
            		this.HalCommunicate(FDisconnectEvent);
            	}
            	this.HalDisconnect();
            }
        }

        /// <summary>
        /// Stops the thread, frees both events and then raises the callback that matches the state
        /// held on entry.
        /// </summary>
        protected void InternalDisconnect(Int32 Reason)
        {
        	wclClientState PrevState = FState;
        	// With csDisconnecting set, a Disconnect call meanwhile returns 0x00030001 and a late
        	// connect result is ignored by MessageReceived.
        	FState = wclClientState.csDisconnecting;
        	
        	Receiver.Close();

        	// Setting the event ends the thread's WaitAny or HalCommunicate; Join waits for
        	// HalDisconnect to finish before the events are closed, so the thread never uses a
        	// closed handle.
        	FDisconnectEvent.Set();
        	FThread.Join();

			FThread = null;
    		FDisconnectEvent.Close();
    		FDisconnectEvent = null;    		

    		FConnectedEvent.Close();
    		FConnectedEvent = null;

        	FState = wclClientState.csDisconnected;
        	
        	// A connected client gets OnDisconnect, a connecting one gets OnConnect with an error;
        	// any other previous state raises nothing.
        	switch (PrevState)
        	{
        		case wclClientState.csConnected:
					DoDisconnect(Reason);
        			break;
        		case wclClientState.csConnecting:
        			// Reason 0 here means a local Disconnect while connecting, so it is replaced
        			// by 0x00030006 and OnConnect never reports 0 for a connection that did not
        			// complete. Example: Disconnect() during csConnecting raises OnConnect(this,
        			// 0x00030006).
        			if (Reason == 0)
        				DoConnect(0x00030006);
        			else
						DoConnect(Reason);
        			break;
        	}
        }

        /// <summary>
        /// For subclasses to report that the transport closed; the posted message makes
        /// MessageReceived call InternalDisconnect with this Reason, which then reaches
        /// OnDisconnect or OnConnect.
        /// </summary>
        protected void NotifyClosed(Int32 Reason)
        {
            wclClientDisconnectMessage Msg = new wclClientDisconnectMessage(Reason);
			
            try
            {
            	Receiver.Post(Msg, false);
            }
            finally
            {
            	Msg.Dispose();
            }
        }

        protected override void MessageReceived(wclMessage Message)
        {
			base.MessageReceived(Message);
			
			// wclConnectionCategoryMessage.WCL_MSG_CONNECTION
			if (Message.Category == 8+1)
			{
        		switch (Message.Id)
        		{
					case wclConnectionMessage.WCL_MSG_ID_CONNECTION_CLIENT_CONNECT:
						// A connect result arriving in any other state, such as after Disconnect
						// has begun, is dropped.
						if (FState == wclClientState.csConnecting)
						{
							Int32 Error = ((wclClientConnectMessage)Message).Error;
							// A nonzero error goes to InternalDisconnect, which joins the finished
							// thread, frees the events and, since the state is still csConnecting,
							// raises OnConnect with that error.
							if (Error == 0)
							{	
								// State becomes csConnected before the event is set and OnConnect
								// runs, so handlers may already call data methods or Disconnect.
								FState = wclClientState.csConnected;
								FConnectedEvent.Set();
								
								this.DoConnect(Error);
							}
							else
								InternalDisconnect(Error);
						}
						break;
					case wclConnectionMessage.WCL_MSG_ID_CONNECTION_CLIENT_DISCONNECT:
						InternalDisconnect(((wclClientDisconnectMessage)Message).Reason);
						break;
        		}
			}
        }

        protected virtual void DoConnect(Int32 Error)
        {
            if (OnConnect != null)
                OnConnect(this, Error);
        }

        protected virtual void DoDisconnect(Int32 Reason)
        {
            if (OnDisconnect != null)
                OnDisconnect(this, Reason);
        }

        /// <summary>
        /// Default blocks until FDisconnectEvent is set; an override must return once Event is
        /// signalled, or the Join in InternalDisconnect cannot complete.
        /// </summary>
        protected virtual Int32 HalCommunicate(WaitHandle Event)
        {
        	Event.WaitOne();
        	return 0;
        }

        public wclClientConnection()
        {
        	FState = wclClientState.csDisconnected;
        	// Matches the default argument of Connect.
        	FTimeout = 10000;
        	FConnectedEvent = null;
        	FDisconnectEvent = null;
        	FThread = null;
        	OnConnect = null;
        	OnDisconnect = null;
        }

        /// <summary>
        /// Finalizer tries to disconnect; in any state other than connecting or connected,
        /// Disconnect only returns an error code.
        /// </summary>
        ~wclClientConnection()
        {
        	Disconnect();
        }

        /// <summary>
        /// Starts an asynchronous connect: 0 means the thread was started and the real outcome
        /// arrives later through OnConnect. Timeout 0 gives 0x00010000, and any state other than
        /// csDisconnected gives 0x00030000.
        /// </summary>
        public Int32 Connect(UInt32 Timeout = 10000)
        {
        	if (Timeout == 0)
        		return 0x00010000;

        	if (FState != wclClientState.csDisconnected)
        		return 0x00030000;

        	// csPreparing blocks a second Connect while resources are built; each failure below
        	// releases what was already created in reverse order, and the state returns to
        	// csDisconnected.
        	FState = wclClientState.csPreparing;

        	Int32 Res = Receiver.Open();
        	if (Res == 0)
        	{
	        	try
	        	{
	        		FDisconnectEvent = new ManualResetEvent(false);
	        	}
	        	catch
	        	{
	        		Res = 0x00030002;
	        	}
	        	if (Res == 0)
	        	{
		        	try
		        	{
		        		FConnectedEvent = new ManualResetEvent(false);
		        	}
		        	catch
		        	{
		        		Res = 0x00030003;
		        	}
		        	if (Res == 0)
		        	{
		        		FTimeout = Timeout;
			        	try
			        	{
			        		FThread = new Thread(CommunicationThread);
			        	}
			        	catch
			        	{
			        		Res = 0x00030004;
			        	}
			        	if (Res == 0)
			        	{
			        		// State is set before Start because MessageReceived acts on the
			        		// thread's connect result only in csConnecting.
			        		FState = wclClientState.csConnecting;
			        		FThread.Start();
			        	}
			        	// Reached with a nonzero Res only when creating the thread failed, since
			        	// both events already exist at this point.
			        	if (Res != 0)
			        	{
			        		FConnectedEvent.Close();
			        		FConnectedEvent = null;
			        	}
			        }
			        if (Res != 0)
			        {
			        	FDisconnectEvent.Close();
			        	FDisconnectEvent = null;
			        }
			    }
			    if (Res != 0)
			    {
			    	Receiver.Close();
			    }
			}
			if (Res != 0)
				FState = wclClientState.csDisconnected;

			return Res;
        }

        /// <summary>
        /// Synchronous: returns after the thread has ended and OnConnect or OnDisconnect has run;
        /// returns 0x00030001 unless connecting or connected.
        /// </summary>
        public Int32 Disconnect()
        {
        	if (FState != wclClientState.csConnecting && FState != wclClientState.csConnected)
        		return 0x00030001;

        	InternalDisconnect(0);
        	return 0;
        }

        public wclClientState State
        {
            get {return FState;}
        }

        public UInt32 Timeout
        {
            get {return FTimeout;}
        }

        public event wclClientConnectionConnectEvent OnConnect;
        public event wclClientConnectionDisconnectEvent OnDisconnect;
    }

    /// <summary>
    /// Client connection with byte I/O; incoming data goes to an attached processor if one is set,
    /// otherwise to OnData.
    /// </summary>
    public abstract class wclClientDataConnection : wclClientConnection
    {
        /// <summary>
        /// Set and cleared by wclCustomClientDataProcessor; a newer processor replaces an older
        /// one.
        /// </summary>
        internal wclCustomClientDataProcessor FProcessor;

        protected abstract Int32 HalGetReadBufferSize(out UInt32 Size);
        protected abstract Int32 HalGetWriteBufferSize(out UInt32 Size);
        protected abstract Int32 HalSetReadBufferSize(UInt32 Size);
        protected abstract Int32 HalSetWriteBufferSize(UInt32 Size);
        protected abstract Int32 HalWrite(byte[] Data, out UInt32 Written);

        /// <summary>
        /// For subclasses to hand received bytes to MessageReceived; the message constructor throws
        /// wclEInvalidArgument on null or empty Data.
        /// </summary>
        protected void NotifyDataReceived(byte[] Data)
        {
            wclConnectionDataMessage Msg = new wclConnectionDataMessage(Data);
			
            try
            {
            	Receiver.Post(Msg, false);
            }
            finally
            {
            	Msg.Dispose();
            }
        }

        protected override void MessageReceived(wclMessage Message)
        {
			base.MessageReceived(Message);
			
			// wclConnectionCategoryMessage.WCL_MSG_CONNECTION
			if (Message.Category == 8+1)
			{
        		switch (Message.Id)
        		{
					case wclConnectionMessage.WCL_MSG_ID_CONNECTION_DATA:
						// Data handled while not csConnected, such as during csDisconnecting, is
						// discarded.
						if (State == wclClientState.csConnected)
						{
							wclConnectionDataMessage Msg = (wclConnectionDataMessage)Message;
							// An attached processor receives the bytes instead of OnData, never
							// both.
							if (FProcessor != null)
							{
								FProcessor.ProcessData(Msg.Data);
							}
							else
								DoData(Msg.Data);
						}
						break;
				}
			}
        }

        protected virtual void DoData(byte[] Data)
        {
            if (OnData != null)
                OnData(this, Data);
        }

        public wclClientDataConnection()
        {
        	FProcessor = null;
        	OnData = null;
        }

        /// <summary>
        /// Size is zeroed first so the out value is defined even when the call returns 0x00030001
        /// for a client that is not connected.
        /// </summary>
        public Int32 GetReadBufferSize(out UInt32 Size)
        {
        	Size = 0;
        	if (State != wclClientState.csConnected)
        		return 0x00030001;

			return HalGetReadBufferSize(out Size);
        }

        public Int32 GetWriteBufferSize(out UInt32 Size)
        {
        	Size = 0;
        	if (State != wclClientState.csConnected)
        		return 0x00030001;

			return HalGetWriteBufferSize(out Size);
        }

        public Int32 SetReadBufferSize(UInt32 Size)
        {
        	if (State != wclClientState.csConnected)
        		return 0x00030001;

			return HalSetReadBufferSize(Size);
        }

        public Int32 SetWriteBufferSize(UInt32 Size)
        {
        	if (State != wclClientState.csConnected)
        		return 0x00030001;

			return HalSetWriteBufferSize(Size);
        }

        /// <summary>
        /// State is checked before the data, so a disconnected client given empty Data returns
        /// 0x00030001, not 0x00010000.
        /// </summary>
        public Int32 Write(byte[] Data, out UInt32 Written)
        {
        	Written = 0;

			if (State != wclClientState.csConnected)
				return 0x00030001;

			if (Data == null || Data.Length == 0)
        		return 0x00010000;

			return HalWrite(Data, out Written);
        }

        public wclCustomClientDataProcessor Processor
        {
            get {return FProcessor;}
        }

        public event wclConnectionDataEvent OnData;
	}
    
    /// <summary>
    /// One accepted client of a wclServerConnection with its own receiver and thread; it is created
    /// by the server's HalCreateClient and started by Accept, and FDisconnected stands in for a
    /// state enum.
    /// </summary>
    public abstract class wclServerClientConnection : wclCustomConnection
    {
        /// <summary>
        /// True before Accept, after a failed Accept and after disconnect; it keeps
        /// InternalDisconnect from running twice.
        /// </summary>
        private Boolean FDisconnected;
        private wclServerConnection FServer;
        private Object FParams;

        private ManualResetEvent FDisconnectEvent;
        private Thread FThread;
        /// <summary>
        /// Lets Accept wait for the result of HalAccept, which is computed on the new thread.
        /// </summary>
        private ManualResetEvent FThreadInitDoneEvent;
        private Int32 FThreadInitResult;

        protected abstract Int32 HalAccept();
        protected abstract Int32 HalDisconnect();

        private void CommunicationThread()
        {
        	// The result is stored before the event is set, so Accept reads it only after it is
        	// written; on failure the thread ends without HalDisconnect.
        	FThreadInitResult = this.HalAccept();
        	FThreadInitDoneEvent.Set();
        	if (FThreadInitResult == 0)
        	{
        		this.HalCommunicate(FDisconnectEvent);
				this.HalDisconnect();
			}
        }

        private void InternalDisconnect(Int32 Reason)
        {
        	// The flag is set first, so a second disconnect message or call does nothing.
        	if (!FDisconnected)
        	{
				FDisconnected = true;
				
				Receiver.Close();

				FDisconnectEvent.Set();
				FThread.Join();

				FThread = null;
				FDisconnectEvent.Close();
				FDisconnectEvent = null;

				// Removing itself from the server's list is what lets
				// wclServerConnection.InternalClose loop until FClients is empty.
				Int32 i = FServer.FClients.IndexOf(this);
				if (i > -1)
				        	FServer.FClients.RemoveAt(i);

				// Raised last; the server hooks it in SetClientEvents to raise its own
				// OnDisconnect.
				DoDisconnect(Reason);
			}
        }

        /// <summary>
        /// For subclasses to report that the transport closed; MessageReceived turns the posted
        /// message into InternalDisconnect with this reason.
        /// </summary>
        protected void NotifyClosed(Int32 Reason)
        {
            wclClientDisconnectMessage Msg = new wclClientDisconnectMessage(Reason);
			
            try
            {
            	Receiver.Post(Msg, false);
            }
            finally
            {
            	Msg.Dispose();
            }
        }

        protected override void MessageReceived(wclMessage Message)
        {
			base.MessageReceived(Message);
			
			// wclConnectionCategoryMessage.WCL_MSG_CONNECTION
			if (Message.Category == 8+1)
			{
        		switch (Message.Id)
        		{
					case wclConnectionMessage.WCL_MSG_ID_CONNECTION_CLIENT_DISCONNECT:
						InternalDisconnect(((wclClientDisconnectMessage)Message).Reason);
						break;
        		}
			}
        }

        protected virtual void DoConnect(Int32 Error)
        {
            if (OnConnect != null)
                OnConnect(this, Error);
        }

        protected virtual void DoDisconnect(Int32 Reason)
        {
            if (OnDisconnect != null)
                OnDisconnect(this, Reason);
        }

        /// <summary>
        /// Called by the server's accept handler; returns only after HalAccept has run on the new
        /// thread, with 0 meaning connected and OnConnect already raised. A null server gives
        /// 0x00010000.
        /// </summary>
        internal virtual Int32 Accept(wclServerConnection Server, Object Params)
        {
        	if (Server == null)
				return 0x00010000;

        	// Cleared up front; the last step sets it back if any step failed.
        	FDisconnected = false;
        	FServer = Server;
        	FParams = Params;

        	Int32 Res = Receiver.Open();
        	if (Res == 0)
        	{
	        	try
	        	{
	        		FDisconnectEvent = new ManualResetEvent(false);
	        	}
	        	catch
	        	{
	        		Res = 0x00030002;
	        	}
				if (Res == 0)
				{
					FThreadInitResult = 0;
		        	try
		        	{
		        		FThreadInitDoneEvent = new ManualResetEvent(false);
		        	}
		        	catch
		        	{
		        		Res = 0x00030007;
		        	}					
					if (Res == 0)
					{
			        	try
			        	{
			        		FThread = new Thread(CommunicationThread);
			        	}
			        	catch
			        	{
			        		Res = 0x00030004;
			        	}
			        	if (Res == 0)
			        	{
			        		FThread.Start();
			        		// Blocks until the thread has stored the result of HalAccept.
			        		FThreadInitDoneEvent.WaitOne();
			        		if (FThreadInitResult == 0)
			        		{
			        			// Exceptions from OnConnect handlers are swallowed so a handler
			        			// failure cannot turn a successful accept into an error.
			        			try
			        			{
			        				DoConnect(FThreadInitResult);
			        			}
			        			catch
			        			{
			        			}
			        		}
			        			
			        		// The code from HalAccept becomes the return value, so a failed
			        		// HalAccept also releases the disconnect event and receiver below.
			        		Res = FThreadInitResult;
			        	}
			        	// The init event serves only this handshake and is closed on success and
			        	// failure alike.
			        	FThreadInitDoneEvent.Close();
			        	FThreadInitDoneEvent = null;
			        }
			        if (Res != 0)
			        {
			        	FDisconnectEvent.Close();
			        	FDisconnectEvent = null;
			        }
		        }
		        if (Res != 0)
		        {
		        	Receiver.Close();
		        }
		    }
        	if (Res != 0)
				FDisconnected = true;
				
			return Res;
        }

        /// <summary>
        /// Default waits for the disconnect event; an override must return once Event is signalled
        /// so the Join in InternalDisconnect completes.
        /// </summary>
        protected virtual Int32 HalCommunicate(WaitHandle Event)
        {
        	Event.WaitOne();
        	return 0;
        }

		protected Boolean Disconnected
        {
            get {return FDisconnected;}
        }

		protected Object Params
        {
            get {return FParams;}
        }

        public wclServerClientConnection()
        {
        	FParams = null;
        	FServer = null;
        	// Starts disconnected, so Disconnect before Accept returns 0x00030008.
        	FDisconnected = true;
        	FDisconnectEvent = null;
        	FThread = null;
        	FThreadInitDoneEvent = null;
        	FThreadInitResult = 0;
        	OnConnect = null;
        	OnDisconnect = null;
        }

        ~wclServerClientConnection()
        {
        	Disconnect();
        	FParams = null;
        }

        /// <summary>
        /// Returns 0x00030008 if already disconnected; otherwise waits for the thread to stop and
        /// raises OnDisconnect with reason 0.
        /// </summary>
        public Int32 Disconnect()
        {
        	if (FDisconnected)
        		return 0x00030008;

        	InternalDisconnect(0);
        	return 0;
        }

        public wclServerConnection Server
        {
            get {return FServer;}
        }

        public event wclClientConnectionConnectEvent OnConnect;
        public event wclClientConnectionDisconnectEvent OnDisconnect;
	}

    /// <summary>
    /// Server whose thread runs HalPrepare and HalListen, with states ssClosed, ssPreparing,
    /// ssListening, ssClosing and back to ssClosed; subclasses call CreateNewClientConnection for
    /// each incoming client.
    /// </summary>
    public abstract class wclServerConnection : wclCustomConnection
    {
        /// <summary>
        /// Clients that completed Accept; each removes itself when it disconnects.
        /// </summary>
        internal List<wclServerClientConnection> FClients;
        private wclServerState FState;

        private ManualResetEvent FCloseEvent;
        private Thread FThread;
        private ManualResetEvent FThreadInitDoneEvent;
        private Int32 FThreadInitResult;

        protected abstract Int32 HalListen(WaitHandle Event);
        protected abstract Int32 HalClose();
        protected abstract wclServerClientConnection HalCreateClient();
        protected abstract Int32 HalPrepare();

        /// <summary>
        /// Client events hooked in SetClientEvents are re-raised as server events with the client
        /// as a parameter.
        /// </summary>
        private void ClientConnect(Object Sender, Int32 Error)
        {
        	DoConnect((wclServerClientConnection)Sender, Error);
        }

        private void ClientDisconnect(Object Sender, Int32 Reason)
        {
        	DoDisconnect((wclServerClientConnection)Sender, Reason);
        }

        private void CommunicationThread()
        {
        	// The result is stored before Listen is signalled; if it is nonzero the thread ends
        	// without HalListen or HalClose.
        	FThreadInitResult = this.HalPrepare();
        	FThreadInitDoneEvent.Set();
        	if (FThreadInitResult == 0)
        	{
        		this.HalListen(FCloseEvent);
				this.HalClose();
			}
        }

        /// <summary>
        /// Disconnects every client, stops the listening thread, frees the close event and raises
        /// OnClosed.
        /// </summary>
        protected void InternalClose(Int32 Reason)
        {
        	FState = wclServerState.ssClosing;
        	
        	Receiver.Close();
        	
        	// Each Disconnect removes the client from FClients through its InternalDisconnect, so
        	// the list shrinks to zero; clients are closed before the listening thread is stopped.
        	while (FClients.Count > 0)
        		FClients[0].Disconnect();

        	FCloseEvent.Set();
        	FThread.Join();

			FThread = null;
    		FCloseEvent.Close();
    		FCloseEvent = null;

    		FState = wclServerState.ssClosed;

    		DoClosed(Reason);
        }

        /// <summary>
        /// Posts an accept request and blocks until the handler has created and accepted the client
        /// or the server starts closing; returns the accept result.
        /// </summary>
        protected Int32 CreateNewClientConnection(Object Params)
        {
        	ManualResetEvent Event;
        	
        	try
        	{
        		Event = new ManualResetEvent(false);
        	}
        	catch
        	{
        		return 0x00030007;
        	}
        	
        	try
        	{
        		// The result travels in a reference object, so the handler's write through the
        		// message is visible here once Event is signalled.
        		wclClientConnectionAcceptMessage.ResultWrapper Res = new wclClientConnectionAcceptMessage.ResultWrapper();
        		Res.Result = 0;
        		
        		WaitHandle[] Handles = new WaitHandle[2];
				Handles[0] = Event;
				Handles[1] = FCloseEvent;

				wclClientConnectionAcceptMessage Msg = new wclClientConnectionAcceptMessage(Event, Res, Params);
				try
				{
					// If posting fails, its code is returned without waiting.
					Int32 Result = Receiver.Post(Msg, false);
					if (Result == 0)
					{
						switch (WaitHandle.WaitAny(Handles))
						{
							// Event
							case 0:
								Result = Res.Result;
								break;
							// FCloseEvent
							case 1:
								// Close began before the request was handled, so 0x00030008 is
								// returned.
								Result = 0x00030008;
								break;
							default:
								Result = 0x00030009;
								break;
						}
					}
					return Result;
				}
				finally
				{
					Msg.Dispose();
				}
			}
			finally
			{
				Event = null;
			}
        }

        protected override void MessageReceived(wclMessage Message)
        {
			base.MessageReceived(Message);
			
			// wclConnectionCategoryMessage.WCL_MSG_CONNECTION
			if (Message.Category == 8+1)
			{
        		switch (Message.Id)
        		{
					case wclConnectionMessage.WCL_MSG_ID_CONNECTION_CLIENT_ACCEPT:
						// Stays 0x0003000A if Client.Accept throws; every path, including the
						// breaks, reaches the finally that calls SetRes, so the waiting
						// CreateNewClientConnection is always woken. Example: a null client gives
						// 0x0003000B, and HalAccept returning 5 gives 5.
						Int32 Res = 0x0003000A;
						
						try
						{
							// Requests handled once the server is no longer listening get
							// 0x00030001.
							if (FState != wclServerState.ssListening)
							{
								Res = 0x00030001;
								break;
							}
							
							wclServerClientConnection Client = HalCreateClient();
							if (Client != null)
							{
								// Events are hooked before Accept because Accept raises the
								// client's OnConnect, which must reach the server's OnConnect.
								SetClientEvents(Client);
								
								try
								{
									Res = Client.Accept(this, ((wclClientConnectionAcceptMessage)Message).Params);
								}
								catch
								{
									
								}
								// A client whose Accept failed is not added to FClients.
								if (Res != 0)
								{
									Client = null;
									break;
								}
								
								FClients.Add(Client);
							}
							else
								Res = 0x0003000B;
						}
						finally
						{
							((wclClientConnectionAcceptMessage)Message).SetRes(Res);
						}
						break;
				}
			}
        }

        protected virtual void DoClosed(Int32 Reason)
        {
            if (OnClosed != null)
				OnClosed(this, Reason);
        }

        protected virtual void DoConnect(wclServerClientConnection Client, Int32 Error)
        {
            if (OnConnect != null)
                OnConnect(this, Client, Error);
        }

        protected virtual void DoDisconnect(wclServerClientConnection Client, Int32 Reason)
        {
            if (OnDisconnect != null)
                OnDisconnect(this, Client, Reason);
        }

        protected virtual void DoListen()
        {
            if (OnListen != null)
                OnListen(this, EventArgs.Empty);
        }

        /// <summary>
        /// Override point for more client events; wclServerDataConnection adds OnData here.
        /// </summary>
        protected virtual void SetClientEvents(wclServerClientConnection Client)
        {
        	Client.OnConnect += this.ClientConnect;
        	Client.OnDisconnect += this.ClientDisconnect;
        }

        public wclServerConnection()
        {
        	FClients = new List<wclServerClientConnection>();
        	FState = wclServerState.ssClosed;
        	FCloseEvent = null;
        	FThread = null;
        	FThreadInitDoneEvent = null;
        	FThreadInitResult = 0;
        	OnClosed = null;
        	OnConnect = null;
        	OnDisconnect = null;
        	OnListen = null;
        }

        /// <summary>
        /// Finalizer closes the server, which returns 0x00030008 without effect unless it is
        /// listening.
        /// </summary>
        ~wclServerConnection()
        {
        	Close();
        	FClients.Clear();
        	FClients = null;
        }

        /// <summary>
        /// Synchronous; returns 0x00030008 unless listening.
        /// </summary>
        public Int32 Close()
        {
        	if (FState != wclServerState.ssListening)
        		return 0x00030008;

        	InternalClose(0);
        	return 0;
        }

        /// <summary>
        /// Unlike Connect, this is synchronous: it returns the result of HalPrepare, and on 0 the
        /// state is ssListening and OnListen has run. It returns 0x00030000 unless ssClosed.
        /// </summary>
        public Int32 Listen()
        {
        	if (FState != wclServerState.ssClosed)
        		return 0x00030000;

        	FState = wclServerState.ssPreparing;

        	Int32 Res = Receiver.Open();
        	if (Res == 0)
        	{
	        	try
	        	{
	        		FCloseEvent = new ManualResetEvent(false);
	        	}
	        	catch
	        	{
	        		Res = 0x00030002;
	        	}
				if (Res == 0)
				{
					FThreadInitResult = 0;
		        	try
		        	{
		        		FThreadInitDoneEvent = new ManualResetEvent(false);
		        	}
		        	catch
		        	{
		        		Res = 0x00030007;
		        	}
					if (Res == 0)
					{
			        	try
			        	{
			        		FThread = new Thread(CommunicationThread);
			        	}
			        	catch
			        	{
			        		Res = 0x00030004;
			        	}
			        	if (Res == 0)
			        	{
			        		FThread.Start();
			        		FThreadInitDoneEvent.WaitOne();
			        		if (FThreadInitResult == 0)
			        		{
			        			// Set before OnListen so handlers already see the server as
			        			// listening.
			        			FState = wclServerState.ssListening;
			        			DoListen();
			        		}

			        		Res = FThreadInitResult;
			        	}
			        	FThreadInitDoneEvent.Close();
			        	FThreadInitDoneEvent = null;
			        }
			        if (Res != 0)
			        {
			        	FCloseEvent.Close();
			        	FCloseEvent = null;
			        }
		        }
		        if (Res != 0)
		        {
		        	Receiver.Close();
		        }
		    }
        	if (Res != 0)
				FState = wclServerState.ssClosed;

			return Res;
        }

        /// <summary>
        /// An out-of-range index returns null instead of throwing; with no clients, every index
        /// gives null.
        /// </summary>
        public wclServerClientConnection this[Int32 Index]
        {
            get
            {
            	if (Index < 0 || Index > FClients.Count - 1)
            		return null;
            	return FClients[Index];
            }
        }

        public Int32 ClientsCount
        {
            get {return FClients.Count;}
        }

        public wclServerState State
        {
            get {return FState;}
        }

        public event wclClientConnectionDisconnectEvent OnClosed;
        public event wclServerConnectionConnectEvent OnConnect;
        public event wclServerConnectionDisconnectEvent OnDisconnect;
        public event EventHandler OnListen;
	}
		
	/// <summary>
	/// Accepted client with byte I/O; its buffer and write methods work only while not
	/// Disconnected.
	/// </summary>
	public abstract class wclServerClientDataConnection : wclServerClientConnection
	{
        protected abstract Int32 HalGetReadBufferSize(out UInt32 Size);
        protected abstract Int32 HalGetWriteBufferSize(out UInt32 Size);
        protected abstract Int32 HalSetReadBufferSize(UInt32 Size);
        protected abstract Int32 HalSetWriteBufferSize(UInt32 Size);
        protected abstract Int32 HalWrite(byte[] Data, out UInt32 Written);

        protected void NotifyDataReceived(byte[] Data)
        {
            wclConnectionDataMessage Msg = new wclConnectionDataMessage(Data);
			
            try
            {
            	Receiver.Post(Msg, false);
            }
            finally
            {
            	Msg.Dispose();
            }
        }

        protected override void MessageReceived(wclMessage Message)
        {
			base.MessageReceived(Message);
			
			// wclConnectionCategoryMessage.WCL_MSG_CONNECTION
			if (Message.Category == 8+1)
			{
        		switch (Message.Id)
        		{
					case wclConnectionMessage.WCL_MSG_ID_CONNECTION_DATA:
						// Data handled after disconnect is discarded.
						if (!Disconnected)
						{
							wclConnectionDataMessage Msg = (wclConnectionDataMessage)Message;
							DoData(Msg.Data);
						}
						break;
				}
			}
        }

        internal override Int32 Accept(wclServerConnection Server, Object Params)
        {
        	// Only a wclServerDataConnection server is accepted; any other gives 0x00010000 and no
        	// thread is started.
        	if (!(Server is wclServerDataConnection))
				return 0x00010000;

			return base.Accept(Server, Params);
		}

        protected virtual void DoData(byte[] Data)
        {
            if (OnData != null)
                OnData(this, Data);
        }

        public wclServerClientDataConnection()
        {
        	OnData = null;
        }

        public Int32 GetReadBufferSize(out UInt32 Size)
        {
        	Size = 0;
        	if (Disconnected)
        		return 0x00030001;

			return HalGetReadBufferSize(out Size);
        }

        public Int32 GetWriteBufferSize(out UInt32 Size)
        {
        	Size = 0;
        	if (Disconnected)
        		return 0x00030001;

			return HalGetWriteBufferSize(out Size);
        }

        public Int32 SetReadBufferSize(UInt32 Size)
        {
        	if (Disconnected)
        		return 0x00030001;

			return HalSetReadBufferSize(Size);
        }

        public Int32 SetWriteBufferSize(UInt32 Size)
        {
        	if (Disconnected)
        		return 0x00030001;

			return HalSetWriteBufferSize(Size);
        }

        public Int32 Write(byte[] Data, out UInt32 Written)
        {
        	Written = 0;

			// As in the client version, the disconnected check comes before the empty-data check.
			if (Disconnected)
				return 0x00030001;

			if (Data == null || Data.Length == 0)
        		return 0x00010000;

			return HalWrite(Data, out Written);
        }

        public event wclConnectionDataEvent OnData;
	}
	
	/// <summary>
	/// Server that also re-raises each client's OnData as its own OnData with the client attached.
	/// </summary>
	public abstract class wclServerDataConnection : wclServerConnection
    {
        private void ClientData(Object Sender, byte[] Data)
        {
        	// Client data is dropped once the server has left ssListening, for example while
        	// InternalClose disconnects its clients.
        	if (State == wclServerState.ssListening)
        	    DoData((wclServerClientDataConnection)Sender, Data);
        }

        protected override void SetClientEvents(wclServerClientConnection Client)
        {
        	// The cast below requires every client made by HalCreateClient to derive from
        	// wclServerClientDataConnection.
        	base.SetClientEvents(Client);
        	
        	((wclServerClientDataConnection)Client).OnData += this.ClientData;
        }

        protected virtual void DoData(wclServerClientDataConnection Client, byte[] Data)
        {
            if (OnData != null)
                OnData(this, Client, Data);
        }

        public wclServerDataConnection()
        {
        	OnData = null;
        }

        public event wclServerConnectionDataEvent OnData;
	}

    /// <summary>
    /// Base for objects that consume incoming data and write through a connection; Free releases
    /// subclass links exactly once, from Dispose or from the finalizer.
    /// </summary>
    public abstract class wclCustomDataProcessor: IDisposable
    {
        private Boolean FDisposed;
        protected internal abstract void ProcessData(byte[] Data);
        protected abstract Int32 WriteData(byte[] Data, out UInt32 Written);

        /// <summary>
        /// Both Dispose and the finalizer reach here; FDisposed makes Free run only on the first
        /// call.
        /// </summary>
        private void Dispose(Boolean Disposing)
        {
            if (!FDisposed)
            {
                Free();
                FDisposed = true;
            }
        }

		/// <summary>
		/// Writes all of Data by calling WriteData repeatedly with the bytes not yet written,
		/// stopping at the first nonzero result; null or empty Data gives 0x00010000.
		/// </summary>
		protected Int32 Write(byte[] Data)
		{
        	if (Data == null || Data.Length == 0)
        		return 0x00010000;
        		
        	UInt32 Pos = 0;
        	Int32 Res = 0;
        	UInt32 Written;
        	while ((Pos < Data.Length) && (Res == 0))
        	{
        		
                // Example: with 10 bytes, if the first WriteData reports 4 written, Pos becomes 4
                // and the next call gets a copy of the last 6 bytes; once it reports 6, Pos is 10
                // and 0 is returned.
                byte[] ToWrite = new byte[Data.Length - Pos];
                Array.Copy(Data, Pos, ToWrite, 0, Data.Length - Pos);
                
				Res = WriteData(ToWrite, out Written);
				ToWrite = null;

				// Pos advances only on success; an error ends the loop and is returned as is.
				if (Res == 0)
					Pos = (UInt32)(Pos + Written);
        	}
        
        	return Res;
		}

		protected abstract void Free();

        public wclCustomDataProcessor()
        {
            FDisposed = false;
        }

        ~wclCustomDataProcessor()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from calling Free again after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
    }
	
    /// <summary>
    /// Processor bound to one client data connection; while attached it receives that connection's
    /// data through ProcessData and writes through the connection's Write.
    /// </summary>
    public abstract class wclCustomClientDataProcessor: wclCustomDataProcessor
    {
    	private wclClientDataConnection FConnection;

		public wclCustomClientDataProcessor(wclClientDataConnection Connection)
        : base()
        {
        	// A null connection throws wclEInvalidArgument.
        	if (Connection == null)
				throw new wclEInvalidArgument();
				
			FConnection = Connection;
			
			// Attaching replaces any processor already set on the connection, which then stops
			// receiving data.
			FConnection.FProcessor = this;
        }
		
        /// <summary>
        /// After Free has cleared the connection, writes return 0x00030008 with nothing written.
        /// </summary>
        protected override Int32 WriteData(byte[] Data, out UInt32 Written)
        {
			if (FConnection != null)
				return FConnection.Write(Data, out Written);
			
			Written = 0;
			return 0x00030008;
        }

        protected override void Free()
        {
        	// Detaches only if still the current processor, so freeing a replaced processor leaves
        	// the newer one attached.
        	if (FConnection.FProcessor == this)
        		FConnection.FProcessor = null;
			FConnection = null;
        }

        public wclClientDataConnection Connection
        {
            get {return FConnection;}
        }
	}
}
