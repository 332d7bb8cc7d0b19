// using Ixnemex.Mapping.BoolText;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System.CodeDom.Compiler;
// using Ixnemex.Mapping.Attributes;
// using Ixnemex.Devicelog;
using Ixnemex.DataFoundation;
// using Ixnemex.DevicelogDecoder;
// using Ixnemex.Mapping.Mapping.Common;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
// using Ixnemex.Leloc.IO;
// using Ixnemex.Mapping.Mapping.UserValue;
// using Ixnemex.Mapping.Mapping.BoolText;
// using static Ixnemex.Mapping.Mapping.BoolText.DerivedBoolTextMapping;
// using static Ixnemex.Mapping.Mapping.DerivedMapping;
// using static Ixnemex.Mapping.Mapping.PrimitiveMapping;
// using static Ixnemex.Mapping.Mapping.UserValue.UVPrimitiveMapping;
namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.EEVCtrl.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("EEVCtrl.Tdis", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapEevTdis()
        {
            // The register string here must match the one named in the MappingRegisterDependency
            // attribute above. Every method in this file keeps that pairing. If only one side is
            // renamed, the declared dependency points at a register the body no longer reads.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("EEVCtrl.Tdis")));
        }
        
        /// <summary>
        /// ParameterMapping takes the target path, the MappingAttrFlags.Override flag, a null
        /// argument and the item properties cast from 2 through 7 and 9. The register dependency
        /// takes property 1. Every mapping in this file uses this same argument list, so a new
        /// mapping added beside it should copy the list exactly unless the meaning of each number
        /// is checked in Ixnemex.Core.Mapping.ItemProperty.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.EEVCtrl.EEVSetp", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("EEVCtrl.EEVSetp", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapEevSetpoint2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("EEVCtrl.EEVSetp")));
        }
        
        /// <summary>
        /// Two targets read the Pressure.Psuc register through the same helper: this
        /// _GRAPH.Pressure.Psuc mapping and the _USER.Pressure.Psuc mapping further down. Both
        /// therefore give the same value. Changing the register in only one of them makes the two
        /// targets drift apart without any error.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Pressure.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.Psuc", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapSuctionPressure()
        {
            // The result is returned directly as a double for the graph target; nothing is cached
            // between calls, so each call reads the register again.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Pressure.Psuc")));
        }
        
        /// <summary>
        /// Discharge pressure is paired the same way as suction pressure. This _GRAPH target and
        /// the _USER.Pressure.Pdis target below both depend on the Pressure.Pdis register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Pressure.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.Pdis", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapDischargePressure()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Pressure.Pdis")));
        }
        
        /// <summary>
        /// This is the second reader of Pressure.Psuc, publishing it under the _USER prefix. Its
        /// attributes and body match MapSuctionPressure, apart from the target path in
        /// ParameterMapping.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Pressure.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.Psuc", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapUserSuctionPressure2()
        {
            // Because this body repeats the one in MapSuctionPressure, a change to how suction
            // pressure is read has to be made in both places.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Pressure.Psuc")));
        }
        
        /// <summary>
        /// This is the _USER counterpart of MapDischargePressure and reads the same Pressure.Pdis
        /// register, so the _GRAPH and _USER discharge values stay equal only while both bodies
        /// name the same register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Pressure.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.Pdis", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapUserDischargePressure2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Pressure.Pdis")));
        }
        
        /// <summary>
        /// This is the first text mapping. Both dependency attributes switch to the text path: the
        /// helper is MapParameterValueTextDirect, and the body reads the register with
        /// Register.GetAsString instead of Register.Get.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Info.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Info.Serial", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public string MapSerialNumber2()
        {
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Serial")));
        }
        
        /// <summary>
        /// The application version is read as text. If this body were switched to Register.Get and
        /// the numeric helper, the MappingHelperMethodDependency value would have to become
        /// MapParameterValueNumericDirect, and the return type double, for the attribute to match
        /// the body again.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Info.AppVersion", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public string MapAppVersion2()
        {
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.AppVersion")));
        }
        
        /// <summary>
        /// Misc.HMI350SWVer is read through the text path, like Info.Serial and Info.AppVersion
        /// above it, and is returned as a string exactly as the helper produces it.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.HMI350SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.HMI350SWVer", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public string MapHmi350SoftwareVersion()
        {
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Misc.HMI350SWVer")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.UpdProgress", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.UpdProgress", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapUpdateProgress2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Misc.UpdProgress")));
        }
        
        /// <summary>
        /// Misc.HMI350TUpd uses the numeric path, like the update-progress register before it. It
        /// does not use the text path used for Misc.HMI350SWVer.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.HMI350TUpd", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.HMI350TUpd", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHmi350Update()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Misc.HMI350TUpd")));
        }
        
        /// <summary>
        /// Four numeric run-time mappings follow, for the heat pump, cold pump, heating and
        /// compressor groups. In each one the group and register part of the target path after
        /// "_USER." equals the register name that is read.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.HeatPump.HSPRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("HeatPump.HSPRunTime", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHeatPumpRunTime3()
        {
            // This method applies no unit conversion, so the caller gets the helper's numeric
            // result for HeatPump.HSPRunTime as a double.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HeatPump.HSPRunTime")));
        }
        
        /// <summary>
        /// This reads ColdPump.CPRunTime through the numeric helper and has the same structure as
        /// the heat-pump run-time mapping above.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.ColdPump.CPRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("ColdPump.CPRunTime", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapColdPumpRunTime2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("ColdPump.CPRunTime")));
        }
        
        /// <summary>
        /// Heating.HeatRunTime is mapped one to one onto _USER.Heating.HeatRunTime, with no
        /// combination with the other run-time registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Heating.HeatRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Heating.HeatRunTime", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHeatingRunTime2()
        {
            // Each run-time method reads only its own register. No total or comparison across the
            // four run times is computed in this file.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Heating.HeatRunTime")));
        }
        
        /// <summary>
        /// Compressor.CompRunTime is the last of the four run-time mappings and follows the same
        /// numeric route as the other three.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Compressor.CompRunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Compressor.CompRunTime", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapCompressorRunTime2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Compressor.CompRunTime")));
        }
        
        /// <summary>
        /// Info.Customer is read as text and returned through ToStr. This method does no trimming,
        /// length check or other change to the string.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Info.Customer", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Info.Customer", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public string MapCustomerName()
        {
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Customer")));
        }
        
        /// <summary>
        /// The date is read with GetAsString and returned as a string. It is not parsed into a date
        /// type here, so any parsing or formatting belongs to whatever consumes _USER.Info.Date.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Info.Date", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Info.Date", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public string MapDate()
        {
            // Because the value stays a string, a malformed date does not throw in this method. It
            // is passed on exactly as MapParameterValueTextDirect and ToStr return it.
            return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Date")));
        }
        
        /// <summary>
        /// Modbus.Address is returned as a double. This method does no rounding or range check, so
        /// whatever numeric value the helper produces reaches the caller unchanged.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.Address", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.Address", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapModbusAddress()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.Address")));
        }
        
        /// <summary>
        /// The defrost mode comes back as a plain number. No mapping from the numeric code to a
        /// label happens in this file.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Defrost.Mode", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Defrost.Mode", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapDefrostMode()
        {
            // Callers that need to branch on the defrost mode compare against the double returned
            // here, so comparisons must allow for the value being a double rather than an integer
            // type.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Defrost.Mode")));
        }
        
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.CprControl.CprMode", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CprControl.CprMode", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapCprMode()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CprControl.CprMode")));
        }
        
        /// <summary>
        /// EEVCtrl.OnOff is mapped as a number rather than through a boolean or text helper, so the
        /// on and off states reach the caller as numeric values.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.EEVCtrl.OnOff", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("EEVCtrl.OnOff", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapEevOnOff()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("EEVCtrl.OnOff")));
        }
        
        /// <summary>
        /// The target path is "_USER.Heating.Source2", but the register read and declared is
        /// "Heating.Source", without the suffix. A search for the register by the target name will
        /// therefore not find this method's input.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Heating.Source2", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Heating.Source", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHeatingSource2()
        {
            // The string here has to stay "Heating.Source" to match the MappingRegisterDependency
            // attribute, even though the target path above ends in "Source2".
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Heating.Source")));
        }
        
        /// <summary>
        /// The hot-water source mapping follows the same naming as the heating source. The target
        /// path ends in "Source2", while the register read and declared is "HotWater.Source".
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.HotWater.Source2", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("HotWater.Source", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHotWaterSource2()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HotWater.Source")));
        }
        
        /// <summary>
        /// This is the first of two parallel capacity mappings. CprControl.Cpr1Cap and
        /// CprControl.Cpr2Cap are each read independently through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.CprControl.Cpr1Cap", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CprControl.Cpr1Cap", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapCpr1Capacity()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CprControl.Cpr1Cap")));
        }
        
        /// <summary>
        /// This mirrors the Cpr1Cap mapping, with "1" replaced by "2" in the target path, the
        /// register dependency, the method name and the register string, and no other change.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.CprControl.Cpr2Cap", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CprControl.Cpr2Cap", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapCpr2Capacity()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CprControl.Cpr2Cap")));
        }
        
        /// <summary>
        /// Output.HotSidePump is read through the numeric path and published under the same name
        /// after the "_USER." prefix.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.HotSidePump", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.HotSidePump", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHotSidePump()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.HotSidePump")));
        }
        
        /// <summary>
        /// The low-pressure switch input comes back as a number, not a boolean. A caller testing it
        /// must compare the double, for example against zero, rather than expect true or false.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.LPSwitch", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.LPSwitch", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapLowPressureSwitch()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.LPSwitch")));
        }
        
        /// <summary>
        /// The high-pressure switch follows the same numeric route as the low-pressure switch
        /// above, so both inputs reach callers in the same form.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.HPSwitch", Ixnemex.Mapping.Models.MappingAttrFlags.Override, null, ((Ixnemex.Core.Mapping.ItemProperty)(2)), ((Ixnemex.Core.Mapping.ItemProperty)(3)), ((Ixnemex.Core.Mapping.ItemProperty)(4)), ((Ixnemex.Core.Mapping.ItemProperty)(5)), ((Ixnemex.Core.Mapping.ItemProperty)(6)), ((Ixnemex.Core.Mapping.ItemProperty)(7)), ((Ixnemex.Core.Mapping.ItemProperty)(9)))]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.HPSwitch", ((Ixnemex.Core.Mapping.ItemProperty)(1)))]
        public double MapHighPressureSwitch()
        {
            // This is the last mapping in this part of the class. Like the others, it depends only
            // on this.Register and the base-class helpers, so it can be called at any point
            // without first calling another method here.
            return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.HPSwitch")));
        }
    }
}
