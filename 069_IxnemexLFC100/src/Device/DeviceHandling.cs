/*
 * Adapts the standard device handling to this product: it gates parameter transfers while the
 * device runs, supplies the data log erase writes, and extends transfer write sets.
 * ModifyWriteSets keeps the incoming sets in order and may append two more at the end: a
 * configuration write when Modbus configuration registers are touched, then a hidden-control write
 * whose mask depends on the firmware version in the "NINV" register.
 */
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.LFC.DeviceUpdate;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.LFC100.Device
{
    public class DeviceHandling : DeviceHandlingStandard
    {
        /// <summary>
        /// Set to an empty array in the constructor and never reassigned, so the Contains check
        /// below never matches.
        /// </summary>
        private readonly string[] _deviceRunningParametersAllowedToTransfer;

        /// <summary>
        /// The parameter and register maps come from the context registry, where the product configuration stores them
        /// under "Parameters" and "Registers". The device runs while the "DeviceRun" parameter is nonzero; no list of
        /// parameters blocked while running ships with this version, so the base rule decides for all of them.
        /// </summary>
        public DeviceHandling(IContextRegistry contextRegistry)
            : base("DeviceRun", null, null, Constants.SW_VER,
                   contextRegistry.GetValue<IDictionary<string, Parameter>>(Constants.PARAMETERS),
                   contextRegistry.GetValue<IDictionary<string, Register>>(Constants.REGISTERS),
                   contextRegistry)
        {
            _deviceRunningParametersAllowedToTransfer = new string[0];
        }

        protected override bool IsDeviceParameterValueTransferAllowed(Parameter parameter, bool isExpertLevel)
        {
            // A stopped device accepts every parameter, skipping both the local list and the base
            // rule.
            if (!IsDeviceRunning())
            {
                return true;
            }

            // Only writable parameters with a pending user value that differs from the actual
            // value reach the list check; all others go straight to the base rule.
            if (parameter.HasUserValue)
            {
                if (parameter.IsUserValueNotActual)
                {
                    if (!parameter.ReadOnly)
                    {
                        if (_deviceRunningParametersAllowedToTransfer.Contains(parameter.Id))
                        {
                            return false;
                        }
                    }
                }
            }

            return base.IsDeviceParameterValueTransferAllowed(parameter, isExpertLevel);
        }

        /// <summary>
        /// Two writes in this order: the daisy-bus scan command with 1, then the datalog erase
        /// command with 205. Indexing throws KeyNotFoundException if either register is missing
        /// from the map.
        /// </summary>
        public override IEnumerable<(Register, object)> GetDevicelogEraseWriteSet()
        {
            return new[] { (_registers[ConstantsShared.REG_COMMANDS_DAISYBUS_SCAN], (object)1d), (_registers[ConstantsShared.REG_COMMANDS_DATALOG_ERASE], (object)205d) };
        }

        /// <summary>
        /// Passes 91 to the shared datalog error check and returns its nullable result unchanged.
        /// </summary>
        protected override bool? InternalHasDeviceDatalogError()
        {
            return ImplHasDeviceDatalogError(91);
        }

        protected override IEnumerable<IEnumerable<(Register, object, bool)>> ModifyWriteSets(IEnumerable<IEnumerable<(Register, object, bool)>> writeSets, TransferHiddenOption transferHidden, TransferType transferType)
        {
            bool containsModbusConfigRegisters = false;
            List<IEnumerable<(Register register, object value, bool isExpertValue)>> writeSetList = new List<IEnumerable<(Register register, object value, bool isExpertValue)>>();

            foreach (IEnumerable<(Register register, object value, bool isExpertValue)> writeSet in writeSets)
            {
                // Copying each set into a list lets the Modbus check and the returned list use the
                // same items without enumerating the source twice.
                var writeSetTemp = writeSet.ToList();
                if (writeSetTemp.Any(x => Constants._lfcModbusConfigRegisterIds.Contains(x.register.Id)))
                {
                    containsModbusConfigRegisters = true;
                }
                writeSetList.Add(writeSetTemp.AsEnumerable());
            }

            // A single configuration write with value 2 is appended after all original sets,
            // however many of them touched Modbus configuration registers.
            if (containsModbusConfigRegisters)
            {
                List<(Register register, object value, bool isExpertValue)> writeSetFinal = new List<(Register register, object value, bool isExpertValue)>();
                writeSetFinal.Add((_registers[ConstantsShared.REG_COMMANDS_WRITE_CONFIGURATION], (object)2d, false)); // Add Write configuration
                writeSetList.Add(writeSetFinal);
            }

            /* HACK BEGIN - Set hidden before core program (not only core program hidden but also other hidden registers that is not allowed in LFC100.4.0 and earlier) */
            if (transferType == TransferType.Download) //HACK: this is only needed for download, not upload...
            {
                // Only downloads with the core-program or interface hidden option add the
                // hidden-control write, and only if that register is in the map.
                if (transferHidden == TransferHiddenOption.TransferCoreProgram || transferHidden == TransferHiddenOption.TransferInterface)
                {
                    if (_registers.TryGetValue(ConstantsShared.REG_CONTROL_WRITE_HIDDEN, out Register nonHiddenRegister))
                    {
                        ushort writeValue = 6;

                        if (_registers.TryGetValue("NINV", out var firmwareVersionRegister) && firmwareVersionRegister.HasActualValue)
                        {
                            var deviceFirmwareVersion = new FirmwareVersion(LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(firmwareVersionRegister.GetActualValue(), null));
                            var firmwareVersionRelease2024_5_5 = new FirmwareVersion("5.5.0.0");
                            if (deviceFirmwareVersion.CompareTo(firmwareVersionRelease2024_5_5) >= 0)
                            {
                                writeValue |= 8;
                            }
                        }

                        // This set comes last, after any configuration write, and is flagged as an
                        // expert value.
                        var writeSet = new List<(Register register, object value, bool isExpertValue)>();
                        writeSet.Add((nonHiddenRegister, (double)writeValue, true));
                        writeSetList.Add(writeSet);
                    }
                }
            }
            /* HACK END */

            return writeSetList;
        }
    }
}
