/*
 * Presents a serial port as a Stream so byte-oriented code can read and write it, and also
 * implements ISerialPort. All I/O, timeouts and port settings are delegated to one SerialPortEx
 * built from the transport configuration, and that port's data-received notifications are
 * re-raised from this stream. The stream cannot seek: Length reports the bytes currently waiting
 * in the receive buffer and Position stays zero.
 */
using System;
using System.IO;

namespace Ixnemex.Communication.IO
{
    public class SerialStream : Stream, ISerialPort
    {
        readonly SerialPortEx _comPort;

        public SerialStream(TransportConfigCom transportConfig)
        {
            _comPort = new SerialPortEx(transportConfig.Port, transportConfig.BaudRateAsInt, transportConfig.Parity, (int)transportConfig.DataBits, transportConfig.StopBits);
            // Subscribed once here; SerialPortEx raises its own event only after its Open has
            // hooked the underlying port event, so this handler fires only once the stream is
            // opened.
            _comPort.DataReceived += PortDataReceived;
        }

        public override int ReadTimeout
        {
            get { return _comPort.ReadTimeout; }
            set { _comPort.ReadTimeout = value; }
        }

        /// <summary>
        /// Discards unread input by reading it into a throwaway buffer rather than sending pending
        /// output; errors are reported, not thrown. With 5 bytes waiting, one 5-byte read empties
        /// the buffer.
        /// </summary>
        public override void Flush()
        {
            try
            {
                if (_comPort.IsOpen)
                {
                    var toRead = _comPort.BytesToRead;
                    if (toRead > 0)
                    {
                        var data = new byte[toRead];
                        _comPort.Read(data, 0, toRead);
                    }
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
            }
        }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();

        public string PortName
        {
            get { return _comPort.PortName; }
            set { _comPort.PortName = value; }
        }

        public bool RtsEnable
        {
            get { return _comPort.RtsEnable; }
            set { _comPort.RtsEnable = value; }
        }

        public int BaudRate
        {
            get { return _comPort.BaudRate; }
            set { _comPort.BaudRate = value; }
        }

        public void Open()
        {
            // SerialPortEx.Open returns at once if the port is already open, so calling this twice
            // is harmless.
            _comPort.Open();
        }

        /// <summary>
        /// Closes the port first, then lets Stream.Close dispose the stream.
        /// </summary>
        public override void Close()
        {
            _comPort.Close();
            base.Close();
        }

        public bool IsOpen => _comPort.IsOpen;

        public void DiscardInBuffer()
        {
            Flush();
        }

        public override int Read(byte[] buffer, int offset, int count) => _comPort.Read(buffer, offset, count);

        public int BytesToRead => _comPort.BytesToRead;

        public override void Write(byte[] buffer, int offset, int count)
        {
            _comPort.Write(buffer, offset, count);
        }

        /// <summary>
        /// Same value serial ports use to mean that a read never times out.
        /// </summary>
        public int InfiniteTimeout => -1;

        public override bool CanRead => true;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override bool CanTimeout => true;

        /// <summary>
        /// Changes as data arrives and is read, so it is a snapshot rather than a fixed size.
        /// </summary>
        public override long Length => _comPort.BytesToRead;

        public override long Position
        {
            get { return 0; }
            set { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// Ein neues Datenpaket ist eingetroffen
        /// </summary>
        public event DataRecivedEventHandler DataReceived;

        private void PortDataReceived(object sender, EventArgs e)
        {
            // Re-raised with this stream as sender, so subscribers see the stream instead of the
            // inner port.
            DataReceived?.Invoke(this, e);
        }
    }
}
