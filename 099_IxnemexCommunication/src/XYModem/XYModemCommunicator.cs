/*
 * Drives XYModem communication over a stream built from a COM transport configuration and handed
 * to an XYModemMaster, which then reports whether the port is open. Open sets the port name on the
 * configuration and creates the stream through the transport factory. For a serial stream it
 * enables RTS, applies the current response timeout and opens the stream, then opens the master.
 * Close shuts the master before the stream. Every device from CreateDevice shares the same master.
 * ResponseTimeout is kept in a field and copied to the stream whenever the stream supports
 * timeouts.
 */
using System;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Data;
using System.IO;

namespace Ixnemex.Communication.XYModem
{
    /// <summary>
    /// XYModemプロトコルを利用した通信を行います。
    /// </summary>
    public class XYModemCommunicator : Communicator
    {
        /// <summary>
        /// 応答タイムアウトの初期値を取得します。(read only)
        /// </summary>
        protected const int DefaultResponseTimeout = 1000; // default 1 second.

        private readonly Microsoft.Extensions.Logging.ILogger log = ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.XYModem.XYModemCommunicator");

        /// <summary>
        /// Starts at 1000 ms; applied to the stream by Open and again on every later set.
        /// </summary>
        private int _responseTimeout = DefaultResponseTimeout;
        private readonly XYModemMaster _master;
        /// <summary>
        /// Its Port is overwritten by each call to Open.
        /// </summary>
        private TransportConfigCom _transportConfig;
        private System.IO.Stream _transportStream;
        private ITransportFactory _transportFactory;

        /// <summary>
        /// 返答待ちのタイムアウト [ms] を取得または設定します。
        /// </summary>
        /// <value>The response timeout.</value>
        public override int ResponseTimeout
        {
            get => this._responseTimeout;

            set
            {
                // Zero is accepted; only negative values are rejected, and the stored value then
                // stays unchanged.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Invalid timeout value.");
                }

                // ストリームにもタイムアウトを設定
                if (_transportStream?.CanTimeout ?? false)
                {
                    this._transportStream.ReadTimeout = value;
                }

                _responseTimeout = value;
            }
        }

        /// <summary>
        /// ポートのオープン状態を取得します。
        /// </summary>
        /// <value><c>true</c> if this instance is open; otherwise, <c>false</c>.</value>
        public override bool IsOpen => this._master?.IsOpen ?? false;

        /// <summary>
        /// XYModemCommunicatorクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="transportConfig">Transport config</param>
        public XYModemCommunicator(TransportConfigCom transportConfig)
        {
            this._transportConfig = transportConfig;

            this.log.LogDebug($"XYModemCommunicator constructor called (baudRate={this._transportConfig.BaudRateAsInt}, parity={this._transportConfig.Parity}, dataBits={this._transportConfig.DataBits}, stopBits={this._transportConfig.StopBits}).");

            this._master = new XYModemMaster();
            this._transportFactory = new TransportFactory();
        }

        /// <summary>
        /// 指定されたポートと接続速度を用いて通信を開始します。
        /// </summary>
        /// <param name="port">ポート名</param>
        public override void Open(string port)
        {
            this.log.LogDebug("Open(port = {0}) called.", port);
            // Opening again without Close is refused, so the existing master and stream are not
            // replaced.
            if (this.IsOpen)
            {
                this.log.LogError("Port already opened.");
                throw new CommunicationException("The communicator is already open.");
            }

            try
            {
                this._transportConfig.Port = port;
                this._transportStream = this._transportFactory.CreatePort(this._transportConfig);
                // Only a SerialStream gets RTS, a read timeout and an explicit Open here; any
                // other stream type goes to the master just as the factory returned it.
                if (this._transportStream is Ixnemex.Communication.IO.SerialStream serialStream)
                {
                    serialStream.RtsEnable = true;
                    if (serialStream.CanTimeout)
                    {
                        serialStream.ReadTimeout = this.ResponseTimeout;
                    }
                    serialStream?.Open();
                }
            }
            catch (System.Exception e)
            {
                // On failure the stream reference is cleared, the exception is written to the
                // error log, and a CommunicationException carrying only the message is thrown.
                this.log.LogError("Open: Failed to create or open port", e);
                this._transportStream = null;
                Ixnemex.Communication.Error.Instance.Report(e);
                throw new CommunicationException(e.Message);
            }

            // The master is opened outside the try, so its exceptions reach the caller unwrapped
            // and unlogged.
            this._master.Open(this._transportStream, port);
        }

        /// <inheritdoc/>
        public override Device CreateDevice(string address, ValueInfo[] valueInfos)
        {
            // The address and value infos are ignored; the device is built the same way as in the
            // parameterless overload.
            this.log.LogWarning($"CreateDevice called with unused parameters - use CreateDevice().");
            return this.CreateDevice();              
        }
        
        /// <summary>
        /// 指定したアドレスと値情報を用いて、通信機器オブジェクトを作成します。
        /// </summary>
        public Device CreateDevice()
        {
            this.log.LogDebug("CreateDevice() called.");
            return new XYModemDevice(this._master);
        }

        /// <summary>
        /// ポートを閉じます。
        /// </summary>
        public override void Close()
        {
            this.log.LogDebug("Close() called.");
            // The master is closed first, then the stream; the stream field is not cleared, and
            // the next Open replaces it.
            this._master.Close();
            this._transportStream?.Close();
        }
    }
}
