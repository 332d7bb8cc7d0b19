using System.Collections.Generic;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Specialized;

namespace Ixnemex.ProductSupport.Cmrc01
{
    /// <summary>
    /// A CM-RC-01 controller (the demo device's product): the LeProt device as it is, recognized by
    /// its information product code.
    /// </summary>
    public class Cmrc01Device : LeProtDeviceDecoratorBase
    {
        public Cmrc01Device(LeProtDevice device)
            : base(device)
        {
        }

        /// <summary>
        /// Accept device by information product code
        /// </summary>
        public static bool Accept(IDevice device)
        {
            return (device as ILeProtDevice)?.Information.GetValueOrDefault(5, "") == "CM-RC-01";
        }
    }
}
