// A stand-in for the wclCommon messaging types of the commercial Bluetooth library, not the real library.
// Messages posted to a receiver are copied (Duplicate) and handed to OnMessage in order on the receiver's own thread.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace wclCommon
{
    public abstract class wclMessage : IDisposable
    {
        private bool FDisposed;

        protected wclMessage(byte Category, byte Id)
        {
            this.Category = Category;
            this.Id = Id;
        }

        public byte Category { get; private set; }
        public byte Id { get; private set; }

        protected virtual object Duplicate()
        {
            return null;
        }

        protected virtual void Free()
        {
        }

        internal wclMessage Copy()
        {
            return (wclMessage)Duplicate();
        }

        public void Dispose()
        {
            if (!FDisposed)
            {
                FDisposed = true;
                Free();
            }
        }
    }

    public abstract class wclConnectionCategoryMessage : wclMessage
    {
        public const byte WCL_MSG_CONNECTION = 8 + 1;

        protected wclConnectionCategoryMessage(byte Id)
            : base(WCL_MSG_CONNECTION, Id)
        {
        }
    }

    public delegate void wclMessageEvent(wclMessage Message);

    public class wclMessageReceiver
    {
        /// <summary>Returned by Post when the receiver is not open.</summary>
        public const int WCL_E_MESSAGE_RECEIVER_NOT_OPENED = 0x00020001;
        /// <summary>Returned by Open when the receiver is open already.</summary>
        public const int WCL_E_MESSAGE_RECEIVER_OPENED = 0x00020002;

        private readonly object FLock = new object();
        private BlockingCollection<wclMessage> FQueue;

        public event wclMessageEvent OnMessage;

        public int Open()
        {
            lock (FLock)
            {
                if (FQueue != null)
                    return WCL_E_MESSAGE_RECEIVER_OPENED;
                BlockingCollection<wclMessage> Queue = new BlockingCollection<wclMessage>();
                FQueue = Queue;
                Thread Worker = new Thread(() => Deliver(Queue));
                Worker.IsBackground = true;
                Worker.Name = "wclMessageReceiver";
                Worker.Start();
            }
            return 0;
        }

        public int Close()
        {
            lock (FLock)
            {
                if (FQueue == null)
                    return WCL_E_MESSAGE_RECEIVER_NOT_OPENED;
                FQueue.CompleteAdding();
                FQueue = null;
            }
            return 0;
        }

        /// <summary>
        /// Queues a copy of the message; the caller may dispose its own instance at once.
        /// With Wait true the call returns after the handler has run.
        /// </summary>
        public int Post(wclMessage Message, bool Wait)
        {
            if (Message == null)
                return 0x00010000;
            wclMessage Copy = Message.Copy();
            if (Copy == null)
                return 0x00010000;
            ManualResetEventSlim Done = null;
            lock (FLock)
            {
                if (FQueue == null)
                {
                    Copy.Dispose();
                    return WCL_E_MESSAGE_RECEIVER_NOT_OPENED;
                }
                if (Wait && Thread.CurrentThread.Name != "wclMessageReceiver")
                {
                    Done = new ManualResetEventSlim(false);
                    FQueue.Add(new WaitMessage(Copy, Done));
                }
                else
                    FQueue.Add(Copy);
            }
            if (Done != null)
                Done.Wait();
            return 0;
        }

        private void Deliver(BlockingCollection<wclMessage> Queue)
        {
            foreach (wclMessage Item in Queue.GetConsumingEnumerable())
            {
                WaitMessage Waiting = Item as WaitMessage;
                wclMessage Message = Waiting != null ? Waiting.Inner : Item;
                try
                {
                    wclMessageEvent Handler = OnMessage;
                    if (Handler != null)
                        Handler(Message);
                }
                finally
                {
                    Message.Dispose();
                    if (Waiting != null)
                        Waiting.Done.Set();
                }
            }
        }

        private sealed class WaitMessage : wclMessage
        {
            public readonly wclMessage Inner;
            public readonly ManualResetEventSlim Done;

            public WaitMessage(wclMessage Inner, ManualResetEventSlim Done)
                : base(Inner.Category, Inner.Id)
            {
                this.Inner = Inner;
                this.Done = Done;
            }
        }
    }
}
