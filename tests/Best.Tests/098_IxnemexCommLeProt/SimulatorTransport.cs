using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.DeviceAbstraction.Default;
using Ixnemex.Comm.LeProt.Simulator;
using Ixnemex.Common.Functional;

namespace Best.Tests.IxnemexCommLeProtSimulator
{
    // Test wiring (shared by the product-support tests): a transport whose stream hands written bytes to the
    // simulated slave of 098 and reads its replies; an empty queue is a timeout, as on a serial port.
    internal sealed class SimulatorTransport : TransportBase, IDataStream
    {
        private readonly ConcurrentQueue<byte> _replies = new ConcurrentQueue<byte>();
        private readonly LeProtAbstraction<DefaultDeviceAbstraction> _slave;

        public SimulatorTransport(DefaultDeviceAbstraction device)
        {
            _slave = new LeProtAbstraction<DefaultDeviceAbstraction>(device, 1, F.None, TimeSpan.Zero);
            _slave.Subscribe(b => _replies.Enqueue(b));
            ConnectionInfo = TransportInfo.Predefined.Simulated_LeProt;
            ChangeConnection(this);
        }

        public bool Silent { get; set; }

        public IEnumerable<byte> Read(int numBytes)
        {
            var bytes = new List<byte>();
            while (bytes.Count < numBytes)
            {
                if (!_replies.TryDequeue(out var b))
                    throw new TimeoutException();
                bytes.Add(b);
            }
            return bytes;
        }

        public void Write(IEnumerable<byte> bytes, int? numBytes = null)
        {
            if (!Silent)
                foreach (var b in numBytes.HasValue ? bytes.Take(numBytes.Value) : bytes)
                    _slave.OnNext(b);
        }

        public void Flush()
        {
            while (_replies.TryDequeue(out _)) { }
        }
    }
}
