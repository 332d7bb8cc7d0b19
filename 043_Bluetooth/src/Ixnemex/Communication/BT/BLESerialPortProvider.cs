/*
 * Provides a serial-port style byte stream over a Bluetooth LE GATT connection, built on the
 * wclBluetooth GATT client. InitializeBluetooth creates fClient and hooks its callbacks, and it
 * must run before Connect, which parses PortName as a hex device address and connects. On a
 * successful connect callback a ServiceDiscoveryCommand runs through _so; it finds the
 * characteristic whose UUID equals SERVICE_GUID, subscribes to it and enables notifications, and
 * Opened is then raised from a pool thread as success or as a BTOpenFailedEventArgs. Outgoing data
 * is cut into MTU-sized chunks, each sent as a SendCmd through _so, and incoming notifications are
 * queued into _receivedBuffer. Most GATT calls go through Retry, which makes up to three attempts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using wclBluetooth;
using wclCommunication;

using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;

namespace Ixnemex.Communication.BT
{
    public class BLESerialPortProvider : BluetoothSerialPortProvider
    {
        #region Fields

        private readonly ILogger log = ApplicationLogging.CreateLogger<BLESerialPortProvider>();
        /// <summary>
        /// Assigned only in InitializeBluetooth, so it stays null until then; ClientConnected
        /// treats null as not connected.
        /// </summary>
        private wclGattClient fClient;
        /// <summary>
        /// Set by ServiceDiscoveryCommand; the target of every characteristic write and of the
        /// unsubscribe steps in Disconnect.
        /// </summary>
        private wclGattCharacteristic fCharacteristic;
        private wclGattDescriptor fDescriptor;
        /// <summary>
        /// A discovered service is examined only when its long UUID string begins with
        /// SERVICE_GUID_START and also ends with SERVICE_GUID_END.
        /// </summary>
        private static readonly string SERVICE_GUID_START = "49535343-fe7d-4ae5-8fa9-9fafd205e455";
        private static readonly string SERVICE_GUID_END = "6e400001-b5a3-f393-e0a9-e50e24dcca9e";
        /// <summary>
        /// Compared with each characteristic's long UUID inside the selected service; the first
        /// match becomes fCharacteristic.
        /// </summary>
        private static readonly Guid SERVICE_GUID = Guid.Parse( "00000000-0000-0000-0206-122011241949");
        /// <summary>
        /// Largest number of bytes that Write(buffer, offset, count) puts into one SendCmd.
        /// </summary>
        private const ushort MTU = 60;
        /// <summary>
        /// Returned by Retry when the call reported success but its retry condition still held
        /// after the last attempt; also the error code used when discovery leaves Success false.
        /// </summary>
        private const int RetryConditionError = 0x10000;
        #endregion

        #region Constructor
        public BLESerialPortProvider(TransportConfigBt transportConfig) : base(transportConfig)
        {

        }
        #endregion

        #region Events
        public override event EventHandler<EventArgs> Opened;
        public override event EventHandler<EventArgs> Closed;
        #endregion

        #region Methods

        #region Virtual Method Overrides---from base class
        protected override bool ClientConnected()
        {
            return (fClient == null) ? false : fClient.State == wclClientState.csConnected;
        }

        protected override bool Connect()
        {

            if (log.IsEnabled(LogLevel.Debug))
            {
                log.LogDebug("Trying to connect to a device with config. " + PortName);
            }

            var success = false;
            // With no radio, no attempt is made and Connect returns false.
            if (_wclRadio != null)
            {
                int err = 0;
                var retryCount = 0;

                // Up to three attempts; a successful Connect breaks out before retryCount is
                // incremented, so retryCount ends at 0 to 2 on success and at 3 only when all
                // attempts failed.
                do
                {
                    if (retryCount < 3)
                    {

                        // a bit dirty (the official way is the GetConnectableDevices method),
                        // but faster
                        var address = PortName.Replace(":", "").Replace(" ", "").Replace("(", "");
                        // For example, "00:11:22:33:44:55" becomes "001122334455" and parses as
                        // hex 0x001122334455.
                        fClient.Address = Convert.ToInt64(address, 16);

                        err = fClient.Connect(_wclRadio);

                        if (err == 0) break;
                        if (log.IsEnabled(LogLevel.Error))
                        {
                            log.LogError("Error connecting. Error code: " + err.ToString());
                        }

                        // Resets the client so that the next attempt starts from a disconnected
                        // state.
                        fClient.Disconnect();
                    }

                    retryCount++;
                }
                while (retryCount != 3 && (err != 0));

                if (retryCount == 3)
                {
                    // All three attempts failed, so the provider is disposed and false is
                    // returned.
                    base.Dispose();
                }
                else
                {
                    success = true;
                }
            }

            return success;
        }

        protected override void Disconnect()
        {
            if (log.IsEnabled(LogLevel.Debug))
            {
                log.LogDebug("Trying to disconnect.");
            }

            // Notifications are switched off, then the subscription is dropped, then the link is
            // closed; each step runs whatever the previous step returned.
            var err = Retry(() => fClient.WriteClientConfiguration(fCharacteristic, false, wclGattOperationFlag.goReadFromDevice, wclGattProtectionLevel.plNone));  // unsubscribe
            err = Retry(() => fClient.Unsubscribe(fCharacteristic));
            err = Retry(() => fClient.Disconnect());
        }

        protected override void InitializeBluetooth()
        {
            // Handlers are attached before any Connect call, so the first connect result is seen
            // by Client_OnConnect.
            fClient = new wclGattClient();
            fClient.OnCharacteristicChanged += Client_OnCharacteristicChanged;
			fClient.OnConnect += Client_OnConnect;
			fClient.OnDisconnect += Client_OnDisconnect;
		}



        /// <summary>
        /// Example with offset 0 and count 130: chunks of 60, 60 and 10 bytes; count 120 gives two
        /// 60-byte chunks, and count 0 sends nothing.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            List<byte[]> buffersToWrite = new List<byte[]>();
            int end = offset + count;
            for (int i = offset; i < end; i += MTU)
            {
                if (i + MTU < end)
                {
                    buffersToWrite.Add(Slice<byte>(buffer, i, MTU));
                    continue;
                }
                buffersToWrite.Add(Slice<byte>(buffer, i, end - i));
            }
            foreach (byte[] bufferToWrite in buffersToWrite)
            {
                // Waiting on each command keeps the chunks in order and lets no two of them be in
                // flight at once.
                _so.ExecuteCmd(new SendCmd(this, bufferToWrite, 0, bufferToWrite.Length)).Wait();

            }
        }

        /// <summary>
        /// Copies length elements starting at index into a new array; the source is left unchanged.
        /// </summary>
        public static T[] Slice<T>(T[] source, Int32 index, Int32 length)
        {
            T[] slice = new T[length];
            Array.Copy(source, index, slice, 0, length);
            return slice;
        }

        protected override int Write(byte[] buffer, out uint written)
        {
            // The full buffer length is reported as written before the write is attempted,
            // whatever the returned error code.
            written = (uint)buffer.Length;
            return Retry(() => fClient.WriteCharacteristicValue(fCharacteristic, buffer, wclGattProtectionLevel.plNone));
        }
        #endregion

        #region Event Handlers

        private void Client_OnConnect(object sender, int Error)
        {
			if (Error != 0)
			{
				if (log.IsEnabled(LogLevel.Error))
				{
					log.LogError("Error opening gatt client. Error code: " + Error.ToString());
				}

				// Opened is raised on a pool thread rather than inside the client callback.
				Task.Run(() =>
				{
					Opened?.Invoke(this, new BTOpenFailedEventArgs(Error));
				});

				return;
			}

			// The command is handed to _so here, and the Wait on result is done on a pool thread
			// below, so this callback does not block until discovery ends.
			var cmd = new ServiceDiscoveryCommand(this);
			// Service discovery and subscription run through _so; Opened waits for them and reports
			// a setup that did not complete as failed.
			BTCommand result = _so.ExecuteCmd(cmd);

			if (log.IsEnabled(LogLevel.Debug))
			{
				log.LogDebug("SubscribeCmd completed.");
			}

			Task.Run(() =>
			{
				result.Wait();
				// Success is false unless the final descriptor write succeeded, so any failed
				// discovery step is reported with RetryConditionError.
				Opened?.Invoke(this, cmd.Success ? new EventArgs() : new BTOpenFailedEventArgs(RetryConditionError));
			});
		}

        private void Client_OnDisconnect(object sender, int error)
        {
            if (log.IsEnabled(LogLevel.Debug))
            {
                log.LogDebug("Client disconnected, invoking Closed event handler.");
            }

            // As with Opened, Closed is raised from a pool thread.
            Task.Run(() =>
            {
                Closed?.Invoke(this, new EventArgs());
            });

        }

        private void Client_OnCharacteristicChanged(object sender, ushort attributeHandle, byte[] data)
        {
            // Bytes are appended under _receivedBufferLock and only then is _receivedEvent set, so
            // a woken reader finds the data already queued.
            lock (_receivedBufferLock)
            {
                for (var i = 0; i < data.Length; i++)
                {
                    _receivedBuffer.Enqueue(data[i]);
                }
            }

            _receivedEvent.Set();
            OnDataReceived();
        }
		#endregion

		#region Private Methods
		/// <summary>
		/// Calls func up to three times and stops early on a zero result, unless retryCondition
		/// returns true, in which case a zero result is retried too. Example: ReadServices returns
		/// 0 all three times but services is still null; the result is RetryConditionError rather
		/// than 0.
		/// </summary>
		private static int Retry(Func<int> func, Func<bool> retryCondition = null)
        {
            int result;
            var count = 0;

            while (true)
            {
                result = func.Invoke();

                count++;

                // The third attempt ends the loop whatever its result.
                if (count == 3) break;

                if (result == 0)
                {
                    // A null retryCondition counts as false, so a zero result ends the loop at
                    // once.
                    if (!(retryCondition?.Invoke() ?? false)) break;
                }
            }

            if (retryCondition == null) return result;

            if (result == 0)
            {
                return retryCondition.Invoke() ? RetryConditionError : 0;
            }

            return result;
        }

        private class ServiceDiscoveryCommand : BTCommand
        {
            private BLESerialPortProvider provider;

            public bool Success { get; set; }

            public ServiceDiscoveryCommand(BLESerialPortProvider provider)
            {
                this.provider = provider;
            }

            /// <summary>
            /// Every exit path calls Signal exactly once, either before its return or at the end
            /// after the service loop; Success stays false on every failure path.
            /// </summary>
            public override void Execute()
            {
                wclGattService[] services = null;
                var err = Retry(() => provider.fClient.ReadServices(wclGattOperationFlag.goReadFromDevice, out services), () => services == null);

                if (err != 0)
                {
                    provider.Dispose();
                    Signal();
                    

                    return;
                }

                // Only the first service that passes both UUID checks is processed, because the
                // loop ends with a break once that service has been handled.
                for (var i = 0; i < services.Length; i++)
                {
                    var service = services[i];

                    if (!service.Uuid.LongUuid.ToString().StartsWith(SERVICE_GUID_START)) continue;
                    if (!service.Uuid.LongUuid.ToString().EndsWith(SERVICE_GUID_END)) continue;

                    wclGattCharacteristic[] charac = null;
                    err = Retry(() => provider.fClient.ReadCharacteristics(service, wclGattOperationFlag.goReadFromDevice, out charac), () => charac == null);
                    if (err != 0)
                    {
                        provider.Dispose();

                        // Leaves the service loop, so the Signal at the end still runs.
                        break;
                    }

                    foreach (var t in charac)
                    {
                        if (t.Uuid.LongUuid == SERVICE_GUID)
                        {
                            provider.fCharacteristic = t;

                            wclGattDescriptor[] desc = null;
                            err = Retry(() => provider.fClient.ReadDescriptors(t, wclGattOperationFlag.goReadFromDevice, out desc), () => desc == null);
                            if (err != 0)
                            {
                                provider.Dispose();
                                Signal();

                                return;
                            }

                            // Only the first descriptor is kept; it receives the notification
                            // configuration below.
                            provider.fDescriptor = desc[0];

                            // Unlike the other GATT calls here, Subscribe is made only once,
                            // without Retry.
                            err = provider.fClient.Subscribe(t);
                            if (err != 0)
                            {
                                provider.Dispose();
                                Signal();

                                return;
                            }

                            err = Retry(() => provider.fClient.WriteClientConfiguration(provider.fCharacteristic, true, wclGattOperationFlag.goReadFromDevice, wclGattProtectionLevel.plNone));
                            if (err != 0)
                            {
                                provider.Dispose();
                                Signal();

                                return;
                            }

                            // Writes the client characteristic configuration descriptor with
                            // notification enabled; Success depends on this final write alone.
                            var descValue = new wclGattDescriptorValue
                            {
                                AType = wclGattDescriptorType.dtClientCharacteristicConfiguration,
                                ClientCharacteristicConfiguration = new wclGattClientCharacteristicConfiguration
                                {
                                    IsSubscribeToNotification = true
                                }
                            };

                            err = Retry(() => provider.fClient.WriteDescriptorValue(provider.fDescriptor, descValue, wclGattProtectionLevel.plNone));
                            Success = err == 0;
                            break;
                        }
                    }

                    break;
                }
                Signal();
            }
        }
        #endregion
        #endregion
    }
}
