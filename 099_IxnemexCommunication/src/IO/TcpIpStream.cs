/*
 * Adapts a TCP connection to Stream by forwarding each member to the client's network stream,
 * which is fetched again on every call. The connection is opened in the constructor and closed
 * when the stream is disposed.
 */
using System.IO;
using System.Net.Sockets;

namespace Ixnemex.Communication.IO
{
	internal class TcpIpStream : Stream
	{
        private readonly TcpClient _tcpClient;

        public TcpIpStream(TransportConfigTcp transportConfig)
        {
            // This TcpClient constructor connects synchronously, so a failed connection surfaces
            // as an exception from the constructor.
            _tcpClient = new TcpClient(transportConfig.EndPoint.Address.ToString(), transportConfig.EndPoint.Port);
        }

		public override void Flush() => _tcpClient.GetStream().Flush();

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_tcpClient.Close();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Seek, SetLength, Length and Position are passed on unchanged; the network stream reports
		/// CanSeek as false and does not support them.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin) => _tcpClient.GetStream().Seek(offset, origin);

		public override void SetLength(long value) => _tcpClient.GetStream().SetLength(value);

		public override int Read(byte[] buffer, int offset, int count) => _tcpClient.GetStream().Read(buffer, offset, count);

		public override void Write(byte[] buffer, int offset, int count) => _tcpClient.GetStream().Write(buffer, offset, count);

		public override bool CanRead => _tcpClient.GetStream().CanRead;

		public override bool CanSeek => _tcpClient.GetStream().CanSeek;

		public override bool CanWrite => _tcpClient.GetStream().CanWrite;

		public override long Length => _tcpClient.GetStream().Length;

		public override bool CanTimeout => _tcpClient.GetStream().CanTimeout;

		public override int ReadTimeout
		{
			get => _tcpClient.GetStream().ReadTimeout;
			set => _tcpClient.GetStream().ReadTimeout = value;
		}

		public override long Position
		{
			get => _tcpClient.GetStream().Position;
            set => _tcpClient.GetStream().Position = value;
		}
	}
}
