/*
 * Configures the standard device handling with this device's run, command, reinit and alarm-reset
 * register ids, and reshapes write sets before transfer. ModifyWriteSets runs the base step first.
 * For device-to-computer transfers it then appends hidden default-value writes for calibration
 * registers when a visible compressor or refrigerant type string is present. Last, when the device
 * is not running, it moves ReInit and AlarmReset trigger writes into a final write set so they run
 * after everything else.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Device.DeviceHandling;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ICP.Device
{
    public class IcpDeviceHandling : DeviceHandlingStandard
    {
        private const string MACHINECONTROL_CONST = "System.Command";
        private const double CONTROL_NONE_CONST = 3;
        private const double CONTROL_STOP_CONST = 7;
        private const string MACHINMODE_CONST = "Config.ReInit";
        private const double CONTROL_CONST = 1;
        private const string CONTROL_ALARM_CONST = "Control.AlarmReset";
        private const double VALUE_CONST = 65535;
        protected const string CPRTYPE_CONST = "Config.CprType";
        protected const string RFGTYPE_CONST = "Config.RfgType";
        private const string DEVICERUN_CONST = "DeviceRun";
        // The standard device handling takes the device run parameter as its first argument.
        private const string SERNO_REGISTER_ID_CONST = DEVICERUN_CONST;
        
        protected readonly ICalibrationDataProvider _calibrationDataProvider;

        public IcpDeviceHandling(
            IDictionary<string, Parameter> parameters,
            IDictionary<string, Register> registers,
            IContextRegistry contextRegistry)
            : base(
                SERNO_REGISTER_ID_CONST, 
                MACHINECONTROL_CONST, 
                MACHINMODE_CONST,
                CONTROL_ALARM_CONST,
                parameters, registers, contextRegistry)
        {
            // The calibration copy step checks this field for null and passes write sets through
            // unchanged in that case.
            _calibrationDataProvider = contextRegistry.GetValue<ICalibrationDataProvider>(nameof(ICalibrationDataProvider));
        }

        public override bool UseRetryWhenTransferringWriteSetsToDevice => true;

        public override IEnumerable<(Register, object)> GetDevicelogEraseWriteSet()
        {
            return new[]
            {
                (_registers[DEVICERUN_CONST], (object)7d)
            };
        }

        protected override bool? InternalHasDeviceDatalogError() => ImplHasDeviceDatalogError(91);


        protected override IEnumerable<IEnumerable<(Register, object, bool)>> ModifyWriteSets(IEnumerable<IEnumerable<(Register, object, bool)>> writeSets, TransferHiddenOption transferHidden, TransferType transferType)
        {
            // Order matters: the base changes come first, calibration defaults are appended next,
            // and the reinit and alarm writes are added last so they stay at the end.
            writeSets = base.ModifyWriteSets(writeSets, transferHidden, transferType);

            writeSets = CopyCompressorTypeToCalibrationDataBasedOnComressorOrder(writeSets, transferType);

            writeSets = EndWriteSetsWithBackupAndReInitIfRelevant(writeSets);

            return writeSets;
        }

        private IEnumerable<IEnumerable<(Register Register, object Value, bool IsHidden)>>
            CopyCompressorTypeToCalibrationDataBasedOnComressorOrder(IEnumerable<IEnumerable<(Register Register, object Value, bool IsHidden)>> writeSets, TransferType transferType)
        {
            if (_calibrationDataProvider == null)
            {
                return writeSets;
            }

            // The list is materialised so a new write set can be appended after the existing ones;
            // the other transfer direction returns this copy unchanged.
            var writeSetsList = writeSets.ToList();
            if (transferType == TransferType.DeviceToComputer)
            {
                // The candidate list holds the compressor type register and the refrigerant type
                // register; the first one with a non-blank visible string value wins.
                var compressorTypeRegs = new string[] { CPRTYPE_CONST , RFGTYPE_CONST };
                var existingWriteSetItems = writeSets.SelectMany(x => x).ToList();
                // Example: CprType holds "" and RfgType holds "X", so RfgType is picked;
                // whitespace-only or hidden values do not count.
                var compressorSerialIdWithUserValue = compressorTypeRegs.FirstOrDefault(regId => existingWriteSetItems.Any(x => !x.IsHidden && x.Register.Id == regId && x.Value is string y && !string.IsNullOrWhiteSpace(y)));
                if (!string.IsNullOrEmpty(compressorSerialIdWithUserValue))
                {
                    var lastCompressorItem = existingWriteSetItems.Last(x => !x.IsHidden && x.Register.Id == compressorSerialIdWithUserValue);
                    if (_calibrationDataProvider.CalibrationDataSets.Any())
                    {
                        var extraWriteItems = new List<(Register Register, object Value, bool IsHidden)>();
                        // Only the first calibration data set is used, even when several exist.
                        var firstCalibDataForDevice = _calibrationDataProvider.CalibrationDataSets.FirstOrDefault();
                        var firstCalibData = firstCalibDataForDevice.Value;
                        foreach (var calibDataItem in firstCalibData.CalibrationValues)
                        {
                            // Skips registers that already have a hidden item in any write set, so
                            // defaults are not written twice; a visible item does not block the
                            // default.
                            if (!existingWriteSetItems.Any(x => x.Register.Id == calibDataItem.RegisterId && x.IsHidden))
                            {
                                // Unknown registers and registers without a default are skipped
                                // silently.
                                if (_registers.TryGetValue(calibDataItem.RegisterId, out var reg))
                                {
                                    if (reg.HasDefaultValue)
                                    {
                                        extraWriteItems.Add((reg, reg.GetDefaultValue(), true));
                                    }
                                }
                            }
                        }
                        // Avoids appending an empty write set.
                        if (extraWriteItems.Any())
                        {
                            writeSetsList.Add(extraWriteItems);
                        }
                    }
                }
            }
            return writeSetsList;
        }

        protected IEnumerable<IEnumerable<(Register Register, object Value, bool IsHidden)>> EndWriteSetsWithBackupAndReInitIfRelevant(IEnumerable<IEnumerable<(Register Register, object Value, bool IsHidden)>> writeSets)
        {
            // The local function below reads writeSets and additionalWrite through the closure, so
            // each call sees the latest reassigned write sets plus the items queued so far.
            var additionalWrite = new List<(Register Register, object Value, bool IsHidden)>();

            if (!GetAllRelevantWriteItems().Any())
            {
                return writeSets;
            }
            // Example: not running and the last item is some other register, so every ReInit item
            // equal to 3 is removed and ReInit=3 is queued at the end. If the last item is already
            // ReInit, with any value, nothing changes.
            if (!IsDeviceRunning() && GetAllRelevantWriteItems().Last().Item1.Id != MACHINMODE_CONST)
            {
                writeSets = BuildNewWriteSetsWithUpdatedRegValue(writeSets, MACHINMODE_CONST, CONTROL_NONE_CONST);
                additionalWrite.Add((_registers[MACHINMODE_CONST], CONTROL_NONE_CONST, false));
            }
            // The queued ReInit=3 from the step above also counts here, so AlarmReset=1 is queued
            // whenever a ReInit=3 write exists anywhere and the last item is not already
            // AlarmReset.
            if (!IsDeviceRunning() && GetAllRelevantWriteItems().Any(x => x.Item1.Id == MACHINMODE_CONST && x.Value is double y && y == CONTROL_NONE_CONST))
            {
                var alarmReset = GetAllRelevantWriteItems().Last();
                if (alarmReset.Item1.Id != CONTROL_ALARM_CONST)
                {
                    writeSets = BuildNewWriteSetsWithUpdatedRegValue(writeSets, CONTROL_ALARM_CONST, CONTROL_CONST);
                    additionalWrite.Add((_registers[CONTROL_ALARM_CONST], CONTROL_CONST, false));
                }
            }
            if (additionalWrite.Any())
            {
                // The queued items form one extra write set placed after all others.
                writeSets = writeSets.Concat(new[] { additionalWrite }).ToList();
            }            

            return writeSets;

            IEnumerable<(Register Register, object Value, bool IsHidden)> GetAllRelevantWriteItems()
            {
                return writeSets.SelectMany(x => x).Concat(additionalWrite).ToList();
            }
        }
        /// <summary>
        /// Drops only items whose register id and double value both match. Example: ReInit=3 is
        /// removed, while ReInit=5 or a non-double value stays. Write sets left empty are
        /// discarded.
        /// </summary>
        private IEnumerable<IEnumerable<(Register Register, object Value, bool IsHidden)>> BuildNewWriteSetsWithUpdatedRegValue(IEnumerable<IEnumerable<(Register Register, object Value, bool IsHidden)>> writeSets, string registerId, double value)
        {
            var writeSetList = new List<IEnumerable<(Register Register, object Value, bool IsHidden)>>();
            foreach (var writeSet in writeSets)
            {
                var writeSetForReg = writeSet.Where(x => x.Register.Id != registerId || !(x.Value is double y) || y != value).ToList();
                if (writeSetForReg.Any())
                {
                    writeSetList.Add(writeSetForReg);
                }
            }

            return writeSetList;
        }
    }
}
