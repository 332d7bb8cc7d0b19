using Ixnemex.Common;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK2.Mapping
{
    /// <summary>
    /// The identity attribute tags this library as design-time generated under the "BEST" key.
    /// Edits made here by hand sit beside generated mappings, so each member should keep the same
    /// shape as the rest: one register, one parameter, one helper.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("c63c29fc12df54830c3e524187ae06b8e17f3966", CodeGenTime.Design, "BEST")]
    public partial class BEST_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        /// <summary>
        /// The three attributes must agree with the body: the key in MappingParameterDependency is
        /// the same string passed to Parameter.Get and Parameter.DisplayFormat, and the helper
        /// named in MappingHelperMethodDependency is the one called. In the P groups the register
        /// path is the group, a dot, then the key, so "P3.P3-06" reads key "P3-06".
        /// </summary>
        [MappingParameterDependency("P3-06", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("P3.P3-06", MappingAttrFlags.Input)]
        public double MapP3063()
        {
            // Value and display format are both looked up under the same key. A renamed key must
            // change here in both calls and in the dependency attribute, or the declared
            // dependency and the value actually read point at different parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-06"), Parameter.DisplayFormat("P3-06")));
        }

        /// <summary>
        /// The attribute order differs from the member above; C# gives the order of attributes on a
        /// member no meaning, so it can be kept or changed freely.
        /// </summary>
        [RegisterMapping("P3.P3-07", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-07", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3073()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-07"), Parameter.DisplayFormat("P3-07")));
        }

        [RegisterMapping("P3.P3-08", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("P3-08", new[] { ItemProperty.Value })]
        public double MapP3083()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-08"), Parameter.DisplayFormat("P3-08")));
        }

        [RegisterMapping("P3.P3-09", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-09", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3093()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-09"), Parameter.DisplayFormat("P3-09")));
        }

        [RegisterMapping("P3.P3-11", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-11", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3113()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-11"), Parameter.DisplayFormat("P3-11")));
        }

        [RegisterMapping("P3.P3-12", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-12", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3123()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-12"), Parameter.DisplayFormat("P3-12")));
        }

        [RegisterMapping("P3.P3-13", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-13", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3133()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-13"), Parameter.DisplayFormat("P3-13")));
        }

        [RegisterMapping("P3.P3-14", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-14", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3143()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-14"), Parameter.DisplayFormat("P3-14")));
        }

        [RegisterMapping("P3.P3-15", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-15", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3153()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-15"), Parameter.DisplayFormat("P3-15")));
        }

        [RegisterMapping("P3.P3-16", MappingAttrFlags.Input)]
        [MappingParameterDependency("P3-16", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP3163()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P3-16"), Parameter.DisplayFormat("P3-16")));
        }

        /// <summary>
        /// The P5 and P8 members follow the P3 pattern: the register path is group, dot, key, and
        /// the key is read as a number with its display format.
        /// </summary>
        [RegisterMapping("P5.P5-01", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-01", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP501()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-01"), Parameter.DisplayFormat("P5-01")));
        }

        [RegisterMapping("P5.P5-03", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-03", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP503()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-03"), Parameter.DisplayFormat("P5-03")));
        }

        [RegisterMapping("P5.P5-04", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-04", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP504()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-04"), Parameter.DisplayFormat("P5-04")));
        }

        [RegisterMapping("P5.P5-05", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-05", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP5052()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-05"), Parameter.DisplayFormat("P5-05")));
        }

        [RegisterMapping("P5.P5-06", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-06", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP5062()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-06"), Parameter.DisplayFormat("P5-06")));
        }

        [RegisterMapping("P5.P5-11", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-11", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP5112()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-11"), Parameter.DisplayFormat("P5-11")));
        }

        [RegisterMapping("P5.P5-12", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-12", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP5122()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-12"), Parameter.DisplayFormat("P5-12")));
        }

        [RegisterMapping("P5.P5-13", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-13", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP5132()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-13"), Parameter.DisplayFormat("P5-13")));
        }

        [RegisterMapping("P5.P5-14", MappingAttrFlags.Input)]
        [MappingParameterDependency("P5-14", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP5142()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P5-14"), Parameter.DisplayFormat("P5-14")));
        }

        [RegisterMapping("P8.P8-04", MappingAttrFlags.Input)]
        [MappingParameterDependency("P8-04", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP8042()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P8-04"), Parameter.DisplayFormat("P8-04")));
        }

        [RegisterMapping("P8.P8-05", MappingAttrFlags.Input)]
        [MappingParameterDependency("P8-05", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapP8052()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("P8-05"), Parameter.DisplayFormat("P8-05")));
        }

        /// <summary>
        /// Text members differ from numeric ones in two ways: the helper is
        /// MapRegisterValueTextDirect, and the parameter is read with GetAsString and no display
        /// format. The key swaps the register path's dot for an underscore, so "System.ComprModel"
        /// reads "System_ComprModel".
        /// </summary>
        [RegisterMapping("System.ComprModel", MappingAttrFlags.Input)]
        [MappingParameterDependency("System_ComprModel", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapSystemComprModel()
        {
            // ToStr turns the helper's result into the string this member returns. Switching a
            // member between text and numeric means changing the return type, the Parameter read,
            // the helper call and the helper attribute together.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("System_ComprModel")));
        }

        /// <summary>
        /// Register "Modbus.ComprLoad" maps to key "Modbus_ComprLoad" by the same dot-to-underscore
        /// rule as the System members, but this member is numeric.
        /// </summary>
        [RegisterMapping("Modbus.ComprLoad", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Modbus_ComprLoad", new[] { ItemProperty.Value })]
        public double MapModbusComprLoad()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Modbus_ComprLoad"), Parameter.DisplayFormat("Modbus_ComprLoad")));
        }

        [RegisterMapping("System.ComprSerial", MappingAttrFlags.Input)]
        [MappingParameterDependency("System_ComprSerial", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSystemComprSerial()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("System_ComprSerial"), Parameter.DisplayFormat("System_ComprSerial")));
        }

        [RegisterMapping("System.DriveSerial", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("System_DriveSerial", new[] { ItemProperty.Value })]
        public string MapSystemDriveSerial()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("System_DriveSerial")));
        }

        [RegisterMapping("System.Refrigerant", MappingAttrFlags.Input)]
        [MappingParameterDependency("System_Refrigerant", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapSystemRefrigerant()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("System_Refrigerant")));
        }

        [RegisterMapping("System.SystemName", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("System_SystemName", new[] { ItemProperty.Value })]
        public string MapSystemSystemName()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("System_SystemName")));
        }

        [RegisterMapping("System.DriveType", MappingAttrFlags.Input)]
        [MappingParameterDependency("System_DriveType", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapSystemDriveType()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("System_DriveType")));
        }

        /// <summary>
        /// The register sits in the Extension group, but the key "AnalogOut" carries no group
        /// prefix. The key here can't be derived from the register path and has to be read from the
        /// attributes.
        /// </summary>
        [RegisterMapping("Extension.AnalogOut", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("AnalogOut", new[] { ItemProperty.Value })]
        public double MapAnalogOut()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("AnalogOut"), Parameter.DisplayFormat("AnalogOut")));
        }

        /// <summary>
        /// From here the register path and the key follow no single rule. "DriveInfo.04" reads
        /// "_USER.DriveInfo.04", which adds a prefix and keeps the dot.
        /// </summary>
        [MappingParameterDependency("_USER.DriveInfo.04", new[] { ItemProperty.Value })]
        [RegisterMapping("DriveInfo.04", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapUserDriveInfo04()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DriveInfo.04"), Parameter.DisplayFormat("_USER.DriveInfo.04")));
        }

        /// <summary>
        /// This register is numeric and reads "_USER.DriveType.00", while System.DriveType above
        /// reads "System_DriveType" as text. They are separate registers with separate keys.
        /// </summary>
        [RegisterMapping("DriveType.00", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DriveType.00", new[] { ItemProperty.Value })]
        public double MapUserDriveType00()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DriveType.00"), Parameter.DisplayFormat("_USER.DriveType.00")));
        }

        /// <summary>
        /// Register "Energy.00" reads key "_MODBUSDOC.Energy-00": the prefix differs from the _USER
        /// members, and the dot in the register path becomes a hyphen in the key.
        /// </summary>
        [RegisterMapping("Energy.00", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_MODBUSDOC.Energy-00", new[] { ItemProperty.Value })]
        public double MapModbusdocEnergy00()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.Energy-00"), Parameter.DisplayFormat("_MODBUSDOC.Energy-00")));
        }

        [RegisterMapping("Energy.02", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_MODBUSDOC.Energy-02", new[] { ItemProperty.Value })]
        public double MapModbusdocEnergy02()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.Energy-02"), Parameter.DisplayFormat("_MODBUSDOC.Energy-02")));
        }

        /// <summary>
        /// The register path "DriveStatus.01" and the key "_MODBUSDOC.ActiveAlarm" share no name.
        /// Only the attributes and the strings in the body hold this pairing, so a search by
        /// register name alone won't find the parameter.
        /// </summary>
        [RegisterMapping("DriveStatus.01", MappingAttrFlags.Input)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_MODBUSDOC.ActiveAlarm", new[] { ItemProperty.Value })]
        public double MapModbusdocActiveAlarm()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MODBUSDOC.ActiveAlarm"), Parameter.DisplayFormat("_MODBUSDOC.ActiveAlarm")));
        }
    }
}
