using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;

namespace Ixnemex.Best.Cloud.Services
{
    /// <summary>
    /// Contains socket service automatically open a local http Socket for secure login to the cloud
    /// </summary>
    public class LoopbackSocketListener : IDisposable
    {
        private Socket socket;
        private const int BUFFER_SIZE = 1024;
        private const string CONTENT_LENGTH_FIELD = "Content-Length:";

        /// <summary>
        /// Constructor, to initialize the http listener.
        /// </summary>
        /// <param name="port"></param>
        public LoopbackSocketListener(int port)
        {
            // Accepted sockets are tracked in the sockets list so Dispose can disconnect them;
            // this listening socket only binds here and starts listening in WaitForLoginAsync.
            socket = new Socket(SocketType.Stream, ProtocolType.Tcp);

            // Binding to the loopback address keeps the sign-in reply reachable only from this
            // machine.
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), port);
            socket.Bind(localEndPoint);
        }

        /// <summary>
        /// Waits until a connection signal has been received. Then returns the content of the received http message.
        /// </summary>
        public Task<string> WaitForLoginAsync()
        {
            return Task.Run(() =>
            {
                string result = null;
                socket.Listen(10); // arg is the number of pending sockets to keep in a queue before rejecting 
                // The accept loop ends only after Dispose sets closed; closing the listening
                // socket makes the blocked Accept throw, which the catch swallows before the flag
                // is rechecked.
                while (!closed)
                {
                    try
                    {
                        Socket sock = socket.Accept();
                        sockets.Add(sock);
                        if (CloudService.Logger.IsEnabled(LogLevel.Debug)) CloudService.Logger.LogDebug(string.Format("Login request socket opened, open sockets: {0}", sockets.Count));

                        // Each connection is read on its own task so a silent or partial request
                        // cannot block the next Accept.
                        Task.Run(() =>
                        {
                            try
                            {
                                string content = ReadContentFromNetwork(sock);
                                if (!string.IsNullOrEmpty(content))
                                {
                                    // The first request with a non-empty body wins; disposing
                                    // stops the loop so that body is returned.
                                    result = content;
                                    this.Dispose(true);
                                }
                            }
                            catch (Exception)
                            {
                                // If any error occurs during reading from the socket for any reason, ignore. The process will timeout awaiting the correct response.
                            }
                        });
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }

                // Null when the listener was disposed before any request carried a body.
                return result;
            });
        }

        /// <summary>
        /// Reads the entire content from the current http request. The stream after this call will be on the body part of the request.
        /// </summary>
        /// <param name="socket">the current http socket</param>
        /// <returns>Returns the http body content.</returns>
        private static string ReadContentFromNetwork(Socket socket)
        {
            var buffer = new byte[BUFFER_SIZE];
            int bytesRead = 0;
            StringBuilder sb = new StringBuilder();
            bool headerExtracted = false;
            int contentLength = -1;
            // Bytes are decoded as ASCII, so any non-ASCII byte in the body becomes '?'.
            while ((bytesRead = socket.Receive(buffer)) != 0)
            {
                sb = sb.Append(Encoding.ASCII.GetString(buffer, 0, bytesRead));
                if (!headerExtracted)
                {
                    string sbString = sb.ToString();
                    // The header name is matched case-sensitively and is looked for again on every
                    // chunk until the header end is found.
                    int index = sbString.IndexOf(CONTENT_LENGTH_FIELD);
                    if (index != -1)
                    {
                        index += CONTENT_LENGTH_FIELD.Length;
                        // Assumes CRLF line ends, as Environment.NewLine is "\r\n" on Windows;
                        // without a line end after the field yet, parsing waits for the next chunk.
                        int endOfLine = sbString.IndexOf(Environment.NewLine, index);
                        if (endOfLine != -1)
                        {
                            string len = sbString.Substring(index, endOfLine - index);
                            if (!int.TryParse(len, out contentLength))
                            {
                                CloudService.Logger.LogError("Couldn't extract content length from login response: " + len);
                            }
                        }
                    }

                    int endOfHeader = sbString.IndexOf(Environment.NewLine + Environment.NewLine);
                    if (endOfHeader != -1)
                    {
                        // Example: header "...\r\n\r\nabc" has the blank line at index i, so the
                        // body starts at i + 4.
                        endOfHeader += 4; // Skip past this string: '\r\n\r\n'
                        sbString = sbString.Substring(endOfHeader, sbString.Length - endOfHeader);
                        sb = new StringBuilder(sbString);
                        headerExtracted = true;
                    }
                }

                // Without a Content-Length, contentLength stays -1 and the loop only ends when the
                // peer closes the connection.
                if (headerExtracted && sb.Length == contentLength)
                {
                    break; // only break when full content has been read from http
                }
            }
            if (CloudService.Logger.IsEnabled(LogLevel.Debug)) CloudService.Logger.LogDebug("The content response from login has been received, length: " + sb.Length);
            return sb.ToString();
        }


        private bool disposed = false;
        private bool closed = false;
        private List<Socket> sockets = new List<Socket>();
        private object lockObject = new object();

        protected virtual void Dispose(bool disposing)
        {
            lock (lockObject)
            {
                if (!disposed)
                {
                    switch (disposing)
                    {
                        case true:
                            disposed = true;
                            closed = true;
                            // Closing the listening socket unblocks Accept in WaitForLoginAsync.
                            socket.Close();
                            // This loop variable shadows the field, so the accepted sockets are
                            // disconnected here and the field is nulled afterwards.
                            foreach (var socket in sockets)
                            {
                                socket.Disconnect(false);
                                socket.Dispose();
                            }
                            socket = null;
                            break;
                    }
                }
            }
        }


        public void Dispose()
        {
            Dispose(true);
        }
    }
}
