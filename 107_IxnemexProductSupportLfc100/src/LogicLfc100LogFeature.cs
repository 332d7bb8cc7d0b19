/*
 * Binds the shared device log feature to this product. It passes the product's identifier to the
 * base constructor ahead of the caller-supplied log file name function, registers, parameters,
 * device log feature, dispatcher, device handling and an observable reporting whether all
 * parameters have been read.
 */
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
// using Ixnemex.Device.Scheduler; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Model.Features;
using System;
using System.Collections.Generic;

namespace Ixnemex.ProductSupport.Lfc100
{
    public class LogicLfc100LogFeature : LogicDeviceLogFeature
    {
        public LogicLfc100LogFeature(Func<String> logFileNameFunc, IEnumerable<Register> registers, IEnumerable<Parameter> parameters, IDeviceLogFeature deviceLogFeature, IOperationDispatcher dispatcher, IDeviceHandling deviceHandling, IObservable<bool> allParametersRead) 
            : base(LogicLfc100.ProductGuid, logFileNameFunc, registers, parameters, deviceLogFeature, dispatcher, deviceHandling, allParametersRead)
        {
        }
    }
}
