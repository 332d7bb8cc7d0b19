using System;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>
    /// The identity attribute ties this class to the "SOLDETIX" and "LOM320" tags. Its first argument is
    /// an opaque identifier and should be kept exactly as written.
    /// </summary>
    [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.None, new string[] { "SOLDETIX", "LOM320"})]
    public class SOLDETIX_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    { 

        // Only hands the three accessors to the base class; Register and Parameter, used by every
        // mapping below, are not declared in this class and are inherited.
        public SOLDETIX_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) 
                                  : base(property, register, parameter)
        { }

        //
        // Convert methods 
        //
        double ToDouble(bool value)
        {
            if (!value)
                return 0.0;
            return 1.0;
        }
        // Identity overload: numeric register and helper results pass through unchanged.
        double ToDouble(double value)
        {
            return value;
        }
        string ToStr(bool value)
        {
            if (!value)
                return "0";
            return "1";
        }
        // Identity overload for text results, including a null string, which is returned as null.
        string ToStr(string value)
        {
            return value;
        }
            

        // Each SOLDETIX parameter has two mappings. The Construct mapping here yields only the value.
        // The Direct mapping further down also carries Min, Max, Default, Unit and Format for the
        // same parameter name. If a register name changes, both mappings and their dependency
        // attributes must change together.
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Info.Serial", new ItemProperty[] { ItemProperty.Read })]
        public string ModuleSerialFromRegister()
        {
            // Reads the serial with GetAsString rather than Get, so the Construct value is the
            // register's own text form with no conversion in this class.
            return ToStr( Register.GetAsString("Info.Serial") );
        }

        // The string passed to Register.Get must match the name in the MappingRegisterDependency
        // attribute, because the attribute is the only place this read is declared outside the
        // method body.
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Input.TC", new ItemProperty[] { ItemProperty.Read })]
        public double CondTempFromRegister()
        {
            return ToDouble( Register.Get("Input.TC") );
        }

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Input.T0", new ItemProperty[] { ItemProperty.Read })]
        public double EvapTempFromRegister()
        {
            return ToDouble( Register.Get("Input.T0") );
        }

        // The parameter name and the register name differ here: Tdis feeds OilDiscGasTemp.
        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Input.Tdis", new ItemProperty[] { ItemProperty.Read })]
        public double OilDiscGasTempFromRegister()
        {
            return ToDouble( Register.Get("Input.Tdis") );
        }

        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Capacity.FC_Freq", new ItemProperty[] { ItemProperty.Read })]
        public double CapacityFromFcFreq()
        {
            // SOLDETIX.Capacity is filled from the register named Capacity.FC_Freq. The value is passed
            // on unscaled.
            return ToDouble( Register.Get("Capacity.FC_Freq") );
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Capacity.ActTset", new ItemProperty[] { ItemProperty.Read })]
        public double CapacitySetFromActTset()
        {
            // SOLDETIX.CapacitySet comes from Capacity.ActTset, again with no scaling applied here.
            return ToDouble( Register.Get("Capacity.ActTset") );
        }

        // Pdis feeds the discharge pressure and Psuc feeds the suction pressure; swapping the two
        // strings would still compile but would cross the readings.
        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Input.Pdis", new ItemProperty[] { ItemProperty.Read })]
        public double DischargePressureFromRegister()
        {
            return ToDouble( Register.Get("Input.Pdis") );
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Input.Psuc", new ItemProperty[] { ItemProperty.Read })]
        public double SuctionPressureFromRegister()
        {
            return ToDouble( Register.Get("Input.Psuc") );
        }

        // Control.Runtime is exposed unconverted as the compressor run time, so its unit is
        // whatever the register holds.
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Control.Runtime", new ItemProperty[] { ItemProperty.Read })]
        public double ComprRunTimeFromRegister()
        {
            return ToDouble( Register.Get("Control.Runtime") );
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "Boot.RstCnt", new ItemProperty[] { ItemProperty.Read })]
        public double ModulePowerUpsFromRegister()
        {
            // SOLDETIX.ModulePowerUps is filled from Boot.RstCnt and returned as a double.
            return ToDouble( Register.Get("Boot.RstCnt") );
        }

        // First Direct mapping, and the only text one. The register text goes through
        // MapParameterValueTextDirect, whose name must match the MappingHelperMethodDependency
        // attribute. The same parameter name as the Construct mapping above is reused, with
        // MappingAttrFlags.Direct and a longer ItemProperty list.
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Info.Serial", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueTextDirect")]
        public string ModuleSerialFromRegisterText()
        {
            return ToStr( MapParameterValueTextDirect( Register.GetAsString("Info.Serial") ) );
        }
	
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Input.TC", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double CondTempFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Input.TC") ) );
        }

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Input.T0", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double EvapTempFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Input.T0") ) );
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Input.Tdis", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double OilDiscGasTempFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Input.Tdis") ) );
        }

        // Unlike CapacityFromFcFreq, this reads FC_Freq through the numeric helper, so the
        // Construct and Direct values for SOLDETIX.Capacity may differ.
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Capacity.FC_Freq", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double CapacityFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Capacity.FC_Freq") ) );
        }

        // CapacitySet keeps its pairing with Capacity.ActTset in every mapping; Capacity and
        // CapacitySet must not be mixed up between FC_Freq and ActTset.
        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Capacity.ActTset", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double CapacitySetFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Capacity.ActTset") ) );
        }

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Input.Pdis", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double DischargePressureFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Input.Pdis") ) );
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Input.Psuc", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double SuctionPressureFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Input.Psuc") ) );
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Control.Runtime", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double ComprRunTimeFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Control.Runtime") ) );
        }

        // Last Direct mapping; Boot.RstCnt is the only Boot register used in this class.
        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Direct, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Format })]
        [MappingRegisterDependency( "Boot.RstCnt", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapParameterValueNumericDirect")]
        public double ModulePowerUpsFromRegisterNumeric()
        {
            return ToDouble( MapParameterValueNumericDirect( Register.Get("Boot.RstCnt") ) );
        }
	
        // Converts the Register.Get value with its own ToString instead of GetAsString, so this
        // text follows the value type's default formatting. FCAPI.ID has no Direct or to-register
        // mapping in this class.
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingRegisterDependency( "FCAPI.ID", new ItemProperty[] { ItemProperty.Read })]
        public string ComprSerialFromFcapiId()
        {
            return ToStr( Register.Get("FCAPI.ID").ToString() );
        }

        // Reads another parameter, not a register, and takes its toggle text instead of its
        // number. The dependency asks for that parameter's Construct property, not Read.
        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingParameterDependency( "Param.ModelCode", new ItemProperty[] { ItemProperty.Construct })]
        public string ComprTypeFromModelCode()
        {
            return ToStr( Parameter.GetToggleText("Param.ModelCode") );
        }

        // Reads the numeric value of _INT_CompressorStatus through Parameter.Get, with a Read
        // dependency, unlike the toggle-text mappings beside it that declare Construct.
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingParameterDependency( "_INT_CompressorStatus", new ItemProperty[] { ItemProperty.Read })]
        public double ComprStatusFromCompressorStatus()
        {
            return ToDouble( Parameter.Get("_INT_CompressorStatus") );
        }

        // Same toggle-text pattern as ComprType: Param.ProjectCode supplies the module type as
        // display text.
        [ParameterMapping("SOLDETIX.ModuleType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingParameterDependency( "Param.ProjectCode", new ItemProperty[] { ItemProperty.Construct })]
        public string ModuleTypeFromProjectCode()
        {
            return ToStr( Parameter.GetToggleText("Param.ProjectCode") );
        }

        // A Control.* name is read through Parameter here, not Register, and the attribute is
        // MappingParameterDependency, so it is treated as a parameter.
        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Construct })]
        [MappingParameterDependency( "Control.RFGtype", new ItemProperty[] { ItemProperty.Construct })]
        public string RefrTypeFromRfgType()
        {
            return ToStr( Parameter.GetToggleText("Control.RFGtype") );
        }
	
        // Reverse direction for the serial: reads the parameter as text and passes it to
        // MapRegisterValueTextDirect. No display format is passed, unlike the numeric to-register
        // mappings. Each of the ten registers used by the Direct mappings above has one matching
        // RegisterMapping in the rest of the class.
        [RegisterMapping("Info.Serial", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.ModuleSerial", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueTextDirect")]
        public string ModuleSerialToRegisterText()
        {
            return ToStr( MapRegisterValueTextDirect( Parameter.GetAsString("SOLDETIX.ModuleSerial") ) );
        }

        // Each RegisterMapping names the register being written, and its
        // MappingParameterDependency names the parameter read inside the body. Both must agree
        // with the from-register mapping of the same pair.
        [RegisterMapping("Input.TC", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double CondTempToRegister()
        {
            // The parameter's DisplayFormat is passed along with its value, so the numeric
            // conversion back to the register uses the same format the parameter carries. Each
            // to-register method must name the same SOLDETIX parameter in both calls, or the value and
            // format would come from different parameters.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        [RegisterMapping("Input.T0", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double EvapTempToRegister()
        {
            // EvapTemp goes back to Input.T0, matching EvapTempFromRegisterNumeric, so a value
            // read and written back returns to the same register.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        [RegisterMapping("Input.Tdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double OilDiscGasTempToRegister()
        {
            // Value and DisplayFormat both come from SOLDETIX.OilDiscGasTemp, and the result goes
            // to Input.Tdis.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        [RegisterMapping("Capacity.FC_Freq", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.Capacity", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double CapacityToRegister()
        {
            // SOLDETIX.Capacity is written back to Capacity.FC_Freq, the same register its
            // Construct and Direct mappings read.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }

        [RegisterMapping("Capacity.ActTset", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.CapacitySet", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double CapacitySetToRegister()
        {
            // SOLDETIX.CapacitySet goes back to Capacity.ActTset, with its own display format, not
            // Capacity's.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }

        [RegisterMapping("Input.Pdis", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.DischargePressure", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double DischargePressureToRegister()
        {
            // Writes the discharge pressure to Input.Pdis; the suction mapping below uses
            // Input.Psuc, mirroring the read side.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.SuctionPressure", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double SuctionPressureToRegister()
        {
            // Suction pressure goes back to Input.Psuc, with the format read from the same
            // parameter.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }

        [RegisterMapping("Control.Runtime", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double ComprRunTimeToRegister()
        {
            // The run-time parameter goes to Control.Runtime through the same numeric helper and
            // format handling as the temperatures.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        [RegisterMapping("Boot.RstCnt", MappingAttrFlags.Direct)]
        [MappingParameterDependency( "SOLDETIX.ModulePowerUps", new ItemProperty[] { ItemProperty.Read })]
        [MappingHelperMethodDependency( "MapRegisterValueNumericDirect")]
        public double ModulePowerUpsToRegister()
        {
            // Last mapping: ModulePowerUps goes back to Boot.RstCnt, which closes the to-register
            // set of ten.
            return ToDouble( MapRegisterValueNumericDirect( Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }

    }
}
