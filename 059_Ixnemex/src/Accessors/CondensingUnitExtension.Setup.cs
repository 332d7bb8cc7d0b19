using System.Collections.Generic;

using Ixnemex.Communication;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;

namespace Accessors
{
    partial class CondensingUnitExtension
    {
        /// <summary>
        /// The other half of the condensing unit device helper (written from the calls of its present half): the LeProt
        /// communicator and device on the given transport, and when the write-access password is written.
        /// </summary>
        partial class CondensingUnitDeviceHelper
        {
            public CondensingUnitDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers)
                : base(transportConfig)
            {
                Registers = registers;
                Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig);
                Device = Communicator.CreateDevice(DefaultDeviceAddress);
                CanDownloadDatalog = true;
            }

            /// <summary>
            /// A Bluetooth connection to a unit that offers the parameter access register ("Sec.ParamAccess") is unlocked
            /// by writing the pre-connect password to "Sec.Password".
            /// </summary>
            private bool IsWriteAccessPasswordCorrect => TransportConfig is TransportConfigBt && ParamAccessParameterInfo != null;
        }
    }
}
