/*
 * Presents a Bluetooth RFCOMM client as a Stream and serial port. Each library call (setup,
 * connect, state check, send, close) is wrapped in a BTCommand, posted to the shared
 * BluetoothService dispatcher thread and awaited with Wait, which gives up after one minute.
 * Incoming bytes arrive through the client's data event, are queued under a lock and announced
 * through an event and DataReceived, so reads never touch the library. The constructor takes a
 * service reference and queues setup; Open must then connect, and Close or Dispose releases the
 * client, radio and service reference.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Communication.IO;
using Ixnemex.Communication.Net;
using System.Threading;
using wclBluetooth;
using wclCommunication;
using System.IO;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Communication.BT
{
    /// <summary>
    /// Implementation of an ISerialPort over Bluetooth iSend RFCOM
    /// </summary>

    public class BluetoothSerialPortProvider : Stream, ISerialPort
    {
        private static readonly Microsoft.Extensions.Logging.ILogger _log = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger("Ixnemex.Communication.BT.BluetoothSerialPortProvider");

        #region Private classes

        /// <summary>
        /// Connects to Bluetooth device, returns success false if wanted device wasn't found
        /// </summary>
        private class ConnectCmd : BTCommand
        {
            private BluetoothSerialPortProvider _provider;
            public bool Success { get; set; }
            public ConnectCmd(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }
            public override void Execute()
            {
                // Connect runs here on the dispatcher thread; if the dispatcher is gone,
                // ExecuteCmd signals without running this, Success stays false and Open treats it
                // as a failed connect.
                Success = _provider.Connect();
                Signal();
            }
        }

        /// <summary>
        /// Closes bluetooth connection to Ecomax modem
        /// </summary>
        private class CloseCmd : BTCommand
        {
            private BluetoothSerialPortProvider _provider;
            public CloseCmd(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }
            public override void Execute()
            {
                // Dispose checks IsDisposed, so after a failed Connect has already disposed, this
                // only signals.
                _provider.Dispose();
                Signal();
            }
        }

        /// <summary>
        /// Gets IsOpen status from Bluetooth device.
        /// </summary>
        private class IsOpenCmd : BTCommand
        {
            private BluetoothSerialPortProvider _provider;
            public bool IsOpen { get; set; }
            public IsOpenCmd(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }
            public override void Execute()
            {
                // False both before setup has created the client and whenever its state is
                // anything but connected.
                IsOpen = (_provider._wclClient != null) && (_provider._wclClient.State == wclClientState.csConnected);
                Signal();
            }
        }

        /// <summary>
        /// Sends data to Bluetooth device
        /// </summary>
        private class SendCmd : BTCommand
        {
            private readonly BluetoothSerialPortProvider _provider;
            private readonly byte[] _buffer;

            public SendCmd(BluetoothSerialPortProvider provider, byte[] buffer, int offset, int count)
            {
                _provider = provider;
                // The slice is copied so the command owns its bytes, independent of the caller's
                // array even if Wait times out and the caller reuses it.
                _buffer = new byte[count];
                Array.Copy(buffer, offset, _buffer, 0, count);
            }
            public override void Execute()
            {
                int ret;
                uint bytesWritten;

                // A nonzero return code is only logged in hex and a short write only at debug
                // level; neither is retried or reported to the caller.
                ret = _provider._wclClient.Write(_buffer, out bytesWritten);
                if ((ret != 0) && (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error)))
                    _log.LogError("Write to BT device went bad: " + ret.ToString("X8"));
                if ((bytesWritten != _buffer.Length) && (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug)))
                    _log.LogDebug("Couldn't write all values");
                Signal();
            }
        }
        /// <summary>
        /// Intialize Bluetooth device.
        /// </summary>
        private class InitCommand : BTCommand
        {
            private BluetoothSerialPortProvider _provider;
            public InitCommand(BluetoothSerialPortProvider provider)
            {
                _provider = provider;
            }
            public override void Execute()
            {
                _provider.InitializeBluetooth();
                Signal();
            }
        }
        #endregion

        #region base stream members
        private readonly Queue<byte> _receivedBuffer = new Queue<byte>();   // data in this buffer are placed by OnData event handler - which operates in WCL thread
        private readonly object _receivedBufferLock = new object();     // lock object for above buffer
        private readonly AutoResetEvent _receivedEvent = new AutoResetEvent(false); // this event is set on each received data char... we are waiting on it for set when we are reading buffer
        private wclRfCommClient _wclClient;
        private wclBluetoothRadio _wclRadio;
        /// <summary>
        /// Acquired by the field initializer, before the constructor body, so the service thread
        /// exists when InitCommand is posted; Dispose releases it and sets it to null.
        /// </summary>
        private BluetoothService.ServiceObject _so = BluetoothService.Get();

        /// <summary>
        /// Milliseconds passed to WaitOne in ReadByte; left at 0 unless set, so ReadByte then
        /// throws at once on an empty queue unless the event is already set.
        /// </summary>
        public override int ReadTimeout
        {
            get;
            set;
        }
        /// <summary>
        /// Seconds that Open keeps polling the state after a successful connect; the constructor
        /// sets 10.
        /// </summary>
        public int ConnectTimeout
        {
            get;
            set;
        }
        public string PortName
        {
            get;
            set;
        }
        public bool RtsEnable
        {
            get;
            set;
        }
        public int BaudRate
        {
            get;
            set;
        }
        public void Open()
        {
            ConnectCmd cmd = new ConnectCmd(this);
            // The connect is queued behind the InitCommand posted by the constructor, because the
            // dispatcher runs posted work in order, so the client exists when it runs.
            _so.Service.ExecuteCmd(cmd).Wait();
            if (!cmd.Success)
            {
                // Close acquires its own service reference, so it still works after a failed
                // Connect has disposed this instance and cleared _so.
                Close();
                throw new Net.CommunicationException("Couldn't connect to Bluetooth device");
            }
            DateTime autoOpenDateTime = DateTime.Now;
            IsOpenCmd opencmd = new IsOpenCmd(this);
            // Polls the dispatcher with no pause between round trips; with ConnectTimeout 0 or
            // less the loop never runs and Open fails below.
            while (DateTime.Now.Subtract(autoOpenDateTime).TotalSeconds < ConnectTimeout)
            {
                _so.Service.ExecuteCmd(opencmd).Wait();
                if (opencmd.IsOpen)
                    break;
            }
            if (!opencmd.IsOpen)
            {
                Close();
                throw new Net.CommunicationException("Couldn't open Bluetooth connection to device");
            }
        }
        public override void Close()
        {
            using (var so = BluetoothService.Get())
            {
                // Make sure the closing takes place after all writes/reads
                so.Service.ExecuteCmd(new CloseCmd(this)).Wait();
            }
        }
        public bool IsOpen
        {
            get
            {
                // Dispose clears _so, so a disposed port reports closed without posting a command.
                if (_so == null)
                    return false;
                IsOpenCmd cmd = new IsOpenCmd(this);
                _so.Service.ExecuteCmd(cmd).Wait();
                return cmd.IsOpen;
            }
        }
        public override int ReadByte()
        {
            // The queue is checked before waiting, so bytes left from an earlier batch return
            // without blocking; the event is set once per received batch.
            do
            {
                lock (_receivedBufferLock)
                {
                    if (_receivedBuffer.Count > 0)
                        return _receivedBuffer.Dequeue();
                }
            } while (_receivedEvent.WaitOne(ReadTimeout));

            // Reached only when a wait of ReadTimeout milliseconds ends unsignalled; a signal
            // followed by an empty queue, as when Read already drained the batch, just loops and
            // waits again.
            throw new TimeoutException();
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }
        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            // Never blocks: copies at most count bytes in arrival order, e.g. with 5 queued and
            // count 3 it returns 3 and leaves 2; with none queued it returns 0.
            lock (_receivedBufferLock)
            {
                int bufIdx = 0;
                while ((_receivedBuffer.Count > 0) && (bufIdx < count))
                    buffer[offset + (bufIdx++)] = _receivedBuffer.Dequeue();
                return bufIdx;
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
        public override void Write(byte[] buffer, int offset, int count)
        {
            // Blocks until the send has run on the dispatcher thread or the one-minute wait
            // elapses; write errors are not surfaced here.
            _so.Service.ExecuteCmd(new SendCmd(this, buffer, offset, count)).Wait();
        }
        public override bool CanRead
        {
            get
            {
                return true;
            }
        }
        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }
        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }
        public override bool CanTimeout
        {
            get
            {
                return true;
            }
        }
        public override long Length
        {
            get
            {
                return BytesToRead;
            }
        }

        public override long Position
        {
            get
            {
                return 0;
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        public override void Flush()
        {

        }
        #endregion

        public event DataRecivedEventHandler DataReceived;

        /// <summary>
        /// The whole batch is queued under the lock, then the event and DataReceived fire after it
        /// is released, so handlers run without holding it.
        /// </summary>
        private void wclClient_OnData(object sender, byte[] data)
        {
            lock (_receivedBufferLock)
            {
                for (int idx = 0; idx < data.Length; idx++)
                {
                    _receivedBuffer.Enqueue(data[idx]);
                }
            }
            _receivedEvent.Set();
            OnDataReceived();
        }

        public BluetoothSerialPortProvider(TransportConfigBt transportConfig)
        {
            // Set default settings
            ConnectTimeout = 10;
            PortName = transportConfig.Port;

            // Not awaited; any later command still runs after it because the dispatcher keeps
            // posting order.
            _so.Service.ExecuteCmd(new InitCommand(this));
        }
        #region private routines to implement Bluetooth functionality in the way library intended
        private void InitializeBluetooth()
        {
            _wclClient = new wclRfCommClient();
            _wclClient.OnData += new wclConnectionDataEvent(wclClient_OnData);
            _wclClient.OnConnect += new wclClientConnectionConnectEvent(wclClient_OnConnect);
            _wclClient.OnDisconnect += new wclClientConnectionDisconnectEvent(_wclClient_OnDisconnect);

            // With no radio from the service, _wclRadio stays null and every Connect returns
            // false, so Open fails.
            if (_so.Service.Radio != null)
                _wclRadio = _so.Service.Radio;
        }

        void _wclClient_OnDisconnect(object Sender, int Reason)
        {
            if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                _log.LogDebug("Disconnected from BT device");
        }

        private void wclClient_OnConnect(object Sender, int Error)
        {
            if (Error != 0)
            {
                if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                    _log.LogError("Failed to connect to BT: " + Error.ToString("X8"));
            }
            else
            {
                if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                    _log.LogDebug("Successful connected to BT device");
            }
        }

        private bool Connect()
        {
            if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                _log.LogDebug("Connection to BT device: " + PortName);

            bool result = false;


            if (_wclRadio != null)
            {
                int count = 0;
                int res = 0;
                // Up to three attempts; a success breaks before count is incremented, leaving it
                // below 3, while three failures, each followed by Disconnect, leave it at exactly
                // 3.
                do
                {
                    if (count < 3)
                    {
                        // Reduced to hex digits, e.g. "(0A:1B)" becomes "0A1B" and parses to 2587;
                        // any other character makes Convert.ToInt64 throw.
                        String adr = PortName.Replace("(", "").Replace(")", "").Replace(":", "");
                        _wclClient.Address = Convert.ToInt64(adr, 16);
                        _wclClient.Authentication = true;
                        _wclClient.Service = wclUUIDs.SerialPortServiceClass_UUID;
                        res = _wclClient.Connect(_wclRadio);
                        if (res == 0)
                            break;

                        if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Error))
                            _log.LogError("Connecting to BT went bad. EC: " + res.ToString("X8"));
                        _wclClient.Disconnect();
                    }
                    count++;

                } while (count < 3 && res != 0);

                // Failure disposes the whole instance on the dispatcher thread, releasing the
                // radio and service reference, after which _so is null.
                if (count == 3)
                {
                    // We tried 3 times without success.
                    Dispose();  // closing the connection, or it will leak!
                }
                else
                    result = true;
            }
            return result;
        }
        private void Disconnect()
        {
            if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                _log.LogDebug("Disconnecting from BT device");
            _wclClient.Disconnect();
        }
        #endregion

        protected virtual void OnDataReceived()
        {
            DataReceived?.Invoke(this, EventArgs.Empty);
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Hides Stream.Dispose rather than overriding it; through a Stream reference,
        /// Stream.Dispose calls the overridden Close, whose CloseCmd then reaches this method.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
        }
        protected new virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
                return;
            if (disposing)
            {
                Disconnect();
                _wclClient.Disconnect();
                if (_wclRadio != null)
                {
                    _wclRadio.Terminate();
                    _wclRadio = null;
                }

                // This may be the last service reference, in which case the shared service shuts
                // its dispatcher thread down.
                _so?.Dispose();
                _so = null;
            }

            IsDisposed = true;
        }
    }
}
