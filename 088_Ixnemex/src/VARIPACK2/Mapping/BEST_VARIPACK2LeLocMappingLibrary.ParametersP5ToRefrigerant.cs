using System;

// using Ixnemex.Core.Alarms;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Driver;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
    public partial class BEST_VARIPACK2LeLocMappingLibrary: VARIPACK2_MappingLibrary
    {
        #region parameters
        /// <summary>
        /// Parameter "P5-01" is backed by register "P5.P5-01". The key in MappingRegisterDependency
        /// and the key passed to Register.Get must stay identical. If only one of them changes, the
        /// declared dependency names a register the method does not read. The Checksum flag and the
        /// listed ItemProperty values are repeated unchanged on every pass-through method in this
        /// region.
        /// </summary>
        [ParameterMapping("P5-01", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-01", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP501Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-01")));
        }

        /// <summary>
        /// Same pass-through pattern, for parameter "P5-03" and register "P5.P5-03". Only some P5
        /// registers are mapped in this file, so a gap in the numbering means no method exists for
        /// that parameter here.
        /// </summary>
        [ParameterMapping("P5-03", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-03", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP503Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-03")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-04", read from register "P5.P5-04".
        /// </summary>
        [ParameterMapping("P5-04", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-04", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP504Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-04")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-05", read from register "P5.P5-05".
        /// </summary>
        [ParameterMapping("P5-05", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-05", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP505Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-05")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-06", read from register "P5.P5-06".
        /// </summary>
        [ParameterMapping("P5-06", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-06", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP506Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-06")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-11", read from register "P5.P5-11".
        /// </summary>
        [ParameterMapping("P5-11", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-11", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP511Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-11")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-12", read from register "P5.P5-12".
        /// </summary>
        [ParameterMapping("P5-12", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-12", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP512Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-12")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-13", read from register "P5.P5-13".
        /// </summary>
        [ParameterMapping("P5-13", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-13", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP513Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-13")));
        }

        /// <summary>
        /// Pass-through for parameter "P5-14", read from register "P5.P5-14".
        /// </summary>
        [ParameterMapping("P5-14", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P5.P5-14", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP514Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P5.P5-14")));
        }

        /// <summary>
        /// P8 parameters follow the same naming rule as the P5 ones: the parameter "P8-04" reads
        /// the register "P8.P8-04", with the group name placed before the dot.
        /// </summary>
        [ParameterMapping("P8-04", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P8.P8-04", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP804Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P8.P8-04")));
        }

        /// <summary>
        /// Pass-through for parameter "P8-05", read from register "P8.P8-05".
        /// </summary>
        [ParameterMapping("P8-05", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("P8.P8-05", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP805Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P8.P8-05")));
        }

        /// <summary>
        /// This is the text variant of the pattern. It reads the register with
        /// Register.GetAsString, passes it through MapParameterValueTextDirect and then ToStr, and
        /// returns a string. Its helper dependency names the text helper, so the attribute and the
        /// call must change together.
        /// </summary>
        [ParameterMapping("System_ComprModel", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("System.ComprModel", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapComprModelText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.ComprModel")));
        }

        /// <summary>
        /// The parameter name uses an underscore where the register key uses a dot, so
        /// "Modbus_ComprLoad" reads "Modbus.ComprLoad". The same rule applies to the System_
        /// parameters below.
        /// </summary>
        [ParameterMapping("Modbus_ComprLoad", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("Modbus.ComprLoad", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapComprLoadValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ComprLoad")));
        }

        /// <summary>
        /// This one is read through Register.Get and the numeric helper and returns a double, while
        /// the neighbouring System text parameters go through GetAsString.
        /// </summary>
        [ParameterMapping("System_ComprSerial", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("System.ComprSerial", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapComprSerialValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ComprSerial")));
        }

        /// <summary>
        /// Text pass-through: parameter "System_DriveSerial" reads the string form of register
        /// "System.DriveSerial".
        /// </summary>
        [ParameterMapping("System_DriveSerial", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("System.DriveSerial", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapDriveSerialText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.DriveSerial")));
        }

        /// <summary>
        /// Text pass-through: parameter "System_Refrigerant" reads register "System.Refrigerant".
        /// </summary>
        [ParameterMapping("System_Refrigerant", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("System.Refrigerant", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapRefrigerantText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.Refrigerant")));
        }

        /// <summary>
        /// Text pass-through: parameter "System_SystemName" reads register "System.SystemName".
        /// </summary>
        [ParameterMapping("System_SystemName", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("System.SystemName", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapSystemNameText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.SystemName")));
        }

        /// <summary>
        /// Text pass-through: parameter "System_DriveType" reads register "System.DriveType", which
        /// is separate from the numeric "DriveType.00" register mapped further down.
        /// </summary>
        [ParameterMapping("System_DriveType", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("System.DriveType", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapDriveTypeText()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("System.DriveType")));
        }

        /// <summary>
        /// The parameter name "AnalogOut" has no group prefix, but the register it reads sits under
        /// "Extension", so the two keys differ in more than punctuation.
        /// </summary>
        [ParameterMapping("AnalogOut", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("Extension.AnalogOut", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnalogOutValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Extension.AnalogOut")));
        }

        #endregion

        #region attributetypes
        /// <summary>
        /// In this region the parameter names carry a "_USER." or "_MODBUSDOC." prefix, and the
        /// register key is not derived from the name by a fixed rule. Here "_USER.DriveInfo.04"
        /// reads "DriveInfo.04", but later "_MODBUSDOC.Energy-00" reads "Energy.00". Each pair has
        /// to be checked on its own.
        /// </summary>
        [ParameterMapping("_USER.DriveInfo.04", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("DriveInfo.04", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveInfo04Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveInfo.04")));
        }

        /// <summary>
        /// Numeric pass-through: parameter "_USER.DriveType.00" reads register "DriveType.00".
        /// </summary>
        [ParameterMapping("_USER.DriveType.00", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("DriveType.00", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDriveType00Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveType.00")));
        }

        /// <summary>
        /// The parameter name uses a hyphen, "Energy-00", while the register key uses a dot,
        /// "Energy.00".
        /// </summary>
        [ParameterMapping("_MODBUSDOC.Energy-00", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("Energy.00", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnergy00Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Energy.00")));
        }

        /// <summary>
        /// Numeric pass-through: parameter "_MODBUSDOC.Energy-02" reads register "Energy.02".
        /// </summary>
        [ParameterMapping("_MODBUSDOC.Energy-02", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("Energy.02", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnergy02Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Energy.02")));
        }

        /// <summary>
        /// The parameter name and the register key have nothing in common here:
        /// "_MODBUSDOC.ActiveAlarm" reads "DriveStatus.01". Look for this mapping by the register
        /// key, not the name.
        /// </summary>
        [ParameterMapping("_MODBUSDOC.ActiveAlarm", MappingAttrFlags.Checksum, null, ItemProperty.Unit, ItemProperty.Format, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.DefaultValue, ItemProperty.ReadOnly, ItemProperty.Description)]
        [MappingRegisterDependency("DriveStatus.01", ItemProperty.ActualValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapActiveAlarmValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.01")));
        }

        /// <summary>
        /// Unlike the pass-through methods, this mapping uses NoFlags, lists only Format among the
        /// item properties, and declares no helper dependency, because it reads the register
        /// directly and does its own arithmetic.
        /// </summary>
        [ParameterMapping("_USER.DriveInfo.02", MappingAttrFlags.NoFlags, null, ItemProperty.Format)]
        [MappingRegisterDependency("DriveInfo.02", ItemProperty.ActualValue)]
        public double MapDriveFirmwareVersion()
        {
            // Register.Get is used without any direct-mapping helper, so the value is the raw
            // register content.
            var value = Register.Get("DriveInfo.02");
            // A NaN register value is returned as is, so a missing reading stays recognisable to
            // the caller. Any other value is divided by 100; for example, a raw 215 yields 2.15.
            return double.IsNaN(value) ? value : value / 100;
        }

        [ParameterMapping("_USER.DriveInfo.IOFirmware", MappingAttrFlags.NoFlags, null, ItemProperty.Format)]
        [MappingRegisterDependency("DriveInfo.07", ItemProperty.ActualValue)]
        public string MapIoFirmwareVersionText()
        {
            var value = Register.Get("DriveInfo.07");
            // NaN yields an empty string, not a version text. Otherwise the hundreds become the
            // major part and the last two digits become a zero-padded minor part. For example, 215
            // gives Math.Floor(2.15) = 2 and 215 % 100 = 15, so the result is "v2.15"; 1203 gives
            // 12 and 3, so the result is "v12.03" because of the "00" format.
            return double.IsNaN(value) ? "" : $"v{Math.Floor(value / 100)}.{(value % 100).ToString("00")}";
        }

        [ParameterMapping("_USER.DriveInfo.PowerFirmware", MappingAttrFlags.NoFlags, null, ItemProperty.Format)]
        [MappingRegisterDependency("DriveInfo.09", ItemProperty.ActualValue)]
        public string MapPowerFirmwareVersionText()
        {
            // The string is built exactly as for the IO firmware, but from register
            // "DriveInfo.09".
            var value = Register.Get("DriveInfo.09");
            // NaN gives ""; otherwise a raw 307 gives Math.Floor(3.07) = 3 and 307 % 100 = 7,
            // padded by "00" to "v3.07".
            return double.IsNaN(value) ? "" : $"v{Math.Floor(value / 100)}.{(value % 100).ToString("00")}";
        }

        [ParameterMapping("_USER.DriveInfo.DisplayFirmware", MappingAttrFlags.NoFlags, null, ItemProperty.Format)]
        [MappingRegisterDependency("DisplayInfo.00", ItemProperty.ActualValue)]
        public string MapDisplayFirmwareVersionText()
        {
            // The parameter is named as drive firmware, but the value comes from the "DisplayInfo"
            // register group, not from "DriveInfo".
            var value = Register.Get("DisplayInfo.00");
            // Same version formatting as above: NaN gives "", and for example 1000 gives "v10.00",
            // because the remainder 0 is padded by the "00" format.
            return double.IsNaN(value) ? "" : $"v{Math.Floor(value / 100)}.{(value % 100).ToString("00")}";
        }

        /// <summary>
        /// The coefficient is built from two P6 registers. Both dependency attributes list Format
        /// as well as ActualValue, and CoefficientCombine is declared as the helper that merges
        /// them.
        /// </summary>
        [ParameterMapping("_USER.Refrigerant.Coefficient_01", MappingAttrFlags.NoFlags, null, ItemProperty.Format)]
        [MappingRegisterDependency("P6.P6-05", ItemProperty.ActualValue, ItemProperty.Format)]
        [MappingRegisterDependency("P6.P6-04", ItemProperty.ActualValue, ItemProperty.Format)]
        [MappingHelperMethodDependency("CoefficientCombine")]
        public double MapRefrigerantCoefficient()
        {
            // Both registers must hold an actual value before they are combined. If either one is
            // missing, the method returns early, so CoefficientCombine is only ever called with
            // two present readings.
            if (!Register.HasActualValue("P6.P6-05") || !Register.HasActualValue("P6.P6-04"))
            {
                // NaN marks the coefficient as unavailable, just as the firmware mapping above
                // passes NaN through.
                return double.NaN;
            }

            // The arguments are passed by position, with P6-05 first and P6-04 second, in the same
            // order as the dependency attributes. Keep this order when editing, because
            // CoefficientCombine receives them by position.
            return CoefficientCombine(Register.Get("P6.P6-05"), Register.Get("P6.P6-04"));
        }

        #endregion
    }
}
