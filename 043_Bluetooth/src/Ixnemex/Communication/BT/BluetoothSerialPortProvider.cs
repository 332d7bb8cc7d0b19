/*
 * Exposes a Bluetooth serial link as a non-seekable Stream and ISerialPort, and leaves the radio
 * work to derived classes through abstract hooks. Connecting, the connection check, sending and
 * initialization are each wrapped in a small BTCommand whose Execute calls the matching hook and
 * then Signal. Each command is handed to the shared BluetoothService with ExecuteCmd. Construction
 * and Open submit their commands without waiting, while IsOpen and Write wait for theirs. Incoming
 * bytes sit in a protected queue guarded by a lock and paired with an auto-reset event; Read
 * drains it without blocking, and ReadByte waits on the event.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Extensions.Logging;
using wclBluetooth;
using Ixnemex.Common.Logging;
using Ixnemex.Communication.IO;

namespace Ixnemex.Communication.BT
{
    public abstract class BluetoothSerialPortProvider : System.IO.Stream, ISerialPort
    {
        /// <summary>
        /// Private, but the nested SendCmd reaches it through its provider reference to log write
        /// results.
        /// </summary>
        private readonly ILogger _logger = ApplicationLogging.CreateLogger(nameof(BluetoothSerialPortProvider));

        public override int ReadTimeout { get; set; }
        public int ConnectTimeout { get; set; }
        public string PortName { get; set; }
        public bool RtsEnable { get; set; }

        public int BaudRate { get; set; }

        /// <summary>
        /// Shared with derived classes; every access in this class holds _receivedBufferLock, so
        /// code that enqueues should take the same lock.
        /// </summary>
        protected Queue<byte> _receivedBuffer = new Queue<byte>();
        protected Object _receivedBufferLock = new Object();
        /// <summary>
        /// Starts unsignaled; ReadByte waits on it between checks of the queue, so setting it is
        /// what wakes a waiting reader.
        /// </summary>
        protected AutoResetEvent _receivedEvent = new AutoResetEvent(false);

        public abstract event EventHandler<EventArgs> Opened;
        public abstract event EventHandler<EventArgs> Closed;

        /// <summary>
        /// Field initializers run before the constructor body, so _so is already set when the
        /// constructor reads Radio and submits InitializeCommand.
        /// </summary>
        protected BluetoothService _so = BluetoothService.Get();

        protected wclBluetoothRadio _wclRadio;

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="BluetoothSerialPortProvider"/> class.
        /// </summary>
        /// <param name="transportConfig">The transport configuration that holds the port to use.</param>
        public BluetoothSerialPortProvider(TransportConfigBt transportConfig)
        {
            ConnectTimeout = 10;
            PortName = transportConfig.Port;

            
            // The radio is copied only when the service has one; otherwise _wclRadio stays null.
            if(_so.Radio != null)
            {
                _wclRadio = _so.Radio;
            }
            
            // Initialization is submitted but not waited on, so the constructor can return before
            // InitializeBluetooth has run.
            BTCommand initCmd = _so.ExecuteCmd(new InitializeCommand(this));
        }


        protected abstract bool ClientConnected();
        protected abstract int Write(byte[] buffer, out uint written);
        protected abstract void InitializeBluetooth();
        protected abstract bool Connect();
        protected abstract void Disconnect();
        public void Open()
        {
            // Open returns without waiting for Connect, so the link may not be up yet when it
            // returns.
            ConnectCommand open = new ConnectCommand(this);
            BTCommand initCmd = _so.ExecuteCmd(open);
        }


        public bool IsOpen
        {
            get
            {
                // After Dispose, _so is null, so a disposed port reports closed without touching
                // the service.
                if (_so == null)
                    return false;
                IsOpenCommand opened = new IsOpenCommand(this);
                // The flag is read only after waiting on the command, whose Execute stores the
                // ClientConnected result before calling Signal.
                _so.ExecuteCmd(opened).Wait();
                return opened.IsOpen;
            }
        }


        public override int ReadByte()
        {
            bool signal;

            // The queue is checked before any wait, so bytes already queued return at once; the
            // lock is released before waiting so bytes can be enqueued meanwhile.
            do
            {
                lock (_receivedBufferLock)
                {
                    if (_receivedBuffer.Count > 0)
                    {
                        return _receivedBuffer.Dequeue();
                    }
                }
            }
            while (signal = _receivedEvent.WaitOne(this.ReadTimeout));

            throw new TimeoutException();
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            SendCmd send = new SendCmd(this, buffer, offset, count);
            BTCommand sendCmd = _so.ExecuteCmd(send);

            // Unlike Open, writing blocks until SendCmd has run and signaled.
            sendCmd.Wait();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Never waits and takes at most count bytes. For example, with 5 bytes queued and
            // count 3 it copies 3, returns 3 and leaves 2; an empty queue returns 0.
            lock (_receivedBufferLock)
            {
                int idx = 0;
                while (_receivedBuffer.Count > 0 && idx < count)
                {
                    buffer[offset + idx++] = _receivedBuffer.Dequeue();
                }

                return idx;
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (_receivedBufferLock)
                {
                    return _receivedBuffer.Count;
                }
            }
        }

        public override bool CanRead { get { return true; } }

        public override bool CanSeek { get { return false; } }

        public override bool CanWrite { get { return true; } }

        /// <summary>
        /// Length is the count of received bytes not yet read, and Position stays 0 because reads
        /// consume bytes from the queue.
        /// </summary>
        public override long Length { get { return (long)BytesToRead; } }

        public override long Position
        {
            get
            {
                return 0L;
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        public override void Flush() { }


        public event DataRecivedEventHandler DataReceived;

        public override bool CanTimeout => true;



        /// <summary>
        /// Raises the <see cref="DataReceived"/> event.
        /// </summary>
        protected virtual void OnDataReceived()
        {
            // Copying the delegate first means a handler removed between the check and the call
            // cannot cause a null invocation.
            var ev = DataReceived;
            ev?.Invoke(this, EventArgs.Empty);
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Disconnect is called directly on the disposing thread, not through the service.
                // Clearing _so afterwards makes a second Dispose skip it and makes IsOpen return
                // false.
                if (_so != null)
                {
                    Disconnect();
                    _so = null;
                }
            }
        }

        private class IsOpenCommand : BTCommand
        {
            public IsOpenCommand(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }

            public bool IsOpen
            {
                get { return _isOpen; }
                set { _isOpen = value; }
            }

            public override void Execute()
            {
                IsOpen = _provider.ClientConnected();
                Signal();
            }
            private bool _isOpen;
            private BluetoothSerialPortProvider _provider;
        }

        public class SendCmd : BTCommand
        {
            public SendCmd(BluetoothSerialPortProvider provider, byte[] buffer, int offset, int count)
            {
                _provider = provider;
                // The slice is copied, so offset 2 and count 3 put buffer[2], buffer[3] and
                // buffer[4] into a new 3-byte array.
                _buffer = new byte[count];
                Array.Copy(buffer, offset, _buffer, 0, count);
            }
            
            public override void Execute()
            {
                bool connected = _provider.ClientConnected();
                if (connected)
                {
                    uint wlen = 0;
                    // A return code of 0 is treated as success; wlen receives how many bytes the
                    // hook reports as written.
                    int rc = this._provider.Write(_buffer, out wlen);
                    if (rc != 0)
                    {
                        if (_provider._logger.IsEnabled(LogLevel.Error))
                        {
                            // The code is logged in hexadecimal, so rc 255 appears as FF.
                            _provider._logger.LogError(string.Format($"Write failed with ret_code {rc.ToString("X")}"));
                        }
                    }
                    // A short write is only logged at debug level, and the remaining bytes are not
                    // resent.
                    if (wlen != (ulong)_buffer.Length)
                        if (_provider._logger.IsEnabled(LogLevel.Debug))
                        {
                            _provider._logger.LogDebug("Failed to write requested amount");
                        }
                }
                else
                {
                    // When not connected, nothing is written and the data is dropped with only a
                    // debug message.
                    if (_provider._logger.IsEnabled(LogLevel.Debug))
                    {
                        _provider._logger.LogDebug("Send cmd when nit connected");
                    }
                }
                // Every path reaches this call, so the waiting Write is released whether or not
                // the send happened.
                Signal();
            }

            private BluetoothSerialPortProvider _provider;
            private byte[] _buffer;

        }



        private class ConnectCommand : BTCommand
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="BluetoothSerialPortProvider.ConnectCommand"/> class.
            /// </summary>
            /// <param name="provider">The <see cref="BluetoothSerialPortProvider"/> that holds specifically implemented code.</param>
            public ConnectCommand(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }
            public bool Success
            {
                get { return _success; }
                set { _success = value; }
            }
            public override void Execute()
            {
                Success = _provider.Connect();
                Signal();
            }
            private bool _success;

            private BluetoothSerialPortProvider _provider;

        }


        private class InitializeCommand : BTCommand
        {
            public InitializeCommand(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }

            public override void Execute()
            {
                // Runs the derived class's setup, then Signal, so anything waiting on this command
                // is released only after setup.
                _provider.InitializeBluetooth();
                Signal();
            }
            private BluetoothSerialPortProvider _provider;
        }
    }
}
