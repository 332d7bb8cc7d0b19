using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System.Linq;

namespace Ixnemex.VARIPACK2.Mapping
{
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// The upper limit of P2-03 is read from P1-01, with 500 passed as the fallback default.
        /// Together with the Min mapping below, P2-03's range follows the two P1 parameters: for
        /// example, P1-02 = 20 and P1-01 = 300 give a range of 20 to 300.
        /// </summary>
        [ParameterMapping("P2-03", MappingAttrFlags.None, null, ItemProperty.Max)]
        [MappingParameterDependency("P1-01", ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP101DefaultValue()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-01", 500));
        }

        /// <summary>
        /// The lower limit of P2-03 comes from P1-02, with 0 as the fallback default. This is the
        /// counterpart of the Max mapping above.
        /// </summary>
        [ParameterMapping("P2-03", MappingAttrFlags.None, null, ItemProperty.Min)]
        [MappingParameterDependency("P1-02", ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP102DefaultZero()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-02", 0));
        }

        /// <summary>
        /// Repeats the P1-01 upper bound for P2-04, so P2-04 and P2-03 share the same Max source
        /// and the same 500 fallback.
        /// </summary>
        [ParameterMapping("P2-04", MappingAttrFlags.None, null, ItemProperty.Max)]
        [MappingParameterDependency("P1-01", ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP101ValueForP204()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-01", 500));
        }

        /// <summary>
        /// Repeats the P1-02 lower bound for P2-04, so both P2 items stay bounded by the same pair.
        /// </summary>
        [ParameterMapping("P2-04", MappingAttrFlags.None, null, ItemProperty.Min)]
        [MappingParameterDependency("P1-02", ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP102ValueForP204()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P1-02", 0));
        }

        /// <summary>
        /// P2-27 is shown for any P1-12 value except 2, which is the inverse of the P3 group test
        /// below. For a given P1-12, P2-27 and P3-02 are therefore never both visible. For example,
        /// P1-12 = 1 shows P2-27 and hides P3-02, while P1-12 = 2 does the opposite.
        /// </summary>
        [ParameterMapping("P2-27", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsNotTwo()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") != 2); 
        }

        /// <summary>
        /// P3-02 is visible only when P1-12 equals 2. The same test is repeated for each further P3
        /// item, for P8-04, for P8-05 and for AnalogOut, because each attribute binds one method to
        /// one item.
        /// </summary>
        [ParameterMapping("P3-02", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP302()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-03", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP303()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-04", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP304()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-05", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP305()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// The lower limit of P3-05 is taken from P5-13, defaulting to 0. P5-13 itself is visible
        /// only for a custom compressor, as shown further down, yet this bound is read regardless
        /// of that visibility.
        /// </summary>
        [ParameterMapping("P3-05", MappingAttrFlags.None, null, ItemProperty.Min)]
        [MappingParameterDependency("P5-13", ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP513DefaultZero()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P5-13", 0));
        }

        [ParameterMapping("P3-06", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP306()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-07", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP307()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-08", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP308()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-09", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP309()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-11", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP311()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-12", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP312()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// The upper limit of P3-12 is taken from P5-14, defaulting to 500. This pairs with the
        /// P3-05 minimum above as the other P5-driven bound on the P3 group.
        /// </summary>
        [ParameterMapping("P3-12", MappingAttrFlags.None, null, ItemProperty.Max)]
        [MappingParameterDependency("P5-14", ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP514Default500()
        {
            return ToDouble(Parameter.GetUserOrActualOrDefault("P5-14", 500));
        }

        [ParameterMapping("P3-13", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP313()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-14", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP314()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-15", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP315()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P3-16", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP316()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// P5-05 is visible only when P1-12 equals 1. With P1-12 = 2, this pair is hidden while the
        /// P3 group shows. With any value other than 1 or 2, both groups are hidden and P2-27
        /// shows.
        /// </summary>
        [ParameterMapping("P5-05", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsOneForP505()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 1);
        }

        [ParameterMapping("P5-06", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsOneForP506()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 1);
        }

        /// <summary>
        /// Visibility for P5-11 through P5-14 depends only on the IsCustomCompressor helper. That
        /// is why these four methods declare a helper-method dependency instead of a parameter
        /// dependency.
        /// </summary>
        [ParameterMapping("P5-11", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapCustomCompressorFlagP511()
        {
            return ToDouble(IsCustomCompressor());
        }

        [ParameterMapping("P5-12", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapCustomCompressorFlagP512()
        {
            return ToDouble(IsCustomCompressor());
        }

        [ParameterMapping("P5-13", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapCustomCompressorFlagP513()
        {
            return ToDouble(IsCustomCompressor());
        }

        [ParameterMapping("P5-14", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapCustomCompressorFlagP514()
        {
            return ToDouble(IsCustomCompressor());
        }

        [ParameterMapping("P8-04", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP804()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        [ParameterMapping("P8-05", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForP805()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// The Valid property of System_ComprModel is false only when a model has a user value and
        /// the serial does not. No model gives valid, and a model with a serial gives valid. When
        /// the result is false, the attribute carries the hint key shown. This method returns a
        /// string via BooleanString rather than a double.
        /// </summary>
        [ParameterMapping("System_ComprModel", MappingAttrFlags.None,
            "PARAMETER_NoCompressorSerialNumber_hint", ItemProperty.Valid)]
        [MappingParameterDependency("System_ComprModel",
            ItemProperty.ActualDrive)]
        [MappingParameterDependency("System_ComprSerial",
            ItemProperty.ActualDrive)]
        public string MapComprSerialRequiredText()
        {
            // Only user-entered values count here: a model or serial that exists only as an actual
            // value does not satisfy the check.
            var comprModel = Parameter.HasUserValue("System_ComprModel");
            var comprSerial = Parameter.HasUserValue("System_ComprSerial");
            return BooleanString(!comprModel || comprSerial);
        }

        /// <summary>
        /// Serial validity is decided by IsCompressorSerialValid. It receives the user-entered
        /// serial (GetUser, not the actual value) together with the custom-compressor flag, so the
        /// same serial can pass or fail depending on IsCustomCompressor.
        /// </summary>
        [MappingParameterDependency("System_ComprSerial", ItemProperty.ActualDrive)]
        [ParameterMapping("System_ComprSerial", MappingAttrFlags.None,
            "InvalidCompressorSerialNumber", ItemProperty.Valid)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [MappingHelperMethodDependency("IsCustomCompressor")]
        public double MapCompressorSerialValidity()
        {
            return ToDouble(IsCompressorSerialValid(Parameter.GetUser("System_ComprSerial"), IsCustomCompressor()));
        }

        [ParameterMapping("AnalogOut", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingParameterDependency("P1-12", ItemProperty.ComprSerial, ItemProperty.ActualDrive)]
        public double MapP112IsTwoForAnalogOut()
        {
            return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
        }

        /// <summary>
        /// These Modbus documentation items are hidden unconditionally. Since the result reads
        /// nothing, they are marked MappingNoDependency rather than listing any parameter.
        /// </summary>
        [ParameterMapping("_MODBUSDOC.Energy-00", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingNoDependency]
        public double MapModbusEnergy00()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.Energy-02", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingNoDependency]
        public double MapModbusEnergy02()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.ActiveAlarm", MappingAttrFlags.None, null, ItemProperty.Visible)]
        [MappingNoDependency]
        public double MapModbusActiveAlarm()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// Direct-flagged mappings list every property from ComprModel to Valid on one method, and
        /// each one takes its value from the DriveVars.00 register via
        /// MapParameterValueNumericDirect. The dependency is on the register's Value, so the item
        /// follows the register rather than any parameter. Register names use a dot where the item
        /// names use a hyphen.
        /// </summary>
        [ParameterMapping("DriveVars-00", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("DriveVars.00", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveVars00Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.00")));
        }

        /// <summary>
        /// Same pass-through pattern for DriveVars.02 feeding item DriveVars-02.
        /// </summary>
        [ParameterMapping("DriveVars-02", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("DriveVars.02", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveVars02Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.02")));
        }

        /// <summary>
        /// Same pass-through pattern for the drive status registers. The suffix of each register
        /// matches its item: .02 feeds DriveStatus-02, and likewise for 03 and 08 below.
        /// </summary>
        [ParameterMapping("DriveStatus-02", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("DriveStatus.02", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveStatus02Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.02")));
        }

        [ParameterMapping("DriveStatus-03", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("DriveStatus.03", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveStatus03Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.03")));
        }

        [ParameterMapping("DriveStatus-08", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("DriveStatus.08", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveStatus08Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.08")));
        }

        /// <summary>
        /// The alarm error-code registers follow the same direct pattern. Their names differ more
        /// from the items: register Alarms.ErrorCode-1 feeds item Alarms_ErrorCode1, and the -2
        /// register feeds Alarms_ErrorCode2 below.
        /// </summary>
        [ParameterMapping("Alarms_ErrorCode1", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("Alarms.ErrorCode-1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmsErrorCode1Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-1")));
        }

        [ParameterMapping("Alarms_ErrorCode2", MappingAttrFlags.Direct, null, ItemProperty.ComprModel, ItemProperty.ComprSerial, ItemProperty.ActualDrive, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Valid)]
        [MappingRegisterDependency("Alarms.ErrorCode-2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmsErrorCode2Direct()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-2")));
        }

    }
}
