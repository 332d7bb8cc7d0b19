/*
 * Shares one protocol master per transport among callers by reference counting. Each acquire
 * increments a counter and returns a handle whose disposal decrements it. The entry is removed
 * when the counter reaches zero.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.Linq;
using Ixnemex.Common;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;

namespace Ixnemex.ProductSupport.Session
{
    public class MasterRegistry : IMasterRegistry
    {
        private readonly IStorage<string, XDocument> _storage;
        private ConcurrentDictionary<ITransport, (int counter, IMaster<IDevice> master)> _masters
            = new ConcurrentDictionary<ITransport, (int, IMaster<IDevice>)>();

        /// <summary>
        /// Applied to the master on every acquire, including masters that already exist, so a
        /// change takes effect at the next acquire.
        /// </summary>
        public static int _numOfTransmitRetries = 20;

        public MasterRegistry(IStorage<string, XDocument> storage)
        {
            _storage = storage ?? throw new ArgumentNullException(nameof(storage));
        }

        public DisposableRef<IMaster<IDevice>> GetOrCreateMaster(ITransport transport)
        {
            var (_, master) = _masters.AddOrUpdate(transport,
                tp =>
                      (1, LeProtMaster.Create(transport, _storage)),
                (tp, data) =>
                      (data.counter + 1, data.master));

            if (master is LeProtMaster leprotMaster)
            {
                leprotMaster.TransmitRetries = _numOfTransmitRetries;
            }

            return DisposableRef.Create(() =>
            {
                // Releasing a transport that is no longer in the registry throws
                // ObjectDisposedException from the add factory instead of adding an entry.
                var (counter, releasedMaster) = _masters.AddOrUpdate(transport,
                                     tp =>
                              throw new ObjectDisposedException("The object no longer exists in the registry."),
                                     (tp, data) =>
                                            (data.counter - 1, data.master));

                if (counter == 0)
                {
                    ((ICollection<KeyValuePair<ITransport, (int counter, IMaster<IDevice> master)>>)_masters).Remove(
                        new KeyValuePair<ITransport, (int counter, IMaster<IDevice> master)>(transport, (0, releasedMaster)));
                }
            }, master);
        }
    }
}
