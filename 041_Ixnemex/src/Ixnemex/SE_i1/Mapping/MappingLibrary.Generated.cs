using System;
using System.Collections.Immutable;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

#pragma warning disable 1591
#nullable enable annotations
#nullable disable warnings

namespace Ixnemex.SE_i1.Mapping
{
    /// <summary>
    /// The two tags in the identity attribute are the only thing in this class that sets it apart
    /// from other libraries derived from Sei1MappingLibrary. Every mapping below follows one
    /// pattern: a register key, the "_USER." parameter built from that same key, and one direct
    /// helper. Keep all three in step when a mapping is added or renamed.
    /// </summary>
    // [MappingLibraryIdentity("b7e29be42464af9f8ebccc64400e976cab5a550f", CodeGenTime._Undefined,
                            // new[] {"SOLDETIX", "BEST"})]
    public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary: Sei1MappingLibrary
    {

        #region AlarmStatus.Alarm7
        /// <summary>
        /// The key "AlarmStatus.Alarm7" appears three times: in this dependency, in the parameter
        /// name after the "_USER." prefix, and in the Register.Get call. Changing one without the
        /// others splits the declared metadata from the value that is actually read.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.Alarm7", ItemProperty.Label)]
        [ParameterMapping("_USER.AlarmStatus.Alarm7", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarm7Status()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("AlarmStatus.Alarm7")));
        }
        #endregion
        #region AlarmStatus.Alarm8
        /// <summary>
        /// Same shape as Alarm7 with only the key changed. The parameter name is "_USER." followed
        /// by the register key, so "AlarmStatus.Alarm8" becomes "_USER.AlarmStatus.Alarm8".
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.Alarm8", ItemProperty.Label)]
        [ParameterMapping("_USER.AlarmStatus.Alarm8", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarm8Status()
        {
            // Numeric keys are read with Register.Get, not GetAsString, which matches the numeric
            // helper and the double return type.
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("AlarmStatus.Alarm8")));
        }
        #endregion
        #region AlarmStatus.Alarm9
        /// <summary>
        /// ItemProperty.Label is listed only on the register dependency. Access, Description,
        /// DisplayFormat, Flags, Max, Min and Unit are listed on the parameter, and every mapping
        /// in this class splits the properties the same way.
        /// </summary>
        [MappingRegisterDependency("AlarmStatus.Alarm9", ItemProperty.Label)]
        [ParameterMapping("_USER.AlarmStatus.Alarm9", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapAlarm9Status()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("AlarmStatus.Alarm9")));
        }
        #endregion
        #region COM1.Address
        /// <summary>
        /// The method name MapCom1Address and the key "COM1.Address" are separate strings and
        /// nothing derives one from the other. A search for the register must use the key.
        /// </summary>
        [MappingRegisterDependency("COM1.Address", ItemProperty.Label)]
        [ParameterMapping("_USER.COM1.Address", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapCom1Address()
        {
            // Because the attribute uses nameof, renaming MapParameterValueNumericDirect causes a
            // compile error here rather than leaving an outdated helper name in the metadata.
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("COM1.Address")));
        }
        #endregion
        #region COM1.Baudrate
        /// <summary>
        /// Worked example of the naming rule: the key "COM1.Baudrate" plus the prefix gives
        /// "_USER.COM1.Baudrate". The dependency and the Get call use the bare key.
        /// </summary>
        [MappingRegisterDependency("COM1.Baudrate", ItemProperty.Label)]
        [ParameterMapping("_USER.COM1.Baudrate", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapCom1Baudrate()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("COM1.Baudrate")));
        }
        #endregion
        #region COM1.PacketCnt
        /// <summary>
        /// The method is called MapCom1PacketCount while the register key keeps the short form
        /// "COM1.PacketCnt". Only the key strings have to agree across the attributes and the body.
        /// </summary>
        [MappingRegisterDependency("COM1.PacketCnt", ItemProperty.Label)]
        [ParameterMapping("_USER.COM1.PacketCnt", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapCom1PacketCount()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("COM1.PacketCnt")));
        }
        #endregion
        #region COM1.Parity
        /// <summary>
        /// MappingAttrFlags.DefaultFlags and the null third argument are passed unchanged in every
        /// mapping in this class, so none of them gets flags of its own.
        /// </summary>
        [MappingRegisterDependency("COM1.Parity", ItemProperty.Label)]
        [ParameterMapping("_USER.COM1.Parity", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapCom1Parity()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("COM1.Parity")));
        }
        #endregion
        #region COM1.StopBits
        [MappingRegisterDependency("COM1.StopBits", ItemProperty.Label)]
        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapCom1StopBits()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("COM1.StopBits")));
        }
        #endregion
        #region TimedRsetCfg.Enabled
        /// <summary>
        /// The key is spelled "TimedRsetCfg" while the method name spells out TimedReset. Copy the
        /// key exactly as written, because the Get call and both attributes must match it character
        /// for character.
        /// </summary>
        [MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.Label)]
        [ParameterMapping("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimedResetEnabled()
        {
            // The return type is double, so this enabled setting reaches callers as a number, not
            // a bool.
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("TimedRsetCfg.Enabled")));
        }
        #endregion
        #region TimedRsetCfg.Interval
        /// <summary>
        /// Shares the "TimedRsetCfg." group with the mapping above, but the two are independent
        /// methods and neither reads the other's register.
        /// </summary>
        [MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.Label)]
        [ParameterMapping("_USER.TimedRsetCfg.Interval", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTimedResetInterval()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("TimedRsetCfg.Interval")));
        }
        #endregion
        #region ResetTypeCfg.PressLimits
        /// <summary>
        /// The key's group is "ResetTypeCfg" while the method name leaves it out. As with every
        /// mapping, the "_USER." parameter repeats the full key.
        /// </summary>
        [MappingRegisterDependency("ResetTypeCfg.PressLimits", ItemProperty.Label)]
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapResetPressLimits()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("ResetTypeCfg.PressLimits")));
        }
        #endregion
        #region CompInfo.CustomerId
        /// <summary>
        /// First of the text mappings. The return type switches to string, the register is read
        /// with GetAsString, the helper becomes MapParameterValueTextDirect and the result goes
        /// through ToStr; all four must change together.
        /// </summary>
        [MappingRegisterDependency("CompInfo.CustomerId", ItemProperty.Label)]
        [ParameterMapping("_USER.CompInfo.CustomerId", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapCustomerId()
        {
            // Mixing the numeric Get with the text helper, or the reverse, would break the pairing
            // between read call, helper and converter that every mapping in this class keeps.
            return ToStr(
                           MapParameterValueTextDirect(
                               Register.GetAsString("CompInfo.CustomerId")));
        }
        #endregion
        #region CompInfo.Location
        /// <summary>
        /// A text mapping built the same way as CustomerId. The dependency attribute names the text
        /// helper, matching the call in the body.
        /// </summary>
        [MappingRegisterDependency("CompInfo.Location", ItemProperty.Label)]
        [ParameterMapping("_USER.CompInfo.Location", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapLocation()
        {
            return ToStr(
                           MapParameterValueTextDirect(
                               Register.GetAsString("CompInfo.Location")));
        }
        #endregion
        #region CompInfo.Serial
        /// <summary>
        /// The method is MapSerialNumber but the key is "CompInfo.Serial", and the parameter
        /// becomes "_USER.CompInfo.Serial".
        /// </summary>
        [MappingRegisterDependency("CompInfo.Serial", ItemProperty.Label)]
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapSerialNumber()
        {
            return ToStr(
                           MapParameterValueTextDirect(
                               Register.GetAsString("CompInfo.Serial")));
        }
        #endregion
        #region CompInfo.UserSerial
        /// <summary>
        /// A separate register from CompInfo.Serial above. The two keys differ only by the "User"
        /// prefix, so confusing them would read the other register with no compile error.
        /// </summary>
        [MappingRegisterDependency("CompInfo.UserSerial", ItemProperty.Label)]
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapUserSerialNumber()
        {
            return ToStr(
                           MapParameterValueTextDirect(
                               Register.GetAsString("CompInfo.UserSerial")));
        }
        #endregion
        #region Config.CprType
        [MappingRegisterDependency("Config.CprType", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapCprType()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.CprType")));
        }
        #endregion
        #region Config.EconType
        /// <summary>
        /// One of four Config type keys in a row. Each is a plain numeric read, and none is turned
        /// into a named value in this class.
        /// </summary>
        [MappingRegisterDependency("Config.EconType", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.EconType", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapEconType()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.EconType")));
        }
        #endregion
        #region Config.RfgType
        /// <summary>
        /// The method name MapRfgType keeps the key's short form unchanged, unlike several other
        /// mappings here whose names expand it.
        /// </summary>
        [MappingRegisterDependency("Config.RfgType", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.RfgType", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapRfgType()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.RfgType")));
        }
        #endregion
        #region Config.OilType
        /// <summary>
        /// Last of the four Config type mappings; its parameter name is "_USER.Config.OilType".
        /// </summary>
        [MappingRegisterDependency("Config.OilType", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOilType()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.OilType")));
        }
        #endregion
        #region DateAndTime.Date
        /// <summary>
        /// The date comes back as a double, not a DateTime, because this method does no conversion
        /// to a calendar value.
        /// </summary>
        [MappingRegisterDependency("DateAndTime.Date", ItemProperty.Label)]
        [ParameterMapping("_USER.DateAndTime.Date", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapDate()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("DateAndTime.Date")));
        }
        #endregion
        #region DateAndTime.Time
        /// <summary>
        /// Like the date above, this is a numeric read returned as a double. A caller that needs
        /// both date and time makes two separate Register.Get reads through two calls.
        /// </summary>
        [MappingRegisterDependency("DateAndTime.Time", ItemProperty.Label)]
        [ParameterMapping("_USER.DateAndTime.Time", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapTime()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("DateAndTime.Time")));
        }
        #endregion
        #region Info.AppVersion
        /// <summary>
        /// The only text mapping outside the CompInfo group. The version stays a string through
        /// GetAsString and ToStr and is not parsed into numbers.
        /// </summary>
        [MappingRegisterDependency("Info.AppVersion", ItemProperty.Label)]
        [ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapAppVersion()
        {
            return ToStr(
                           MapParameterValueTextDirect(
                               Register.GetAsString("Info.AppVersion")));
        }
        #endregion
        #region Input.PhaseFreq
        /// <summary>
        /// Read from the Input group rather than Config or CompStatus, but the helper and converter
        /// are still the numeric pair.
        /// </summary>
        [MappingRegisterDependency("Input.PhaseFreq", ItemProperty.Label)]
        [ParameterMapping("_USER.Input.PhaseFreq", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapPhaseFrequency()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Input.PhaseFreq")));
        }
        #endregion
        #region Config.PdisMin
        /// <summary>
        /// First of four limit mappings, each bound to its own Config key. MapDischargePressureMin
        /// reads only "Config.PdisMin" and does not compare it with the maximum.
        /// </summary>
        [MappingRegisterDependency("Config.PdisMin", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapDischargePressureMin()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.PdisMin")));
        }
        #endregion
        #region Config.PdisMax
        /// <summary>
        /// Nothing here checks that this value is at least the one read from Config.PdisMin; each
        /// limit is returned as read.
        /// </summary>
        [MappingRegisterDependency("Config.PdisMax", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapDischargePressureMax()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.PdisMax")));
        }
        #endregion
        #region Config.PsucMin
        /// <summary>
        /// The method name expands Psuc to SuctionPressure. The key keeps the short form, and that
        /// form is what the attributes and the Get call use.
        /// </summary>
        [MappingRegisterDependency("Config.PsucMin", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapSuctionPressureMin()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.PsucMin")));
        }
        #endregion
        #region Config.PsucMax
        /// <summary>
        /// Linked to PsucMin above only by name; the two methods share no code beyond the common
        /// helper.
        /// </summary>
        [MappingRegisterDependency("Config.PsucMax", ItemProperty.Label)]
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapSuctionPressureMax()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("Config.PsucMax")));
        }
        #endregion
        #region CompStatus.SatTempSuc
        /// <summary>
        /// The last mapping and the only one from the CompStatus group. Adding a mapping after it
        /// means repeating the same three attributes plus the matching read, helper and converter
        /// for the new key.
        /// </summary>
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Label)]
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.DefaultFlags,
                          null, ItemProperty.Access, ItemProperty.Description, ItemProperty.DisplayFormat, ItemProperty.Flags, ItemProperty.Max, ItemProperty.Min, ItemProperty.Unit)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapSatTempSuction()
        {
            return ToDouble(
                           MapParameterValueNumericDirect(
                               Register.Get("CompStatus.SatTempSuc")));
        }
        #endregion
    }
#pragma warning restore 1591
}
#nullable restore warnings
#nullable restore annotations
