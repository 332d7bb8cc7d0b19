using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.SelveZa.Mapping
{
    /// <summary>
    /// Identifies the library by a fixed identity string, a default CodeGenTime and the single tag
    /// "BEST"; the Register and Parameter members used below come from SelveZaMappingLibrary.
    /// Renaming a key means editing every copy of its name together: three strings on the parameter
    /// method, and three (text) or four (numeric) on its register partner. If one copy is missed, a
    /// declared dependency no longer matches what is actually read.
    /// </summary>
    [MappingLibraryIdentity("37185677bd1dbe0fc953d6966d9216f95a61f5e9", default(CodeGenTime), new string[] {"BEST"})]
    public class BEST_SelveZaLeLocMappingLibrary : SelveZaMappingLibrary
    {
         // Hands all three collaborators to the base class and does nothing else, so every lookup
         // below goes through whatever the base stores for Register and Parameter.
         public BEST_SelveZaLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
         {
         }

         // Overload resolution picks this one when a helper returns bool: true becomes 1 and false
         // becomes 0, so the method can still return double.
         private double ToDouble(bool value)
         {
             // Only 1 and 0 are produced here, so a value that started as bool cannot come back as
             // any other number.
             return value ? 1 : 0;
         }

         // Picked when the helper already returns double; the value passes through untouched, so
         // NaN or infinity reach the caller unchanged.
         private double ToDouble(double value)
         {
             return value;
         }

         private string ToStr(bool value)
         {
             return value ? "1" : "0";
         }

         // Returns its argument as is: a null or empty string from a text helper reaches the
         // caller unchanged, with no trimming or defaulting.
         private string ToStr(string value)
         {
             return value;
         }

         // Parameter side of the CA.FlushMode pair. The name in MappingRegisterDependency and the
         // one passed to Register.Get must stay identical, or the declared dependency stops
         // matching the register that is actually read.
         [ParameterMapping("_USER.CA.FlushMode", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("CA.FlushMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterCaFlushMode()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("CA.FlushMode")));
         }

         // First of the four text pairs. Calibration.ConID is read with GetAsString rather than
         // Get, so no numeric conversion happens here and no display format is involved.
         [ParameterMapping("_USER.Calibration.ConID", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Calibration.ConID", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
         public string ParameterCalibrationConId()
         {
             // ToStr(string) hands back whatever the text helper produced, so an empty register
             // string arrives at the parameter as an empty string.
             return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.ConID")));
         }

         // Text pair for Calibration.CtrID, built like ConID. The register is read as a string and
         // passes through MapParameterValueTextDirect before ToStr.
         [ParameterMapping("_USER.Calibration.CtrID", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Calibration.CtrID", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
         public string ParameterCalibrationCtrId()
         {
             return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.CtrID")));
         }

         // Calibration.ModelCode is numeric even though its Calibration neighbours are text.
         // Making it text would mean changing the return type, helper, lookup call and helper
         // dependency together, on this method and on RegisterCalibrationModelCode.
         [ParameterMapping("_USER.Calibration.ModelCode", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Calibration.ModelCode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterCalibrationModelCode()
         {
             // Uses Register.Get, not GetAsString, which is what makes this Calibration key
             // numeric.
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Calibration.ModelCode")));
         }

         // Third text pair. The register name keeps its underscores, and the parameter name reuses
         // it verbatim after the "_USER." prefix; only the C# method name drops them.
         [ParameterMapping("_USER.Calibration.SW_ver_rev", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Calibration.SW_ver_rev", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
         public string ParameterCalibrationSwVerRev()
         {
             return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.SW_ver_rev")));
         }

         // Numeric mapping of Compressor.LimSel. Like every parameter method here, it declares
         // only the register's Value as a dependency, not any other item property of the register.
         [ParameterMapping("_USER.Compressor.LimSel", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Compressor.LimSel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterCompressorLimSel()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Compressor.LimSel")));
         }

         // Control.HevapPct is passed to the helper as the raw register value. Nothing in this
         // method scales or rounds it, so any conversion happens inside the base helper.
         [ParameterMapping("_USER.Control.HevapPct", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Control.HevapPct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterControlHevapPct()
         {
             // RegisterControlHevapPct reads this same parameter back, so these two methods
             // together cover the key in both directions.
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.HevapPct")));
         }
         
         // The key string keeps the register's casing "HpumpCA" while the method name says
         // "HpumpCa". Lookups go by the strings, so only a string change moves the mapping.
         [ParameterMapping("_USER.Control.HpumpCA", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Control.HpumpCA", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterControlHpumpCa()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.HpumpCA")));
         }

         // Control.Mcond carries the same seven-entry ItemProperty list as every other parameter
         // method, from Visible through Translation.
         [ParameterMapping("_USER.Control.Mcond", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Control.Mcond", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterControlMcond()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Mcond")));
         }

         // Control.Mevap takes the same direct numeric path. Nothing here clamps or checks the
         // value, so an out-of-range reading reaches the parameter unless the helper itself
         // rejects it.
         [ParameterMapping("_USER.Control.Mevap", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Control.Mevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterControlMevap()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Mevap")));
         }

         // Control.PhDirM is a separate key from Input.PhDir further down. Each has its own pair
         // of methods, and neither value is derived from the other.
         [ParameterMapping("_USER.Control.PhDirM", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Control.PhDirM", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterControlPhDirM()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.PhDirM")));
         }

         // Control.VexpPct is mapped numerically; as with HevapPct, no percentage scaling appears
         // in this method.
         [ParameterMapping("_USER.Control.VexpPct", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Control.VexpPct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterControlVexpPct()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VexpPct")));
         }

         [ParameterMapping("_USER.Defrost.ExActive", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Defrost.ExActive", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterDefrostExActive()
         {
             // Example: a helper result of false gives 0 here, and true gives 1; a double result
             // such as 2 passes through as 2.
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Defrost.ExActive")));
         }

         [ParameterMapping("_USER.Defrost.ExRemDays", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Defrost.ExRemDays", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterDefrostExRemDays()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Defrost.ExRemDays")));
         }

         // Defrost.LstInt must match the RegisterMapping string on RegisterDefrostLstInt, so that
         // both directions refer to the same register.
         [ParameterMapping("_USER.Defrost.LstInt", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Defrost.LstInt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterDefrostLstInt()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Defrost.LstInt")));
         }

         // Defrost.TiToDf uses the PERSISTENT flag and null third argument that every
         // ParameterMapping attribute in this class shares.
         [ParameterMapping("_USER.Defrost.TiToDf", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Defrost.TiToDf", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterDefrostTiToDf()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Defrost.TiToDf")));
         }

         // EXV.SH_act keeps its underscore in both the register and parameter names; only the C#
         // method name ParameterExvShAct drops it.
         [ParameterMapping("_USER.EXV.SH_act", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("EXV.SH_act", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterExvShAct()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("EXV.SH_act")));
         }

         // FC.Fact is the first of three FC keys. Each is copied directly from its own register,
         // and none of them is combined with another.
         [ParameterMapping("_USER.FC.Fact", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("FC.Fact", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterFcFact()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Fact")));
         }

         // FC.Mode is numeric here. This method supplies only the value, not any allowed-values
         // list.
         [ParameterMapping("_USER.FC.Mode", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("FC.Mode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterFcMode()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Mode")));
         }

         // FC.Tfc is mapped exactly like Fact and Mode, with a single register dependency on
         // Value.
         [ParameterMapping("_USER.FC.Tfc", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("FC.Tfc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterFcTfc()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Tfc")));
         }

         // ITI.Activated reads one register and depends on nothing else. A bool result from the
         // helper would surface as 1 or 0.
         [ParameterMapping("_USER.ITI.Activated", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("ITI.Activated", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterItiActivated()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("ITI.Activated")));
         }

         // ITI.DumpLog is mapped numerically. This method only reads and returns the register
         // value; it writes nothing back.
         [ParameterMapping("_USER.ITI.DumpLog", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("ITI.DumpLog", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterItiDumpLog()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("ITI.DumpLog")));
         }

         // Input.Fpower opens the block of Input keys. Each one is a numeric register copied to
         // its "_USER.Input." parameter by the same one-line chain.
         [ParameterMapping("_USER.Input.Fpower", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Fpower", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputFpower()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Fpower")));
         }

         // Input.I1, I2 and I3 are three separate keys, each with its own register lookup, so none
         // is computed from another.
         [ParameterMapping("_USER.Input.I1", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.I1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputI1()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I1")));
         }

         // Input.I2 is mapped the same way as I1; only the key string differs.
         [ParameterMapping("_USER.Input.I2", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.I2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputI2()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I2")));
         }

         [ParameterMapping("_USER.Input.I3", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.I3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputI3()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I3")));
         }

         // Input.Pdis: the raw register value goes to the helper with no format argument. Only the
         // register direction passes DisplayFormat.
         [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputPdis()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
         }

         // Input.PhDir is a separate key from Control.PhDirM, and it is read from its own
         // register.
         [ParameterMapping("_USER.Input.PhDir", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.PhDir", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputPhDir()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PhDir")));
         }

         // Input.Pmem is mapped numerically with a single Value dependency on the register of the
         // same name.
         [ParameterMapping("_USER.Input.Pmem", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Pmem", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputPmem()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pmem")));
         }

         [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputPsuc()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
         }

         // The key is upper-case "RH" while the method is named ParameterInputRh; the string, not
         // the method name, selects the register.
         [ParameterMapping("_USER.Input.RH", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.RH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputRh()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.RH")));
         }

         // Input.Tamb is mapped numerically; no offset or unit change is applied in this method.
         [ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTamb()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
         }

         // Input.Tcargo is mapped numerically with the shared PERSISTENT flag and the full
         // ItemProperty list.
         [ParameterMapping("_USER.Input.Tcargo", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tcargo", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTcargo()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tcargo")));
         }

         // Input.Tevap follows the same chain; its register and parameter names differ only by the
         // "_USER." prefix.
         [ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTevap()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
         }

         // Input.Tpump reads a single register value and depends on nothing else.
         [ParameterMapping("_USER.Input.Tpump", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tpump", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTpump()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tpump")));
         }

         // Input.Tret is mapped numerically, and RegisterInputTret reads the resulting parameter
         // back.
         [ParameterMapping("_USER.Input.Tret", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tret", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTret()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tret")));
         }

         // Input.Tsuc is mapped numerically; as with the other Input keys, the value is not
         // validated here.
         [ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tsuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTsuc()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
         }

         // Input.Tsup1 and Tsup2 are separate keys with separate lookups, so editing one mapping
         // leaves the other untouched.
         [ParameterMapping("_USER.Input.Tsup1", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tsup1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTsup1()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsup1")));
         }

         // Input.Tsup2 is mapped the same way as Tsup1; only the key string differs.
         [ParameterMapping("_USER.Input.Tsup2", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tsup2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTsup2()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsup2")));
         }

         // Input.Tusda1 is the first of three Tusda keys, each copied independently from its own
         // register.
         [ParameterMapping("_USER.Input.Tusda1", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tusda1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTusda1()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda1")));
         }

         // Input.Tusda2 uses the same numeric chain as Tusda1.
         [ParameterMapping("_USER.Input.Tusda2", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tusda2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTusda2()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda2")));
         }

         // Input.Tusda3 is the last of the three; its string must match RegisterInputTusda3's
         // attribute.
         [ParameterMapping("_USER.Input.Tusda3", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.Tusda3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputTusda3()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda3")));
         }

         // The key string keeps the underscore in "U1_2" while the method name ParameterInputU12
         // drops it; lookups use the string.
         [ParameterMapping("_USER.Input.U1_2", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.U1_2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputU12()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_2")));
         }

         // Input.U1_3 is mapped like U1_2, with the underscore kept in the key and dropped in the
         // method name.
         [ParameterMapping("_USER.Input.U1_3", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.U1_3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputU13()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_3")));
         }

         // Input.U2_3 is the third of these keys; each reads only its own register.
         [ParameterMapping("_USER.Input.U2_3", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.U2_3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputU23()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U2_3")));
         }

         // Input.U_Bat becomes parameter "_USER.Input.U_Bat", with the underscore kept verbatim.
         [ParameterMapping("_USER.Input.U_Bat", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Input.U_Bat", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterInputUBat()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U_Bat")));
         }

         // Log.LogInt is mapped numerically. The register and parameter names repeat "Log" because
         // the group and key names both carry it.
         [ParameterMapping("_USER.Log.LogInt", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Log.LogInt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterLogLogInt()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.LogInt")));
         }

         // P3000.SWVER is the last text pair and the only one outside the Calibration group; it is
         // read with GetAsString and mapped through the text helper.
         [ParameterMapping("_USER.P3000.SWVER", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("P3000.SWVER", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
         public string ParameterP3000Swver()
         {
             // A null string from GetAsString or the helper is returned as null by ToStr, since
             // that overload does no conversion.
             return ToStr(MapParameterValueTextDirect(Register.GetAsString("P3000.SWVER")));
         }

         // Startup.PresHP is mapped numerically, separately from Startup.PresLP.
         [ParameterMapping("_USER.Startup.PresHP", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Startup.PresHP", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterStartupPresHp()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Startup.PresHP")));
         }

         // Startup.PresLP follows the same chain as PresHP, with its own register dependency.
         [ParameterMapping("_USER.Startup.PresLP", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("Startup.PresLP", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterStartupPresLp()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("Startup.PresLP")));
         }

         // UnitConfig.ValveType is numeric here. Any list of allowed values would come from item
         // properties, not from this method.
         [ParameterMapping("_USER.UnitConfig.ValveType", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("UnitConfig.ValveType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUnitConfigValveType()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("UnitConfig.ValveType")));
         }

         // User.AtmosMode is the first of eight User keys, all numeric and all copied directly
         // from their registers.
         [ParameterMapping("_USER.User.AtmosMode", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.AtmosMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserAtmosMode()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.AtmosMode")));
         }

         // The key is written "CO2set", while the method is named ParameterUserCo2Set; only the
         // string matters for the lookup.
         [ParameterMapping("_USER.User.CO2set", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.CO2set", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserCo2Set()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.CO2set")));
         }

         [ParameterMapping("_USER.User.CtrlMode", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.CtrlMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserCtrlMode()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.CtrlMode")));
         }

         // The key is "O2set" and the method ParameterUserO2Set; the dependency and lookup strings
         // must agree exactly, including case.
         [ParameterMapping("_USER.User.O2set", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.O2set", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserO2Set()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.O2set")));
         }

         // User.QSetup reads a single register with no other inputs.
         [ParameterMapping("_USER.User.QSetup", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.QSetup", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserQSetup()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.QSetup")));
         }

         // The key is "RHset" and the method ParameterUserRhSet; casing in the string must match
         // the register's own name.
         [ParameterMapping("_USER.User.RHset", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.RHset", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserRhSet()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.RHset")));
         }

         // User.Tset is mapped numerically with no limits applied in this method.
         [ParameterMapping("_USER.User.Tset", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.Tset", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserTset()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.Tset")));
         }

         // User.UnSetup is the last parameter method. The register-direction methods that follow
         // handle the same 59 keys in the same order.
         [ParameterMapping("_USER.User.UnSetup", MappingAttrFlags.PERSISTENT, null, new [] { ItemProperty.Visible, ItemProperty.Enabled, ItemProperty.Rule, ItemProperty.Range, ItemProperty.ListOfValues, ItemProperty.DisplayFormat, ItemProperty.Translation})]
         [MappingRegisterDependency("User.UnSetup", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
         public double ParameterUserUnSetup()
         {
             return ToDouble(MapParameterValueNumericDirect(Register.Get("User.UnSetup")));
         }

        // Register direction of CA.FlushMode. It reads the parameter named in
        // MappingParameterDependency, and the double it returns is the value given to register
        // CA.FlushMode.
        [RegisterMapping("CA.FlushMode", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.CA.FlushMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterCaFlushMode()
        {
            // Get and DisplayFormat must use the same key, so the value and its format come from
            // one parameter. The format is passed to the helper, though only Value is listed as a
            // dependency.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CA.FlushMode"), Parameter.DisplayFormat("_USER.CA.FlushMode")));
        }

        // Text register for Calibration.ConID. It reads the parameter with GetAsString and passes
        // no display format, unlike the numeric register methods.
        [RegisterMapping("Calibration.ConID", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Calibration.ConID", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string RegisterCalibrationConId()
        {
            // ToStr(string) returns the helper's text unchanged, so an empty parameter gives an
            // empty register string.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.ConID")));
        }

        // Text register for Calibration.CtrID, mirroring ParameterCalibrationCtrId; the parameter
        // name carries the "_USER." prefix that the register name lacks.
        [RegisterMapping("Calibration.CtrID", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Calibration.CtrID", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string RegisterCalibrationCtrId()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.CtrID")));
        }

        // Calibration.ModelCode is numeric in this direction too, so it passes the parameter's
        // DisplayFormat alongside the value.
        [RegisterMapping("Calibration.ModelCode", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Calibration.ModelCode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterCalibrationModelCode()
        {
            // Both calls name "_USER.Calibration.ModelCode". A typo in only one of them would pair
            // this value with another parameter's format, or with none.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Calibration.ModelCode"), Parameter.DisplayFormat("_USER.Calibration.ModelCode")));
        }

        // Text register for Calibration.SW_ver_rev; the underscores in the key are kept in both
        // names.
        [RegisterMapping("Calibration.SW_ver_rev", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Calibration.SW_ver_rev", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string RegisterCalibrationSwVerRev()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.SW_ver_rev")));
        }

        // Compressor.LimSel is written back numerically, with the value and format taken from the
        // same parameter.
        [RegisterMapping("Compressor.LimSel", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Compressor.LimSel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterCompressorLimSel()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compressor.LimSel"), Parameter.DisplayFormat("_USER.Compressor.LimSel")));
        }

        // Control.HevapPct: any scaling implied by the format is left to
        // MapRegisterValueNumericDirect, because this method only forwards the two lookups.
        [RegisterMapping("Control.HevapPct", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Control.HevapPct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterControlHevapPct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.HevapPct"), Parameter.DisplayFormat("_USER.Control.HevapPct")));
        }

        // The parameter key keeps the "HpumpCA" casing, matching the RegisterMapping string above
        // it.
        [RegisterMapping("Control.HpumpCA", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Control.HpumpCA", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterControlHpumpCa()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.HpumpCA"), Parameter.DisplayFormat("_USER.Control.HpumpCA")));
        }

        // Control.Mcond is written back numerically; nothing here limits the parameter value
        // before it reaches the helper.
        [RegisterMapping("Control.Mcond", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Control.Mcond", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterControlMcond()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Mcond"), Parameter.DisplayFormat("_USER.Control.Mcond")));
        }

        // Control.Mevap follows the same two-lookup chain; the format comes from
        // "_USER.Control.Mevap", not from the register.
        [RegisterMapping("Control.Mevap", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Control.Mevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterControlMevap()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Mevap"), Parameter.DisplayFormat("_USER.Control.Mevap")));
        }

        // Control.PhDirM is a separate key from Input.PhDir, and each reads only its own
        // parameter.
        [RegisterMapping("Control.PhDirM", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Control.PhDirM", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterControlPhDirM()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.PhDirM"), Parameter.DisplayFormat("_USER.Control.PhDirM")));
        }

        // Control.VexpPct is written back numerically, with its display format passed as the
        // helper's second argument.
        [RegisterMapping("Control.VexpPct", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Control.VexpPct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterControlVexpPct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.VexpPct"), Parameter.DisplayFormat("_USER.Control.VexpPct")));
        }

        [RegisterMapping("Defrost.ExActive", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Defrost.ExActive", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterDefrostExActive()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.ExActive"), Parameter.DisplayFormat("_USER.Defrost.ExActive")));
        }

        // Defrost.ExRemDays is mapped numerically, using both the parameter's value and its
        // display format.
        [RegisterMapping("Defrost.ExRemDays", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Defrost.ExRemDays", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterDefrostExRemDays()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.ExRemDays"), Parameter.DisplayFormat("_USER.Defrost.ExRemDays")));
        }

        // Defrost.LstInt: the RegisterMapping string must equal the register name the parameter
        // method reads, or the two directions diverge.
        [RegisterMapping("Defrost.LstInt", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Defrost.LstInt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterDefrostLstInt()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.LstInt"), Parameter.DisplayFormat("_USER.Defrost.LstInt")));
        }

        // Defrost.TiToDf is the last Defrost key, written back by the same numeric chain.
        [RegisterMapping("Defrost.TiToDf", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Defrost.TiToDf", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterDefrostTiToDf()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.TiToDf"), Parameter.DisplayFormat("_USER.Defrost.TiToDf")));
        }

        // EXV.SH_act: both the Get and the DisplayFormat strings keep the underscore exactly as
        // the parameter key does.
        [RegisterMapping("EXV.SH_act", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.EXV.SH_act", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterExvShAct()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EXV.SH_act"), Parameter.DisplayFormat("_USER.EXV.SH_act")));
        }

        // FC.Fact is written back numerically and depends only on its own parameter.
        [RegisterMapping("FC.Fact", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.FC.Fact", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterFcFact()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Fact"), Parameter.DisplayFormat("_USER.FC.Fact")));
        }

        // FC.Mode goes back to the register as a number. A bool helper result would give 1 or 0.
        [RegisterMapping("FC.Mode", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.FC.Mode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterFcMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Mode"), Parameter.DisplayFormat("_USER.FC.Mode")));
        }

        // FC.Tfc uses the shared numeric chain; its format lookup and value lookup name the same
        // key.
        [RegisterMapping("FC.Tfc", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.FC.Tfc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterFcTfc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Tfc"), Parameter.DisplayFormat("_USER.FC.Tfc")));
        }

        // ITI.Activated is written back numerically with no dependency on other ITI keys.
        [RegisterMapping("ITI.Activated", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.ITI.Activated", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterItiActivated()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ITI.Activated"), Parameter.DisplayFormat("_USER.ITI.Activated")));
        }

        // ITI.DumpLog only computes the register value here; it performs no action besides the two
        // parameter reads.
        [RegisterMapping("ITI.DumpLog", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.ITI.DumpLog", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterItiDumpLog()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ITI.DumpLog"), Parameter.DisplayFormat("_USER.ITI.DumpLog")));
        }

        // Input.Fpower opens the register-direction Input block, each key handled by the same Get
        // plus DisplayFormat chain.
        [RegisterMapping("Input.Fpower", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Fpower", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputFpower()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Fpower"), Parameter.DisplayFormat("_USER.Input.Fpower")));
        }

        // Input.I1 reads only "_USER.Input.I1", never I2 or I3.
        [RegisterMapping("Input.I1", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.I1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputI1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I1"), Parameter.DisplayFormat("_USER.Input.I1")));
        }

        // Input.I2 is handled like I1, with the format and value taken from the same parameter.
        [RegisterMapping("Input.I2", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.I2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputI2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I2"), Parameter.DisplayFormat("_USER.Input.I2")));
        }

        [RegisterMapping("Input.I3", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.I3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputI3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I3"), Parameter.DisplayFormat("_USER.Input.I3")));
        }

        // Input.Pdis is written back numerically, with the format passed alongside the value.
        [RegisterMapping("Input.Pdis", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Pdis", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputPdis()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        // Input.PhDir reads its own parameter, separate from Control.PhDirM.
        [RegisterMapping("Input.PhDir", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.PhDir", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputPhDir()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhDir"), Parameter.DisplayFormat("_USER.Input.PhDir")));
        }

        // Input.Pmem follows the standard register-direction chain.
        [RegisterMapping("Input.Pmem", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Pmem", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputPmem()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pmem"), Parameter.DisplayFormat("_USER.Input.Pmem")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Psuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputPsuc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }

        // The parameter key is "_USER.Input.RH", in upper case, matching the RegisterMapping
        // string rather than the method name.
        [RegisterMapping("Input.RH", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.RH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputRh()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.RH"), Parameter.DisplayFormat("_USER.Input.RH")));
        }

        // Input.Tamb is written back numerically; no offset is applied in this method.
        [RegisterMapping("Input.Tamb", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tamb", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTamb()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        // Input.Tcargo uses both the value and DisplayFormat of "_USER.Input.Tcargo".
        [RegisterMapping("Input.Tcargo", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tcargo", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTcargo()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tcargo"), Parameter.DisplayFormat("_USER.Input.Tcargo")));
        }

        // Input.Tevap is written back by the same two-lookup chain.
        [RegisterMapping("Input.Tevap", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tevap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTevap()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tevap"), Parameter.DisplayFormat("_USER.Input.Tevap")));
        }

        // Input.Tpump reads only its own parameter and its format.
        [RegisterMapping("Input.Tpump", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tpump", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTpump()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tpump"), Parameter.DisplayFormat("_USER.Input.Tpump")));
        }

        // Input.Tret is the register-direction partner of ParameterInputTret.
        [RegisterMapping("Input.Tret", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tret", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTret()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tret"), Parameter.DisplayFormat("_USER.Input.Tret")));
        }

        // Input.Tsuc is written back numerically, without any validation here.
        [RegisterMapping("Input.Tsuc", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tsuc", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTsuc()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        // Input.Tsup1 is independent of Tsup2; each reads its own parameter.
        [RegisterMapping("Input.Tsup1", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tsup1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTsup1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsup1"), Parameter.DisplayFormat("_USER.Input.Tsup1")));
        }

        // Input.Tsup2 is handled like Tsup1, differing only in the key string.
        [RegisterMapping("Input.Tsup2", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tsup2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTsup2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsup2"), Parameter.DisplayFormat("_USER.Input.Tsup2")));
        }

        // Input.Tusda1 is the first of three Tusda register methods, each with its own parameter
        // and format.
        [RegisterMapping("Input.Tusda1", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tusda1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTusda1()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda1"), Parameter.DisplayFormat("_USER.Input.Tusda1")));
        }

        // Input.Tusda2 uses the same numeric chain as Tusda1.
        [RegisterMapping("Input.Tusda2", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tusda2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTusda2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda2"), Parameter.DisplayFormat("_USER.Input.Tusda2")));
        }

        // Input.Tusda3 is the last Tusda key; its two lookup strings must stay identical.
        [RegisterMapping("Input.Tusda3", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.Tusda3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputTusda3()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda3"), Parameter.DisplayFormat("_USER.Input.Tusda3")));
        }

        // The "U1_2" key keeps its underscore in both lookups, while the method name
        // RegisterInputU12 drops it.
        [RegisterMapping("Input.U1_2", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.U1_2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputU12()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U1_2"), Parameter.DisplayFormat("_USER.Input.U1_2")));
        }

        // Input.U1_3 is written back like U1_2, with the format taken from the same parameter.
        [RegisterMapping("Input.U1_3", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.U1_3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputU13()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U1_3"), Parameter.DisplayFormat("_USER.Input.U1_3")));
        }

        // Input.U2_3 reads only its own parameter and format.
        [RegisterMapping("Input.U2_3", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.U2_3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputU23()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U2_3"), Parameter.DisplayFormat("_USER.Input.U2_3")));
        }

        // Input.U_Bat keeps the underscore in both the value and the format lookup.
        [RegisterMapping("Input.U_Bat", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Input.U_Bat", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterInputUBat()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U_Bat"), Parameter.DisplayFormat("_USER.Input.U_Bat")));
        }

        // Log.LogInt is written back numerically with its display format.
        [RegisterMapping("Log.LogInt", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Log.LogInt", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterLogLogInt()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.LogInt"), Parameter.DisplayFormat("_USER.Log.LogInt")));
        }

        // P3000.SWVER is the last text register. It uses GetAsString and no display format, like
        // the Calibration text keys.
        [RegisterMapping("P3000.SWVER", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.P3000.SWVER", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string RegisterP3000Swver()
        {
            // A null parameter string passes through the text helper and ToStr without conversion.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.P3000.SWVER")));
        }

        // Startup.PresHP is written back independently of Startup.PresLP.
        [RegisterMapping("Startup.PresHP", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Startup.PresHP", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterStartupPresHp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Startup.PresHP"), Parameter.DisplayFormat("_USER.Startup.PresHP")));
        }

        // Startup.PresLP follows the same numeric chain with its own format lookup.
        [RegisterMapping("Startup.PresLP", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.Startup.PresLP", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterStartupPresLp()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Startup.PresLP"), Parameter.DisplayFormat("_USER.Startup.PresLP")));
        }

        // UnitConfig.ValveType is written back numerically, with the format from the same
        // parameter.
        [RegisterMapping("UnitConfig.ValveType", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.UnitConfig.ValveType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUnitConfigValveType()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.UnitConfig.ValveType"), Parameter.DisplayFormat("_USER.UnitConfig.ValveType")));
        }

        // User.AtmosMode is the first of eight User register methods, all numeric.
        [RegisterMapping("User.AtmosMode", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.AtmosMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserAtmosMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.AtmosMode"), Parameter.DisplayFormat("_USER.User.AtmosMode")));
        }

        // The key is spelled "CO2set" in all three strings; the method name's "Co2Set" casing has
        // no effect on the lookup.
        [RegisterMapping("User.CO2set", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.CO2set", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserCo2Set()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.CO2set"), Parameter.DisplayFormat("_USER.User.CO2set")));
        }

        [RegisterMapping("User.CtrlMode", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.CtrlMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserCtrlMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.CtrlMode"), Parameter.DisplayFormat("_USER.User.CtrlMode")));
        }

        // The key "O2set" must match exactly in the dependency, the Get and the DisplayFormat
        // call.
        [RegisterMapping("User.O2set", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.O2set", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserO2Set()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.O2set"), Parameter.DisplayFormat("_USER.User.O2set")));
        }

        // User.QSetup reads only its own parameter value and format.
        [RegisterMapping("User.QSetup", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.QSetup", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserQSetup()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.QSetup"), Parameter.DisplayFormat("_USER.User.QSetup")));
        }

        // The key is "RHset", casing kept as in ParameterUserRhSet's attribute string.
        [RegisterMapping("User.RHset", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.RHset", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserRhSet()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.RHset"), Parameter.DisplayFormat("_USER.User.RHset")));
        }

        // User.Tset is written back numerically with no limits applied here.
        [RegisterMapping("User.Tset", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.Tset", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserTset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Tset"), Parameter.DisplayFormat("_USER.User.Tset")));
        }

        // User.UnSetup is the last register method, closing the pair that starts at
        // ParameterUserUnSetup.
        [RegisterMapping("User.UnSetup", MappingAttrFlags.PERSISTENT)]
        [MappingParameterDependency("_USER.User.UnSetup", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double RegisterUserUnSetup()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.UnSetup"), Parameter.DisplayFormat("_USER.User.UnSetup")));
        }
    }
}
