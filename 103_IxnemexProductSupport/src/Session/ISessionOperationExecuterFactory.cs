/*
 * Builds the IMasterOperationExecuter for a session from its connection, master, dispatcher and
 * DecorateDevice; ISessionContext.StartAsync receives this factory. The callback passes a string,
 * updated values and value infos, the same value types that IProduct.UpdateRegisters takes.
 */
using System.Collections.Generic;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.ProductSupport.Session
{
    public interface ISessionOperationExecuterFactory
    {
        IMasterOperationExecuter Create(DeviceConnection connection, IMaster<IDevice> master,
            IOperationDispatcher dispatcher, DecorateDevice decorateDevice,
            System.Action<string, /*productId*/
                IEnumerable<Value>, /*updated values*/
                IEnumerable<ValueInfo> /*all values*/>
                valueUpdateCallback);
    }
}
