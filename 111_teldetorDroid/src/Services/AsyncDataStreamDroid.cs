/*
 * Gives one Bluetooth device a byte stream over an RFCOMM socket, with blocking and task-based
 * reads, writes, flushes, open and close. Open or OpenAsync must succeed first: they create the
 * socket, connect it and only then take its input and output streams, which every other member
 * uses. A Java IOException while connecting goes to DisposeSocket, which closes the socket and
 * rethrows the error wrapped in CommunicationException; Dispose uses the same path.
 */
using CALMENO.Mobile.Services.MonoDroid.Helpers;
using Ixnemex.Comm.Core;
using teldetor.Domain;
using teldetor.Services;
using Org.Apache.Http.Conn;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace teldetor.Droid.Services
{
    using Android.Bluetooth;
    using Android.Content;
    using Java.Util;
    using System;

    public class AsyncDataStreamDroid : IAsyncDataStream
    {
        #region Fields

        private readonly BluetoothDevice device;
        private BluetoothSocket socket;
        private Stream inputStream;
        private Stream outputStream;

        #endregion

        public TransportInfo ConnectionInfo => TransportInfo.Predefined.BtSpp_LeProt;

        public AsyncDataStreamDroid(IxnemexDevice device)
        {
            this.device = (BluetoothDevice)device.NativeDevice;
        }

        #region Synchronous Methods

        /// <summary>
        /// Reads until numBytes have come or the stream ends; only the bytes read are returned.
        /// </summary>
        public IEnumerable<byte> Read(int numBytes)
        {
            // Example: numBytes 4 and a stream that yields 3 bytes then ends gives count 3, so
            // three bytes are returned; numBytes 0 skips reading and returns nothing.
            byte[] buffer = new byte[numBytes];
            int count = 0, read;
            while (count < numBytes && (read = inputStream.Read(buffer, count, numBytes - count)) > 0)
                count += read;
            return buffer.Take(count);
        }

        public void Write(IEnumerable<byte> bytes, int? numBytes = null)
        {
            var b = bytes as byte[] ?? bytes.ToArray();
            // numBytes defaults to the whole sequence; a non-array sequence is turned into an
            // array first.
            int num = numBytes ?? b.Count();
            outputStream.Write(b, 0, num);
        }

        #endregion

        #region Aynchronous Methods

        public async Task<IEnumerable<byte>> ReadAsync(int numBytes)
        {
            byte[] buffer = new byte[numBytes];
            int count = 0, read;
            // Same loop as Read, awaiting each chunk.
            while (count < numBytes && (read = await inputStream.ReadAsync(buffer, count, numBytes - count)) > 0)
                count += read;
            return buffer.Take(count);
        }

        public Task WriteAsync(IEnumerable<byte> bytes, int? numBytes = null)
        {
            var b = bytes as byte[] ?? bytes.ToArray();
            int num = numBytes ?? b.Count();
            return outputStream.WriteAsync(b, 0, num);
        }

        public void Flush()
        {
            inputStream.Flush();
            outputStream.Flush();
        }

        public async Task FlushAsync()
        {
            await inputStream.FlushAsync();
            await outputStream.FlushAsync();
        }

        #endregion

        #region Connection

        public void Open()
        {
            try
            {
                // If Connect throws IOException, the streams stay unset and DisposeSocket throws a
                // CommunicationException with the default message.
                this.socket = this.CreateSocket();
                this.socket.Connect();
                this.inputStream = this.socket.InputStream;
                this.outputStream = this.socket.OutputStream;
            }
            catch (Java.IO.IOException e)
            {
                this.DisposeSocket(e);
            }
        }

        public async Task OpenAsync()
        {
            try
            {
                this.socket = this.CreateSocket();
                await socket.ConnectAsync();
                this.inputStream = this.socket.InputStream;
                this.outputStream = this.socket.OutputStream;
            }
            catch (Java.IO.IOException e)
            {
                this.DisposeSocket(e);
            }
        }

        public void Close()
        {
            // Requires a successful Open; the streams are closed before the socket.
            inputStream.Close();
            outputStream.Close();
            this.socket.Close();
        }

        public Task CloseAsync()
        {
            // Closes synchronously and returns a completed task.
            inputStream.Close();
            outputStream.Close();
            this.socket.Close();
            return Task.FromResult(true);
        }

        private BluetoothSocket CreateSocket(string uuidStr = null)
        {
            // Fixed default service UUID, replaced when uuidStr is given; Open and OpenAsync pass
            // none.
            var guid = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
            if (uuidStr != null)
            {
                guid = UUID.FromString(uuidStr);
            }
            return this.device.CreateRfcommSocketToServiceRecord(guid);
        }
        #endregion

        #region IDisposable

        public void Dispose() => this.DisposeSocket();

        private void DisposeSocket(Exception excToThrow = null, string msg="Unable to connect")
        {
            // A given exception is wrapped with msg; if closing then fails, that failure wraps the
            // earlier exception, or stands alone as the close error. Throwing from finally means
            // Dispose, which passes nothing, throws only when the close fails.
            if (excToThrow != null) excToThrow = new CommunicationException(msg, excToThrow);
            try
            {
                this.socket.Close();
            }
            catch (Java.IO.IOException e)
            {
                excToThrow = new CommunicationException("Could not close the client socket", excToThrow ?? e);
            }
            finally
            {
                if(excToThrow != null) throw excToThrow;
            }
        }


        #endregion
    }
}
