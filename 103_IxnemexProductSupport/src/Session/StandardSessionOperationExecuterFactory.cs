/*
 * Picks the operation executer for a session from the transport's connection info. It uses a
 * round-robin executer when multidrop is allowed and a single-device scheduler otherwise, and each
 * gets the same master, dispatcher, device decorator and value-update callback.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.ProductSupport.Session
{
    public class StandardSessionOperationExecuterFactory: ISessionOperationExecuterFactory
    {
        public IMasterOperationExecuter Create(DeviceConnection connection, IMaster<IDevice> master,
            IOperationDispatcher dispatcher, DecorateDevice decorateDevice, 
            Action<string, IEnumerable<Value>, IEnumerable<ValueInfo>> valueUpdateCallback)
        {
            // The cast gives both branches of the conditional a common type.
            return connection.Transport.ConnectionInfo.AllowMultiDrop
                ? (IMasterOperationExecuter) new RoundRobinOperationExecuter(master, dispatcher, decorateDevice,
                    valueUpdateCallback)
                : new SingleDeviceOperationScheduler(master, dispatcher, decorateDevice, valueUpdateCallback);
        }
    }
}
