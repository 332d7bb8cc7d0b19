using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Basic;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.CM_RC_01.Mapping
{
    /// <summary>
    /// Library for the SOLDETIX and BEST tags that exposes controller parameters as read-only registers.
    /// Each register name is its parameter path minus the leading group prefix. Methods are
    /// numbered 374 to 415 in the same order as the registers, so a new register should take the
    /// next number rather than reuse one.
    /// </summary>
    // [MappingLibraryIdentity("76df9afb1190b057e824f5cac26f96095d4907fd", CodeGenTime.Custom, new[] {"SOLDETIX","BEST"})]
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        /// <summary>
        /// Every register is declared by these three attributes together. RegisterMapping gives the
        /// name the register is exposed under and the ReadOnly flag. MappingParameterDependency
        /// names the exact parameter path the body reads, and MappingHelperMethodDependency names
        /// the helper the body calls. When editing a register, keep the path string here identical
        /// to the one in the body, and keep the helper name matching the helper the body calls.
        /// </summary>
        [RegisterMapping("COM1.Baudrate", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.COM1.Baudrate", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_374()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Baudrate"), Parameter.DisplayFormat("_USER.COM1.Baudrate")));
        }

        /// <summary>
        /// The COM1 registers 374 to 377 share one pattern: each reads a parameter under
        /// "_USER.COM1." and exposes it under the name with "_USER." removed.
        /// </summary>
        [RegisterMapping("COM1.PacketCnt", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.COM1.PacketCnt", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_375()
        {
            // The path string appears twice in this call, once for the value and once for the
            // display format; both must name the same parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt")));
        }

        [RegisterMapping("COM1.Parity", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.COM1.Parity", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_376()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Parity"), Parameter.DisplayFormat("_USER.COM1.Parity")));
        }

        /// <summary>
        /// Last of the COM1 group; the next register starts the SerCtlCfg group at 378.
        /// </summary>
        [RegisterMapping("COM1.StopBits", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.COM1.StopBits", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_377()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.StopBits"), Parameter.DisplayFormat("_USER.COM1.StopBits")));
        }

        /// <summary>
        /// SerCtlCfg reads from the _USER group like COM1, so the six characters of "_USER." are
        /// what the register name drops. For example, "_USER.SerCtlCfg.SerCtrlSrc" becomes
        /// "SerCtlCfg.SerCtrlSrc".
        /// </summary>
        [RegisterMapping("SerCtlCfg.SerCtrlSrc", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.SerCtlCfg.SerCtrlSrc", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_378()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.SerCtrlSrc"), Parameter.DisplayFormat("_USER.SerCtlCfg.SerCtrlSrc")));
        }

        [RegisterMapping("SerCtlCfg.TimeoutFnct", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.SerCtlCfg.TimeoutFnct", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_379()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutFnct"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutFnct")));
        }

        [RegisterMapping("SerCtlCfg.TimeoutTm", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.SerCtlCfg.TimeoutTm", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_380()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SerCtlCfg.TimeoutTm"), Parameter.DisplayFormat("_USER.SerCtlCfg.TimeoutTm")));
        }

        /// <summary>
        /// The TimedRsetCfg pair, 381 and 382, returns double like the groups before it; Enabled
        /// goes through the same numeric helper rather than a separate boolean path.
        /// </summary>
        [RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.TimedRsetCfg.Enabled", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_381()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled")));
        }

        [RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.TimedRsetCfg.Interval", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_382()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval")));
        }

        /// <summary>
        /// ResetTypeCfg has a single register in this library, numbered 383.
        /// </summary>
        [RegisterMapping("ResetTypeCfg.PressLimits", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.ResetTypeCfg.PressLimits", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_383()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits")));
        }

        /// <summary>
        /// The Status pair, 384 and 385, reads two separate parameters. Each method looks up its
        /// own value and format, and neither value is derived from the other.
        /// </summary>
        [RegisterMapping("Status.CapacityAct", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Status.CapacityAct", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_384()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAct"), Parameter.DisplayFormat("_USER.Status.CapacityAct")));
        }

        [RegisterMapping("Status.CapacityAvg", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Status.CapacityAvg", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_385()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Status.CapacityAvg"), Parameter.DisplayFormat("_USER.Status.CapacityAvg")));
        }

        /// <summary>
        /// The CapacityReg pair, 386 and 387, follows the same numeric read-and-convert pattern.
        /// </summary>
        [RegisterMapping("CapacityReg.Enable", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CapacityReg.Enable", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_386()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CapacityReg.Enable"), Parameter.DisplayFormat("_USER.CapacityReg.Enable")));
        }

        [RegisterMapping("CapacityReg.Valves", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CapacityReg.Valves", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_387()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CapacityReg.Valves"), Parameter.DisplayFormat("_USER.CapacityReg.Valves")));
        }

        /// <summary>
        /// This starts the first text register. The return type is string, and the body uses
        /// GetAsString with the text helper, passing only the string value and no display format.
        /// </summary>
        [RegisterMapping("CompInfo.CustomerId", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompInfo.CustomerId", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_388()
        {
            // GetAsString fetches the parameter as text, MapRegisterValueTextDirect maps it, and
            // ToStr yields the returned string. Moving a register between this pattern and the
            // numeric one means changing the return type, the body and the helper dependency
            // attribute together.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CustomerId")));
        }

        /// <summary>
        /// A text register like 388, reading its own path under "_USER.CompInfo.".
        /// </summary>
        [RegisterMapping("CompInfo.Location", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompInfo.Location", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_389()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Location")));
        }

        /// <summary>
        /// Also text. CompInfo.Serial and CompInfo.UserSerial, at 390 and 391, read two distinct
        /// parameters.
        /// </summary>
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompInfo.Serial", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_390()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Serial")));
        }

        /// <summary>
        /// This is the last of the four consecutive CompInfo text registers, 388 to 391; numbering
        /// continues with numeric registers.
        /// </summary>
        [RegisterMapping("CompInfo.UserSerial", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_391()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.UserSerial")));
        }

        /// <summary>
        /// Back to the numeric pattern. The Config registers 392 to 397 all return double through
        /// MapRegisterValueNumericDirect.
        /// </summary>
        [RegisterMapping("Config.CprType", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.CprType", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_392()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CprType"), Parameter.DisplayFormat("_USER.Config.CprType")));
        }

        [RegisterMapping("Config.RfgType", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.RfgType", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_393()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.RfgType"), Parameter.DisplayFormat("_USER.Config.RfgType")));
        }

        [RegisterMapping("Config.OilType", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.OilType", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_394()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.OilType"), Parameter.DisplayFormat("_USER.Config.OilType")));
        }

        /// <summary>
        /// CapMin and CapMax, at 395 and 396, are independent reads. Nothing here relates one value
        /// to the other; each is returned as its parameter gives it.
        /// </summary>
        [RegisterMapping("Config.CapMin", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.CapMin", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_395()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMin"), Parameter.DisplayFormat("_USER.Config.CapMin")));
        }

        [RegisterMapping("Config.CapMax", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.CapMax", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_396()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CapMax"), Parameter.DisplayFormat("_USER.Config.CapMax")));
        }

        /// <summary>
        /// This closes the first Config run. Other Config registers appear later, at 406 to 409, so
        /// registers of one group are not contiguous in the numbering.
        /// </summary>
        [RegisterMapping("Config.SetpointCtrl", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.SetpointCtrl", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_397()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.SetpointCtrl"), Parameter.DisplayFormat("_USER.Config.SetpointCtrl")));
        }

        /// <summary>
        /// The date goes through the numeric helper and is returned as a double, not as text.
        /// </summary>
        [RegisterMapping("DateAndTime.Date", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DateAndTime.Date", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_398()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date")));
        }

        /// <summary>
        /// The time is handled the same way as the date at 398: a double from the numeric helper
        /// with the parameter's display format.
        /// </summary>
        [RegisterMapping("DateAndTime.Time", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DateAndTime.Time", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_399()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time")));
        }

        /// <summary>
        /// Envelope has one register, 400, in the usual numeric form.
        /// </summary>
        [RegisterMapping("Envelope.Enable", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Envelope.Enable", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_400()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Envelope.Enable"), Parameter.DisplayFormat("_USER.Envelope.Enable")));
        }

        /// <summary>
        /// The HeadFan pair, 401 and 402, reads two parameters under "_USER.HeadFan.".
        /// </summary>
        [RegisterMapping("HeadFan.Enable", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.HeadFan.Enable", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_401()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeadFan.Enable"), Parameter.DisplayFormat("_USER.HeadFan.Enable")));
        }

        [RegisterMapping("HeadFan.RunTimeLeft", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.HeadFan.RunTimeLeft", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_402()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeadFan.RunTimeLeft"), Parameter.DisplayFormat("_USER.HeadFan.RunTimeLeft")));
        }

        /// <summary>
        /// This text register is the fifth and last one in this library, after 388 to 391. It uses
        /// GetAsString and the text helper and returns string.
        /// </summary>
        [RegisterMapping("Info.AppVersion", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_403()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        /// <summary>
        /// The path here starts with "_CO2." rather than "_USER.". Removing that group prefix from
        /// "_CO2.Input.Psuc" gives the register name "Input.Psuc", so the prefix removed depends on
        /// the parameter's group.
        /// </summary>
        [RegisterMapping("Input.Psuc", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_CO2.Input.Psuc", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_404()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_CO2.Input.Psuc"), Parameter.DisplayFormat("_CO2.Input.Psuc")));
        }

        /// <summary>
        /// Also read from the _CO2 group. The prefix in the dependency attribute and in both
        /// lookups in the body must stay "_CO2." for this register.
        /// </summary>
        [RegisterMapping("Input.Pdis", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_CO2.Input.Pdis", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_405()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_CO2.Input.Pdis"), Parameter.DisplayFormat("_CO2.Input.Pdis")));
        }

        /// <summary>
        /// This returns to the _USER group. The four Config limit registers, 406 to 409, continue
        /// the Config group from 392 to 397 under the same "_USER.Config." prefix.
        /// </summary>
        [RegisterMapping("Config.PdisMin", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.PdisMin", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_406()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMin"), Parameter.DisplayFormat("_USER.Config.PdisMin")));
        }

        [RegisterMapping("Config.PdisMax", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.PdisMax", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_407()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMax"), Parameter.DisplayFormat("_USER.Config.PdisMax")));
        }

        /// <summary>
        /// The Psuc limits, 408 and 409, are read from _USER even though the Psuc input itself, at
        /// 404, is read from _CO2.
        /// </summary>
        [RegisterMapping("Config.PsucMin", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.PsucMin", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_408()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMin"), Parameter.DisplayFormat("_USER.Config.PsucMin")));
        }

        [RegisterMapping("Config.PsucMax", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Config.PsucMax", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_409()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMax"), Parameter.DisplayFormat("_USER.Config.PsucMax")));
        }

        /// <summary>
        /// The CompStatus registers, 410 to 413, each read one parameter under "_USER.CompStatus."
        /// with the numeric helper.
        /// </summary>
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompStatus.SatTempSuc", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_410()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempSuc"), Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc")));
        }

        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompStatus.SatTempDis", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_411()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempDis"), Parameter.DisplayFormat("_USER.CompStatus.SatTempDis")));
        }

        [RegisterMapping("CompStatus.Taux", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompStatus.Taux", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_412()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Taux"), Parameter.DisplayFormat("_USER.CompStatus.Taux")));
        }

        /// <summary>
        /// This is the last CompStatus register; the next one switches to the Input group.
        /// </summary>
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CompStatus.Tdis", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_413()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Tdis"), Parameter.DisplayFormat("_USER.CompStatus.Tdis")));
        }

        /// <summary>
        /// Its register name starts with "Input." like 404 and 405, but this path reads from _USER,
        /// not _CO2. The register name alone does not show which group a parameter lives in, so the
        /// path in the attributes and body is what decides it.
        /// </summary>
        [RegisterMapping("Input.Tintern", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Input.Tintern", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_414()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tintern"), Parameter.DisplayFormat("_USER.Input.Tintern")));
        }

        /// <summary>
        /// LiquidInject.Enable is the highest number, 415. Under the numbering rule, a further
        /// register would be MapRegister_416, with all three attributes and a body that reads the
        /// same path its dependency attribute names.
        /// </summary>
        [RegisterMapping("LiquidInject.Enable", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.LiquidInject.Enable", ItemProperty.DisplayFormat)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_415()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiquidInject.Enable"), Parameter.DisplayFormat("_USER.LiquidInject.Enable")));
        }

    }
}
