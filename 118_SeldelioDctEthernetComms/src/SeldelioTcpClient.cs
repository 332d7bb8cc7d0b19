/*
 * Wraps one TCP connection to a drive for text exchange. Connect creates a fresh TcpClient and
 * starts an asynchronous connect. The callback opens the stream and starts a listen thread that
 * raises each received chunk as ASCII text through TcpReceivedMessage. SendMessage writes ASCII
 * text asynchronously, and connect and write errors come back through the same event as message
 * text.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.IO;
using System.Linq;

namespace Seldelio.DctEthernetComms
{
    public class SeldelioTcpClient : IDisposable
    {
        /// <summary>
        /// Each read takes at most 100 bytes, so a longer reply arrives as several events.
        /// </summary>
        private const int receiveBufferSize = 100;
        private byte[] receiveBuffer = new byte[receiveBufferSize];
        public event MessageReceivedEventHandler TcpReceivedMessage;
        private IPAddress remoteIpAddress;
        private int remotePort;
        private Thread tcpSendingThread;
        private Thread tcpListenThread;
        private TcpClient tcpClient;
        private Stream tcpStream;
        
        public SeldelioTcpClient(IPAddress remoteIpAddress, int remotePort)
        {
            this.remoteIpAddress = remoteIpAddress;
            this.remotePort = remotePort;
        }

        public void Connect()
        {
            try
            {
                // Every call replaces the client, so IsConnected and the stream always refer to
                // the latest attempt.
                tcpClient = new TcpClient();
                tcpClient.BeginConnect(remoteIpAddress.ToString(),
                                    remotePort,
                                    TcpClientConnected,
                                    null);
            }
            catch (Exception ex)
            {
                RaiseMessage(ex.Message);
            }
        }
        private void TcpClientConnected(IAsyncResult result)
        {
            try
            {
                tcpClient.EndConnect(result);
                if (tcpClient.Connected)
                {
                    tcpStream = tcpClient.GetStream();
                    // Each successful connect starts a new listen thread reading the new stream.
                    StartListeningThread();
                }
            }
            catch (Exception ex)
            {
                RaiseMessage(ex.Message);
            }
        }
        private void RaiseMessage(string message)
        {
            if (TcpReceivedMessage != null)
            {
                MessageReceivedEventArgs args = new MessageReceivedEventArgs();
                args.Message = message;
                TcpReceivedMessage(this, args);
            }
        }
        public void SendMessage(string message)
        {
            if (tcpStream != null)
            {
                // ASCII encodes one byte per character, so message.Length equals the byte count;
                // characters outside ASCII are sent as '?'.
                tcpStream.BeginWrite(Encoding.ASCII.GetBytes(message), 0, message.Length, WriteCompleted, null);
            }
            else
            {
                RaiseMessage("TcpStream is Null");
            }
        }
        private void StartSendingThread()
        {
            tcpSendingThread = new Thread(SendThread);
            tcpSendingThread.Start();
        }
        private void StartListeningThread()
        {
            tcpListenThread = new Thread(ListenThread);
            tcpListenThread.Start();
        }
        private void SendThread()
        {
            while (true)
            {
            }
        }
        private void ListenThread()
        {
            try
            {
                while (true)
                {
                    int number = tcpStream.Read(receiveBuffer, 0, receiveBuffer.Length);
                    // A zero-byte read means the drive closed the connection; the loop ends
                    // without raising any message.
                    if (number == 0)
                    {
                        break;
                    }
                    List<byte> bufferList = receiveBuffer.ToList().Take(number).ToList();
                    // A message split across reads, or two messages joined in one read, is raised
                    // as the chunks were read.
                    RaiseMessage(Encoding.ASCII.GetString(bufferList.ToArray()));
                }
            }
            catch (ThreadAbortException ex)
            {
            }
            catch (ThreadInterruptedException ex)
            {
            }
            catch (Exception ex)
            {
            }
        }
        private void WriteCompleted(IAsyncResult result)
        {
            try
            {
                tcpStream.EndWrite(result);
            }
            catch (Exception ex)
            {
                RaiseMessage(ex.Message);
            }
        }
        /// <summary>
        /// Closing the client first makes a blocked Read fail, so the listen thread leaves through
        /// its catch. Interrupt only affects threads that are waiting or sleeping.
        /// </summary>
        public void Dispose()
        {
            if (tcpClient != null)
            {
                tcpClient.Close();
                Thread.Sleep(500);
            }
            if (tcpListenThread != null)
            {
                tcpListenThread.Interrupt();
            }
            if (tcpSendingThread != null)
            {
                tcpSendingThread.Interrupt();
            }
        }
        public bool IsConnected
        {
            get
            {
                // Returns false before the first Connect, because no client exists yet.
                if (tcpClient == null)
                {
                    return false;
                }
                else
                {
                    return tcpClient.Connected;
                }
            }
        }
    }
}
