/*
 * Turns a Plugin.BLE device into a byte stream over a single GATT characteristic. OpenAsync runs
 * on the main thread: it finds the characteristic, negotiates the MTU that sets the write chunk
 * size, and subscribes to notifications. Incoming notification bytes go into a queue guarded by
 * lock(this), and a manual-reset event that Read waits on is signalled. Write splits data into
 * MTU-sized chunks and serializes them with a semaphore, while WriteAsync sends the whole buffer
 * at once. OpenAsync has to finish before reading or writing, because both the characteristic and
 * the chunk size are set there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lanvozo;
using Ixnemex.Comm.Core;
using teldetor.Services;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using IDevice = Plugin.BLE.Abstractions.Contracts.IDevice;
using Xamarin.Essentials;

namespace teldetor.Droid.Services
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class BLEAsyncDataStreamDroid : IAsyncDataStream
    {
        #region Members

        private int maxWriteLength;
        public TransportInfo ConnectionInfo => TransportInfo.Predefined.BtBle_LeProt;
        private IObservable<object> DeviceDataReceieved { get; set; }
        private readonly IDevice _device;
        private readonly IxnemexDevice _ixnemexDevice;
        private ICharacteristic _deviceCharacteristic;
        /// <summary>
        /// Initial count 1, so the chunk loop of only one Write runs at a time.
        /// </summary>
        private readonly SemaphoreSlim _writeMutex = new SemaphoreSlim(1);
        private int maxWriteChunkSize;

        private readonly CompositeDisposable _listeners = new CompositeDisposable();
        /// <summary>
        /// Read, Flush, FlushAsync and the notification handler all access this queue under
        /// lock(this). The event is set when bytes arrive and reset when a reader finds too few.
        /// </summary>
        private readonly Queue<byte> _readQueue = new Queue<byte>();
        private readonly ManualResetEvent _readQueueEvent = new ManualResetEvent(false);
        private TaskCompletionSource<bool> _writeCompletionSource = new TaskCompletionSource<bool>();

        #endregion

        #region .Ctor

        /// <summary>
        /// NativeDevice must be a Plugin.BLE IDevice, otherwise the cast throws here.
        /// </summary>
        public BLEAsyncDataStreamDroid(IxnemexDevice ixnemexDev)
        {
            _ixnemexDevice = ixnemexDev;
            _device = (IDevice)_ixnemexDevice.NativeDevice;
        }
        #endregion

        #region Interface Methods

        public Task OpenAsync()
        {
            // The completion source hands the main-thread result, or its exception, back to the
            // caller.
            TaskCompletionSource<bool> openTask = new TaskCompletionSource<bool>();

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var services = await _device.GetServicesAsync();
                    // The service is chosen by position, as the third one the device reports. If
                    // fewer than three exist, an exception faults the open task.
                    var fuckShitService = services[2];
                    var characteristics = await fuckShitService.GetCharacteristicsAsync();
                    // FirstOrDefault gives null when no characteristic matches the configured
                    // UUID. The subscription below then throws inside the try, and the open task
                    // is faulted.
                    _deviceCharacteristic = characteristics.FirstOrDefault(c => c.Id == Guid.Parse(teldetor.Services.FactoryFacade.Factory.Config.Bluetooth.CharacteristicUUID));

                    // 512 is the requested MTU; the write chunk size is the granted MTU minus the
                    // 3-byte ATT header. A failed request (-1) leaves the default MTU of 23.
                    maxWriteLength = 512;
                    var grantedMtu = await _device.RequestMtuAsync(maxWriteLength);
                    maxWriteChunkSize = (grantedMtu > 3 ? grantedMtu : 23) - 3;

                    // Removing the handler before adding it keeps exactly one subscription if
                    // OpenAsync runs more than once.
                    _deviceCharacteristic.ValueUpdated -= DeviceCharacteristicOnValueUpdated;
                    _deviceCharacteristic.ValueUpdated += DeviceCharacteristicOnValueUpdated;

                    _deviceCharacteristic.WriteType = CharacteristicWriteType.WithoutResponse;

                    await _deviceCharacteristic.StartUpdatesAsync();

                    _device.UpdateConnectionInterval(ConnectionInterval.High);
                    openTask.TrySetResult(true);
                }
                catch (Exception e)
                {
                    openTask.SetException(e);
                }
            });

            return openTask.Task;
        }

        private void DeviceCharacteristicOnValueUpdated(object sender, Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs e)
        {
            // Each notification's bytes are appended in arrival order.
            var ba = e.Characteristic.Value;

            lock (this)
            {
                foreach (var b in ba) _readQueue.Enqueue(b);
                _readQueueEvent.Set();
            }
        }


        public async Task CloseAsync()
        {
            try
            {
                _listeners.Dispose();

                await _deviceCharacteristic.StopUpdatesAsync();
            }catch(Exception ex)
            {

            }
        }

        public IEnumerable<byte> Read(int numBytes)
        {
            // Each wait lasts up to 2000 ms. For example, with 10 bytes requested and 4 queued,
            // the event is reset; a later notification of 8 bytes makes 12, so 10 are returned and
            // 2 stay queued. After a return the event stays set, so the next Read checks the queue
            // at once.
            while (_readQueueEvent.WaitOne(2000))
            {
                lock (this)
                {
                    if (_readQueue.Count >= numBytes)
                    {
                        var res = Enumerable.Range(0, numBytes).Select(_ => _readQueue.Dequeue()).ToList();

                        return res;
                    }

                    _readQueueEvent.Reset();
                }
            }

            // This is reached after 2 seconds without a new notification, even if some bytes are
            // still queued.
            throw new TimeoutException();
        }

        /// <summary>
        /// Read runs synchronously, so this blocks the calling thread until the data arrives or the
        /// timeout hits.
        /// </summary>
        public Task<IEnumerable<byte>> ReadAsync(int numBytes) => Task.FromResult(Read(numBytes));

        
        /// <summary>
        /// Waits on the mutex and releases it in the main-thread callback, so one write
        /// finishes before the next starts; returns before the bytes are sent, and write errors are
        /// only logged.
        /// </summary>
        public void Write(IEnumerable<byte> bytes, int? numBytes = null)
        {
            if (_device.State != DeviceState.Connected)
                return;

            // whole is lazy, so Any, Count, Take and Skip enumerate the source again on every pass
            // of the loop below.
            var whole = numBytes.HasValue ? bytes.Take(numBytes.Value) : bytes;

            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                await _writeMutex.WaitAsync();
                try
                {
                    while (whole.Any())
                    {
                        // Example: 1200 bytes with 509-byte chunks goes out as 509, 509 and 182.
                        var remaining = whole.Count();
                        var chunkSize = remaining > maxWriteChunkSize ? maxWriteChunkSize : remaining;
                        var chunk = whole.Take(chunkSize).ToArray();
                        await _deviceCharacteristic.WriteAsync(chunk);
                        if (whole.Any())
                            whole = whole.Skip(chunkSize);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("WRITE EXCEPTION " + ex.ToString());
                }
                finally
                {
                    _writeMutex.Release();
                }
            });
        }


        public async Task WriteAsync(IEnumerable<byte> bytes, int? numBytes = null)
        {
            if (_device == null)
                return;

            if (_device.State != DeviceState.Connected)
            {
                // If the link is down, both the device connection and its transport are closed and
                // nothing is written.
                await _ixnemexDevice.CloseConnection();
                await _ixnemexDevice.Transport.CloseConnection();
                return;
            }

            // Unlike Write, the whole buffer goes out in a single characteristic write with no MTU
            // chunking.
            var byteArray = numBytes.HasValue ? bytes.Take(numBytes.Value).ToArray() : bytes.ToArray();

            // The source is completed right after the write returns, so awaiting its task finishes
            // immediately.
            _writeCompletionSource = new TaskCompletionSource<bool>();
            
            await _deviceCharacteristic.WriteAsync(byteArray);

            _writeCompletionSource.SetResult(true);
            await _writeCompletionSource.Task;
        }

        /// <summary>
        /// Resetting the event together with the clear makes the next Read wait for fresh
        /// notifications.
        /// </summary>
        public void Flush()
        {
            lock (this)
            {
                _readQueue.Clear();
                _readQueueEvent.Reset();
            }
        }

        public void Dispose()
        {
            // CloseAsync's task is handed to SafeAwait instead of being waited on, so Dispose
            // returns before updates stop.
            CloseAsync().SafeAwait();
        }

        #endregion

        /// <summary>
        /// Unlike Flush, this clears and leaves the event set.
        /// </summary>
        public Task FlushAsync()
        {
            lock (this)
            {
                _readQueue.Clear();
            }
            return Task.FromResult(true);
        }
    }
}
