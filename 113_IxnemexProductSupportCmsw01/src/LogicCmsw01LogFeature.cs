/*
 * Specializes the generic device log feature for CM-SW-01, supplying its product GUID to the base
 * and passing everything else through.
 */
using System;
using System.Collections.Generic;
using Ixnemex.ProductSupport.Model;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Core.Models;
using Ixnemex.ProductSupport.Model.Features;

namespace Ixnemex.ProductSupport.Cmsw01
{

    public class LogicCmsw01LogFeature : LogicDeviceLogFeature
    {
        /// <summary>
        /// The file name function is called by the base, so names reflect the parameter values at
        /// log time rather than at construction.
        /// </summary>
        public LogicCmsw01LogFeature(
            Func<string> logFileNameFunc,
            IEnumerable<Register> registers,
            IEnumerable<Parameter> parameters,
            IDeviceLogFeature deviceLogFeature,
            IOperationDispatcher dispatcher,
            Ixnemex.Device.DeviceHandling.IDeviceHandling deviceHandling, IObservable<bool> allParametersRead)
            : base(LogicCmsw01.ProductGuid, logFileNameFunc, registers, parameters, deviceLogFeature, dispatcher, deviceHandling, allParametersRead)
        {
            
        }
    }
}
