/*
 * Configures the standard device handling with this device's parameter IDs and with the parameters
 * and registers taken from the context registry. It also reorders write sets so that Model and
 * CurrentRegisterValuesProduct writes come first.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using CoreParameter = Ixnemex.Core.Models.Parameter;
using Ixnemex.Core;

namespace Ixnemex.VARIPACK.Device
{
    public class DeviceHandling : DeviceHandlingStandard
    {
        public DeviceHandling(IContextRegistry contextRegistry)
            : base(Consts.ParameterId_DeviceDatalog, Consts.ParameterId_Model, Consts.ParameterId_AccessLevel, Consts.ParameterId_ProductionDate,
                  contextRegistry.GetValue<IDictionary<string, CoreParameter>>(BackendMemberKeys.CategorizedParameters),
                  contextRegistry.GetValue<IDictionary<string, Register>>(BackendMemberKeys.AllRegisters),
                  contextRegistry)
        {
        }

        protected override bool? InternalHasDeviceDatalogError() => ImplHasDeviceDatalogError(91);

        public override int WriteSetsDelayBetweenChunks() => 5000;

        protected override IEnumerable<IEnumerable<(Register, object, bool)>> ModifyWriteSets(
            IEnumerable<IEnumerable<(Register, object, bool)>> writeSetsUnnamed,
            TransferHiddenOption transferHidden,
            TransferType transferType)
        {
            // Rebinding to named tuple elements only gives readable access to the same data.
            IEnumerable<IEnumerable<(Register register, object value, bool stopValueLogging)>> writeSets = writeSetsUnnamed;
            // This is a deferred query, so it runs again each time the result is enumerated.
            var currentRegisterValuesProduct = writeSets.SelectMany(wes => wes.Where(wop => wop.register.Id == Consts.ParameterId_Model ||
                                                                                                wop.register.Id == Consts.ParameterId_CurrentRegisterValuesProduct));
            if (currentRegisterValuesProduct.Any())
            {
                var results = new List<IEnumerable<(Register register, object value, bool stopValueLogging)>>();
                // All Model and CurrentRegisterValuesProduct writes from every set go into one
                // leading set in their original order. For example, [[Model, A], [B]] becomes
                // [[Model], [A], [B]].
                results.Add(currentRegisterValuesProduct);

                foreach (var writeSet in writeSets)
                {
                    // The original sets follow with those entries removed, so a set that held only
                    // those entries stays in the list as an empty set.
                    results.Add(writeSet.Where(wes => wes.register.Id != Consts.ParameterId_Model && wes.register.Id != Consts.ParameterId_CurrentRegisterValuesProduct));
                }

                return results;
            }

            return writeSets;
        }
    }
}
