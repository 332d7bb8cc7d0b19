/*
 * Exposes device register values as named mapping parameters. Each public method reads one
 * register by its string key, passes the raw value through a direct numeric or text helper, and
 * converts the result to a double or a string. ParameterMapping gives the outward parameter name,
 * which often differs from the register key; for example, EvaporatingTemp reads
 * CompStatus.SatTempSuc. In every method here, MappingRegisterDependency repeats the exact key the
 * body reads, and MappingHelperMethodDependency names the helper the body calls. No method keeps
 * state of its own or calls another mapping method, so each can be called on its own.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.LFC100.Mapping;
// using Ixnemex.LFC100.Data;
// using Ixnemex.LFC100.Components;
using System.Linq;
using Ixnemex.Core;
// using Ixnemex.Graph.Services;
// using Ixnemex.Graph.Models;
// using Ixnemex.Graph.Helper;
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.Decode;
using Ixnemex.Common;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Services;
// using Ixnemex.LFC.Equipment;
// using Ixnemex.IO.Equipment;
// using Ixnemex.Common.Helper;
using Ixnemex.Device;
// using Ixnemex.DevicelogDecoder.Decode;
// using Ixnemex.Datalog.Helper;
// using Ixnemex.Datalog.Models;
using Ixnemex.Datalog;
// using Ixnemex.Device.Common;
// using Ixnemex.Device.Data;
// using Ixnemex.Mapping.Services.Config;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.LFC100.Mapping
{
    /// <summary>
    /// The mapping library identity attribute carries a fixed hash string, a code-generation mode
    /// and the "BEST" tag. Keep the hash string exactly as written. Every mapping method below
    /// follows the same three-attribute pattern. Change a method and its attributes together.
    /// </summary>
    // (identity declared once, on the half with the constructor) [Ixnemex.Mapping.Mapping.MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", Ixnemex.Mapping.Mapping.CodeGenTime.InWorkingDirectory, "BEST")]
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// Parameter Envelope_X7 comes from register Envelope.X7, with the dot in the key written
        /// as an underscore in the parameter name. The method name MapEnvelopeX76 spells neither
        /// key, so find these mappings by their strings, not by method name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_X7", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.X7", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX76() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7"))); }
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_X8", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.X8", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX86() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8"))); }
        /// <summary>
        /// Envelope_X9 is the last X entry. Its key Envelope.X9 appears twice, once in the
        /// dependency attribute and once in Register.Get, and both strings must name the same
        /// register for the declared dependency to match the read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_X9", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.X9", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX96() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9"))); }
        /// <summary>
        /// The Y series starts here and uses the same naming rule as the X entries. For example,
        /// register Envelope.Y1 becomes parameter Envelope_Y1.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y1", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y1", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY16() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1"))); }
        /// <summary>
        /// Envelope_Y2 reads only Envelope.Y2. No method in this class combines an X and a Y
        /// register, so each coordinate comes back on its own, and any pairing of points happens
        /// outside these methods.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y2", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y2", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY26() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2"))); }
        /// <summary>
        /// Envelope_Y3 is numeric, so its register is fetched with Register.Get. GetAsString is
        /// used only by the three text mappings in this class.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y3", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y3", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY36() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3"))); }
        /// <summary>
        /// The ItemProperty list on ParameterMapping names the properties declared for the
        /// parameter (Numeric, Error, Unit, Min, Max, Default, Decimals). The body itself computes
        /// only the value, here a double read from Envelope.Y4.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y4", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y4", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY46() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4"))); }
        /// <summary>
        /// The dependency attribute tags register Envelope.Y5 with ItemProperty.UserPermissions, as
        /// every dependency in this class does. The body reads the register value alone.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y5", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y5", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY56() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5"))); }
        /// <summary>
        /// MappingAttrFlags.DEFAULT and the null third argument of ParameterMapping are the same in
        /// every mapping here. When adding another envelope point, copy them along with the
        /// register key, here Envelope.Y6.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y6", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y6", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY66() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6"))); }
        /// <summary>
        /// Envelope_Y7 is tied to register Envelope.Y7 only through string literals. A mistyped key
        /// still compiles and surfaces only when the lookup runs, so check both strings against
        /// each other when editing.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y7", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y7", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY76() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7"))); }
        /// <summary>
        /// Envelope_Y8 reads Envelope.Y8 with the same numeric chain as the rest of the envelope
        /// points. Only the digit in the three strings differs from its neighbours.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y8", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y8", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY86() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8"))); }
        /// <summary>
        /// Envelope_Y9 closes the envelope points. The mappings after it use parameter names that
        /// no longer follow the key-with-underscore rule.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("Envelope_Y9", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Envelope.Y9", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY96() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9"))); }
        /// <summary>
        /// EvaporatingTemp is fed by the compressor status register CompStatus.SatTempSuc, so the
        /// outward name and the register key share nothing. Renaming the ParameterMapping string
        /// changes what callers see, while changing the Register.Get string changes what is read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("EvaporatingTemp", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEvaporatingTemp() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc"))); }
        [Ixnemex.Mapping.Mapping.ParameterMapping("FCInrushCount", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("OperatioData.NoOfInrush", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapInrushCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfInrush"))); }
        [Ixnemex.Mapping.Mapping.ParameterMapping("FCOpTimeH", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOperatingHours() { return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.FC_OprHrs"))); }
        /// <summary>
        /// FCPowerUpCount reads OperatioData.NoOfPwrUp, from the same register group as the inrush
        /// count and operating hours above. Like them, it is returned as a double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("FCPowerUpCount", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("OperatioData.NoOfPwrUp", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPowerUpCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfPwrUp"))); }
        /// <summary>
        /// FCSerialNo is the first text mapping. Register VerInfoHW.LFC_SN is read with
        /// GetAsString, passed to MapParameterValueTextDirect and returned through ToStr, and the
        /// helper named in its dependency attribute is the text helper to match. Turning it numeric
        /// would change the getter, the helper, the conversion and the return type together.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("FCSerialNo", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("VerInfoHW.LFC_SN", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapSerialNumber() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.LFC_SN"))); }
        /// <summary>
        /// From here on, each parameter name is the register key with LFC100._USER. put in front.
        /// For example, register ApplConfig.DisPresHighD becomes parameter
        /// LFC100._USER.ApplConfig.DisPresHighD, so the prefix must be added to the parameter
        /// string and left out of the key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.ApplConfig.DisPresHighD", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("ApplConfig.DisPresHighD", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDischargePressureHigh() { return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.DisPresHighD"))); }
        /// <summary>
        /// LFC100._USER.ApplConfig.SucPresLowD reads ApplConfig.SucPresLowD. It comes from the same
        /// configuration group as the discharge value above and is returned as a double through the
        /// same numeric chain.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.ApplConfig.SucPresLowD", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("ApplConfig.SucPresLowD", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSuctionPressureLow() { return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.SucPresLowD"))); }
        /// <summary>
        /// AI2SatTemp is read from the CompStatus group, not from a config group like the entries
        /// around it. Its parameter name therefore carries LFC100._USER.CompStatus rather than a
        /// config prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.CompStatus.AI2SatTemp", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CompStatus.AI2SatTemp", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi2SatTemp() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.AI2SatTemp"))); }
        /// <summary>
        /// AI2PressMin and the AI2PressMax mapping below it read two separate registers. Neither
        /// method compares them, so no ordering between minimum and maximum is kept in this code.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.CompConfig.AI2PressMin", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CompConfig.AI2PressMin", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi2PressMin() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.AI2PressMin"))); }
        /// <summary>
        /// LFC100._USER.CompConfig.AI2PressMax reads CompConfig.AI2PressMax on its own. The value
        /// is returned without reference to AI2PressMin.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.CompConfig.AI2PressMax", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CompConfig.AI2PressMax", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi2PressMax() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.AI2PressMax"))); }
        /// <summary>
        /// AI2Descript is a text mapping. It reads IO_Config.AI2Descript with GetAsString and the
        /// text helper, then returns it through ToStr.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.IO_Config.AI2Descript", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("IO_Config.AI2Descript", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapAi2Description() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("IO_Config.AI2Descript"))); }
        /// <summary>
        /// AI2Mode is read as a numeric register and returned as a double. Code using this
        /// parameter receives the mode as a number, not as text.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.IO_Config.AI2Mode", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("IO_Config.AI2Mode", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi2Mode() { return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.AI2Mode"))); }
        /// <summary>
        /// AI2LowValue and the AI2HighValue mapping below it each read one IO_Config register. This
        /// method keeps no relation between the low and high values.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.IO_Config.AI2LowValue", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("IO_Config.AI2LowValue", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi2LowValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.AI2LowValue"))); }
        /// <summary>
        /// LFC100._USER.IO_Config.AI2HighValue reads IO_Config.AI2HighValue through the same
        /// numeric chain as AI2LowValue above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.IO_Config.AI2HighValue", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("IO_Config.AI2HighValue", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi2HighValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.AI2HighValue"))); }
        /// <summary>
        /// AI3Descript is the third text mapping. It uses GetAsString, MapParameterValueTextDirect
        /// and ToStr, with its dependency attribute naming the text helper to match.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.IO_Config.AI3Descript", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("IO_Config.AI3Descript", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapAi3Description() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("IO_Config.AI3Descript"))); }
        /// <summary>
        /// AI3Sensor_T is the only numeric AI3 entry here. The key keeps its _T suffix exactly as
        /// written, both in the dependency attribute and in Register.Get, and the value is returned
        /// as a double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("LFC100._USER.IO_Config.AI3Sensor_T", Ixnemex.Mapping.Models.MappingAttrFlags.DEFAULT, null, ItemProperty.Numeric, ItemProperty.Error, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Decimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("IO_Config.AI3Sensor_T", ItemProperty.UserPermissions)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAi3SensorType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("IO_Config.AI3Sensor_T"))); }
    }
}
