namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    using System.Linq;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.DataFoundation;
    using Ixnemex.Device;
    using Ixnemex.Leloc;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// The tag list holds "SOLDETIX", which is the prefix of every parameter this class maps. The
    /// identity string is kept as it stands.
    /// </summary>
    [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.Linking, new string[] {"SOLDETIX"})]
    public class SOLDETIX_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        // The class keeps no state of its own. Every mapping below reads through the Register and
        // Parameter members inherited from the base, which the base constructor receives.
        public SOLDETIX_ZALMEFENLHV5E7ELeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
        ///<summary>Conversion from bool to double with keep value.</summary>
        private double ToDouble(bool value)
        {
            // False gives 0 and true gives 1, so a bool register read by a numeric mapping reports
            // 0.0 or 1.0.
            return value == false ? 0 : 1;
        }
        ///<summary>Conversion from double to double with keep value.</summary>
        private double ToDouble(double value)
        {
            return value;
        }

        ///<summary>Conversion from bool to string with keep value.</summary>
        private string ToStr(bool value)
        {
            return value == false ? "0" : "1";
        }
        ///<summary>Conversion from string to string with keep value.</summary>
        private string ToStr(string value)
        {
            // Returns the string unchanged. It gives string results the same ToStr call shape as
            // bool results.
            return value;
        }

        // Internal mappings use the flags None and only the Internal item property. They return
        // the register value without any helper, so this one yields the text GetAsString produces
        // for "Info.Serial".
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Info.Serial", new ItemProperty[] { ItemProperty.Channel })]
        public string MapModuleSerial()
        {
            // GetAsString already returns text, so this ToStr call resolves to the string overload
            // and changes nothing.
            return ToStr(this.Register.GetAsString("Info.Serial"));
        }
        
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Input.TC", new ItemProperty[] { ItemProperty.Channel })]
        public double MapCondTemp()
        {
            return ToDouble(this.Register.Get("Input.TC"));
        }

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Input.T0", new ItemProperty[] { ItemProperty.Channel })]
        public double MapEvapTemp()
        {
            return ToDouble(this.Register.Get("Input.T0"));
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Input.Tdis", new ItemProperty[] { ItemProperty.Channel })]
        public double MapOilDiscGasTemp()
        {
            return ToDouble(this.Register.Get("Input.Tdis"));
        }

        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Capacity.FC_Freq", new ItemProperty[] { ItemProperty.Channel })]
        public double MapCapacity()
        {
            // The parameter and register names differ here ("Capacity" reads "Capacity.FC_Freq",
            // and the next method reads "Capacity.ActTset"), so only these attributes link the two
            // names.
            return ToDouble(this.Register.Get("Capacity.FC_Freq"));
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Capacity.ActTset", new ItemProperty[] { ItemProperty.Channel })]
        public double MapCapacitySet()
        {
            return ToDouble(this.Register.Get("Capacity.ActTset"));
        }

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Input.Pdis", new ItemProperty[] { ItemProperty.Channel })]
        public double MapDischargePressure()
        {
            return ToDouble(this.Register.Get("Input.Pdis"));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Input.Psuc", new ItemProperty[] { ItemProperty.Channel })]
        public double MapSuctionPressure()
        {
            return ToDouble(this.Register.Get("Input.Psuc"));
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Control.Runtime", new ItemProperty[] { ItemProperty.Channel })]
        public double MapComprRunTime()
        {
            return ToDouble(this.Register.Get("Control.Runtime"));
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("Boot.RstCnt", new ItemProperty[] { ItemProperty.Channel })]
        public double MapModulePowerUps()
        {
            return ToDouble(this.Register.Get("Boot.RstCnt"));
        }

        // Same parameter name as the internal mapping of "SOLDETIX.ModuleSerial" above, but with the
        // ChannelToggle flag and the visible access levels. Each monitored value gets such a pair,
        // so a rename has to touch both attributes and the matching RegisterMapping further down.
        [ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Info.Serial", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapModuleSerialText()
        {
            // Unlike the internal mapping of the same name, this one passes the register text
            // through MapParameterValueTextDirect first. The attribute names that helper, so the
            // helper name in the attribute and the call here must stay the same.
            return ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString("Info.Serial")));
        }
        
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Input.TC", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCondTempNumeric()
        {
            // Whatever MapParameterValueNumericDirect does to the register value applies only to
            // this visible mapping. The internal "SOLDETIX.CondTemp" mapping above returns the raw
            // value.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.TC")));
        }

        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Input.T0", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEvapTempNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.T0")));
        }

        [ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Input.Tdis", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOilDiscGasTempNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tdis")));
        }

        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Capacity.FC_Freq", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCapacityNumeric()
        {
            // Visible counterpart of MapCapacity. It reads the same "Capacity.FC_Freq" register
            // but passes the value through the numeric helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Capacity.FC_Freq")));
        }

        [ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Capacity.ActTset", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCapacitySetNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Capacity.ActTset")));
        }

        [ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Input.Pdis", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDischargePressureNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Pdis")));
        }

        [ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Input.Psuc", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSuctionPressureNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Psuc")));
        }

        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Control.Runtime", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapComprRunTimeNumeric()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Control.Runtime")));
        }

        [ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.ChannelToggle, null, new ItemProperty[] { ItemProperty.ReadOnly,ItemProperty.Factory, ItemProperty.Admin, ItemProperty.User, ItemProperty.Debug, ItemProperty.Backup }), MappingRegisterDependency("Boot.RstCnt", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapModulePowerUpsNumeric()
        {
            // This is the last of the ten visible mappings. Each one pairs with an internal
            // mapping above and with a RegisterMapping below that uses the same parameter name.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Boot.RstCnt")));
        }

        // The five mappings from here to MapRefrType have only an internal form. No ChannelToggle
        // mapping or RegisterMapping refers to them, so this class never writes them to a
        // register.
        [ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingRegisterDependency("FCAPI.ID", new ItemProperty[] { ItemProperty.Channel })]
        public string MapComprSerial()
        {
            // Unlike MapModuleSerial, this uses Register.Get followed by ToString rather than
            // GetAsString. The text is therefore whatever ToString produces for the returned value
            // type, and the result goes through the string overload of ToStr.
            return ToStr(this.Register.Get("FCAPI.ID").ToString());
        }

        [ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingParameterDependency("Param.ModelCode", new ItemProperty[] { ItemProperty.Internal })]
        public string MapComprType()
        {
            // This reads the toggle text of another parameter instead of a register, so its
            // dependency is a MappingParameterDependency on "Param.ModelCode" with the Internal
            // property.
            return ToStr(this.Parameter.GetToggleText("Param.ModelCode"));
        }

        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingParameterDependency("_INT_CompressorStatus", new ItemProperty[] { ItemProperty.Channel })]
        public double MapComprStatus()
        {
            // This copies the numeric value of "_INT_CompressorStatus". Its dependency carries the
            // Channel property, while the toggle-text dependencies around it carry Internal.
            return ToDouble(this.Parameter.Get("_INT_CompressorStatus"));
        }

        [ParameterMapping("SOLDETIX.ModuleType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingParameterDependency("Param.ProjectCode", new ItemProperty[] { ItemProperty.Internal })]
        public string MapModuleType()
        {
            // This works the same way as MapComprType, but it reads the toggle text of
            // "Param.ProjectCode".
            return ToStr(this.Parameter.GetToggleText("Param.ProjectCode"));
        }

        [ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Internal }), MappingParameterDependency("Control.RFGtype", new ItemProperty[] { ItemProperty.Internal })]
        public string MapRefrType()
        {
            // The refrigerant type comes from the toggle text of "Control.RFGtype", which is read
            // as a parameter here even though its name looks like a register name.
            return ToStr(this.Parameter.GetToggleText("Control.RFGtype"));
        }

        [RegisterMapping("Info.Serial", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.ModuleSerial", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapModuleSerialRegister()
        {
            // Register mappings run in the opposite direction. They read the "SOLDETIX" parameter
            // and hand it to a register helper for "Info.Serial". The text helper gets only the
            // string, while the numeric ones below also get a display format.
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }

        [RegisterMapping("Input.TC", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCondTempRegister()
        {
            // Writing back passes the parameter's display format together with its value. A change
            // to the display format of "SOLDETIX.CondTemp" therefore changes what this mapping hands to
            // the helper. The same holds for every numeric register mapping below.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CondTemp"), this.Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        [RegisterMapping("Input.T0", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapEvapTempRegister()
        {
            // This writes "SOLDETIX.EvapTemp" back to "Input.T0", the same register that
            // MapEvapTemp and MapEvapTempNumeric read.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.EvapTemp"), this.Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        [RegisterMapping("Input.Tdis", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilDiscGasTempRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.OilDiscGasTemp"), this.Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }

        [RegisterMapping("Capacity.FC_Freq", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.Capacity", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacityRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Capacity"), this.Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }

        [RegisterMapping("Capacity.ActTset", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.CapacitySet", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacitySetRegister()
        {
            // This writes the set value back to "Capacity.ActTset" and not to "Capacity.FC_Freq",
            // which MapCapacityRegister uses. Swapping the two parameter names would send each
            // value to the other register.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CapacitySet"), this.Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }

        [RegisterMapping("Input.Pdis", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.DischargePressure", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDischargePressureRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.DischargePressure"), this.Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.SuctionPressure", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSuctionPressureRegister()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctionPressure"), this.Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }

        [RegisterMapping("Control.Runtime", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComprRunTimeRegister()
        {
            // This writes the run time back to "Control.Runtime" using that parameter's display
            // format, so the run-time format settings affect what the helper receives.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprRunTime"), this.Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        [RegisterMapping("Boot.RstCnt", MappingAttrFlags.ChannelToggle), MappingParameterDependency("SOLDETIX.ModulePowerUps", new ItemProperty[] { ItemProperty.Channel }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapModulePowerUpsRegister()
        {
            // This is the last of the ten register mappings. Each register written back here has
            // an internal and a visible parameter mapping above that read it.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModulePowerUps"), this.Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }
    }
}
