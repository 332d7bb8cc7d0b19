/*
 * Answers the device-handling policy queries of DeviceHandlingBase with fixed values instead of
 * reading device state. No parameter is offered for transfer, register default and user values are
 * allowed in every case, the device is never reported as running, and no datalog error is
 * reported. The constructor passes its inputs straight to the base class and adds no state of its
 * own.
 */
using Ixnemex.Alarms;
using Ixnemex.Core;
using Ixnemex.Core.Common;
using Ixnemex.Core.Data.Database;
using Ixnemex.Core.Data.Export;
using Ixnemex.Core.Data.Units;
using Ixnemex.Core.Data.Validation;
using Ixnemex.Core.DataManagers;
using Ixnemex.Core.DataManagers.ProjectLifecycle;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Mapping.Mapping;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Device.DeviceHandling
{
    public class DeviceHandlingSimple : DeviceHandlingBase
    {
        #region Constructor, Destructor

        /// <summary>
        /// Forwards every argument unchanged to the base constructor.
        /// </summary>
        public DeviceHandlingSimple(string featureGenProductRegisterId,
                                    string featureGenSerialNoRegisterId,
                                    string fwVersionParameterId,
                                    IEnumerable<Parameter> parameters,
                                    IEnumerable<Register> registers,
                                    IParameterManager parameterManager,
                                    ISetupVariantGenerationService setupVariantGenerationService)
            : base(featureGenProductRegisterId, featureGenSerialNoRegisterId, fwVersionParameterId, parameters, registers, parameterManager, setupVariantGenerationService)
        {
        }

        #endregion

        #region Public

        public override IEnumerable<string> GetParametersTransferAllowed(WriteConditionType writeCondition)
        {
            // The write condition is ignored, and each call returns a new empty list.
            return new List<string>();
        }  

        public override bool IsDeviceRegisterDefaultValueTransferAllowed(bool isExpertLevel)
        {
            // The expert-level flag has no effect on the result.
            return true;
        }

        /// <summary>
        /// Same as for default values: allowed whether or not the flag is set.
        /// </summary>
        public override bool IsDeviceRegisterUserValueTransferAllowed(bool isExpertLevel)
        {
            return true;
        }

        public override bool IsDeviceRunning()
        {
            // Fixed answer, without querying the device.
            return false;
        }

        #endregion

        #region Protected

        protected override bool? InternalHasDeviceDatalogError()
        {
            // The return type allows null, but this override always gives false.
            return false;
        }

        #endregion
    }
}
