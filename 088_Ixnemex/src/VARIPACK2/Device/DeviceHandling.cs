/*
 * Adapts the standard device handling to VARIPACK2. It passes the registry's parameter and
 * register maps to the base class, decides when general value transfer is allowed and when the
 * drive counts as running, and clamps one register's outgoing value between the default values of
 * two other registers.
 */
using System.Collections.Generic;
using App.Alarms;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using System.Linq;

namespace Ixnemex.VARIPACK2.Device
{
    public class DeviceHandling : DeviceHandlingStandard
    {
        // Written for this build (not in the source): the drive's control (IO) board firmware parameter.
        private const string SOFTWARE_VERSION = "_USER.DriveInfo.IOFirmware";

        /// <summary>
        /// Both maps are read from the registry here, so they must already be stored under the
        /// VARIPACK2 keys before construction.
        /// </summary>
        public DeviceHandling(IContextRegistry contextRegistry)
            : base(
                SOFTWARE_VERSION,
                string.Empty,
                string.Empty,
                string.Empty,
                contextRegistry.GetValue<IDictionary<string, Parameter>>(Ixnemex.VARIPACK2.Constants.PARAMETERS),
                contextRegistry.GetValue<IDictionary<string, Register>>(Ixnemex.VARIPACK2.Constants.REGISTERS),
                contextRegistry)
        {
        }

        /// <summary>
        /// At expert level transfer is always allowed; otherwise every register must qualify.
        /// </summary>
        protected override bool IsDeviceGeneralValueTransferAllowed(bool isExpertLevel)
        {
            if (!isExpertLevel)
            {
                return AreAllBufferedRegistersHidden();
            }
            return true;
        }

        /// <summary>
        /// Only run values 1 and 3 count as running; a missing parameter or absent actual value
        /// gives false.
        /// </summary>
        public override bool IsDeviceRunning()
        {
            if ((_deviceRunParameter?.ActualValue.HasValue ?? false) &&
                (_deviceRunParameter.ActualValue == 1
                || _deviceRunParameter.ActualValue == 3))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True when each register has an actual value or is artificial; an empty map also gives
        /// true.
        /// </summary>
        private bool AreAllBufferedRegistersHidden()
        {
            var anyBuffered = _registers.Values
                .All(r => r.HasActualValue || r.Artificial);
            return anyBuffered;
        }

        protected override IEnumerable<IEnumerable<(Register, object, bool)>> ModifyWriteSets(
            IEnumerable<IEnumerable<(Register, object, bool)>> writeSets,
            TransferHiddenOption transferHidden,
            TransferType transferType)
        {
            var newWriteSets = new List<List<(Register, object, bool)>>();
            // If either bound register is absent, the incoming write sets are returned unchanged.
            if (!_registers.TryGetValue(StringTable.ReadString(4011), out var RegisteringClosingtemp) 
                || !_registers.TryGetValue(StringTable.ReadString(4040), out var RegisteringOpeningtemp))
            {
                return writeSets;
            }
            foreach (var writeSet in writeSets)
            {
                var newWriteSet = new List<(Register, object, bool)>();
                foreach ((Register Register, object Value, bool failOnWriteError) registerToBeWritten in writeSet)
                {
                    // Only the matching register is clamped; its value must be a boxed double, or
                    // the cast throws.
                    if (registerToBeWritten.Register.Id == StringTable.ReadString(4069))
                    {
                        // The upper bound wins if checked first. Example: RegisteringOpeningtemp
                        // default 80 and RegisteringClosingtemp default 20 turn 95 into 80 and 10
                        // into 20, and leave 50 as is.
                        if (RegisteringOpeningtemp != null
                            && RegisteringOpeningtemp.HasDefaultValue
                            && (double)registerToBeWritten.Value > (double)RegisteringOpeningtemp.GetDefaultValue())
                        {
                            newWriteSet.Add((registerToBeWritten.Register, RegisteringOpeningtemp.GetDefaultValue(), registerToBeWritten.failOnWriteError));
                            continue;
                        }
                        if (RegisteringClosingtemp != null
                            && RegisteringClosingtemp.HasDefaultValue
                            && (double)registerToBeWritten.Value < (double)RegisteringClosingtemp.GetDefaultValue())
                        {
                            newWriteSet.Add((registerToBeWritten.Register, RegisteringClosingtemp.GetDefaultValue(), registerToBeWritten.failOnWriteError));
                            continue;
                        }
                    }
                    // Values within bounds keep their original tuple, including failOnWriteError.
                    newWriteSet.Add(registerToBeWritten);
                }
                newWriteSets.Add(newWriteSet);
            }
            return newWriteSets;
        }
    }
}
