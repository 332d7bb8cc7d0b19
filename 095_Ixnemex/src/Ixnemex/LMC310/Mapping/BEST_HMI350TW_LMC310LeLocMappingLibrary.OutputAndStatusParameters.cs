namespace Ixnemex.LMC310.Mapping
{
    using System;
    using Ixnemex.LMC310;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    
    
    public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
    {
        /// <summary>
        /// The three attributes describe this method in data form: the helper it calls, the
        /// register name and property it reads (Value, matching the Register.Get call), and the
        /// target path with its flags, a null argument and the list of target properties. OR-ing
        /// DFT_ANALOGUE_DATA with 0 leaves the flag unchanged. The register name and helper name
        /// here are separate string literals from the ones in the body, and nothing in this code
        /// ties them together, so an edit to the call must be copied into these attributes by hand.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.InletSpeed", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.InletSpeed", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_56()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Output.InletSpeed")));
        }
        
        /// <summary>
        /// Same construction as MapParameter_56, for the exhaust speed register; only the register
        /// key and the target path differ.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.ExhaustSpeed", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.ExhaustSpeed", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_57()
        {
            // The target path is the register key with a _USER. prefix, here
            // _USER.Output.ExhaustSpeed for Output.ExhaustSpeed; MapParameter_56 through
            // MapParameter_81 all follow this pattern, while MapParameter_82 and MapParameter_83
            // do not.
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Output.ExhaustSpeed")));
        }
        
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.AirFlap", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.AirFlap", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_58()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Output.AirFlap")));
        }
        
        /// <summary>
        /// Smoke flap counterpart of MapParameter_58, built the same way with its own register key.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.SmokeFlap", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Output.SmokeFlap", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_59()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Output.SmokeFlap")));
        }
        
        /// <summary>
        /// Although the register name reads like a yes/no flag, it goes through the numeric helper
        /// as analogue data. Whatever numeric value the register holds is therefore returned as a
        /// double, with no comparison that would reduce it to true or false.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirBypass.IsOpen", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.AirBypass.IsOpen", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_60()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("AirBypass.IsOpen")));
        }
        
        /// <summary>
        /// Bypass capacity register; this method performs no range check, so limits are not
        /// enforced at this step.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirBypass.CapAct", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.AirBypass.CapAct", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_61()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("AirBypass.CapAct")));
        }
        
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirPreHeat.Cap", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.AirPreHeat.Cap", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_62()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("AirPreHeat.Cap")));
        }
        
        /// <summary>
        /// Heater capacity register; same numeric chain, with only the key and target path changed.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirHeat.CapAct", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.AirHeat.CapAct", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_63()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("AirHeat.CapAct")));
        }
        
        /// <summary>
        /// Inlet air flow register; same numeric chain as the capacity mappings just above.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirFlow.InletAct", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.AirFlow.InletAct", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_64()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("AirFlow.InletAct")));
        }
        
        /// <summary>
        /// The clock fields Time.Year through Time.Minute are five separate registers, each mapped
        /// by its own method. Nothing in this class part reads them as one unit, so any consumer
        /// that joins them into a single time takes the parts from five independent lookups.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Time.Year", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Time.Year", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_65()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Time.Year")));
        }
        
        /// <summary>
        /// Month field, mapped on its own like the year; no check that the value falls within a
        /// month range happens here.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Time.Month", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Time.Month", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_66()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Time.Month")));
        }
        
        /// <summary>
        /// Day field, handled like the other clock fields with no validation against the month.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Time.Day", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Time.Day", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_67()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Time.Day")));
        }
        
        /// <summary>
        /// Hour field of the clock group, mapped the same way.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Time.Hour", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Time.Hour", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_68()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Time.Hour")));
        }
        
        /// <summary>
        /// Minute field, the last of the five clock mappings.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Time.Minute", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Time.Minute", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_69()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Time.Minute")));
        }
        
        /// <summary>
        /// This method and the next two read the register with GetAsString instead of Get, pass it
        /// through MapParameterValueTextDirect, and convert with ToStr, so they return string.
        /// Their ParameterMapping still carries DFT_ANALOGUE_DATA and the same seven target
        /// properties as the numeric mappings.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.Serial", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Info.Serial", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public string MapParameter_70()
        {
            // No numeric step sits between GetAsString and the text helper, so the serial is
            // handed on in whatever text form GetAsString returns.
            return this.ToStr(this.MapParameterValueTextDirect(
                        this.Register.GetAsString("Info.Serial")));
        }
        
        /// <summary>
        /// Application version, read as text by the same GetAsString, text helper and ToStr chain
        /// as the serial.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Info.AppVersion", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Info.AppVersion", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public string MapParameter_71()
        {
            return this.ToStr(this.MapParameterValueTextDirect(
                        this.Register.GetAsString("Info.AppVersion")));
        }
        
        /// <summary>
        /// Display software version, another text mapping built like MapParameter_70.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Misc.HMI350SWVer", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Misc.HMI350SWVer", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public string MapParameter_72()
        {
            return this.ToStr(this.MapParameterValueTextDirect(
                        this.Register.GetAsString("Misc.HMI350SWVer")));
        }
        
        /// <summary>
        /// Update progress values. MapParameter_82 below maps the same _USER.Misc.UpdProgress
        /// target, but only its Visible property, so renaming the path here without doing so there
        /// would split the two.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.UpdProgress", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Misc.UpdProgress", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_73()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Misc.UpdProgress")));
        }
        
        /// <summary>
        /// The Value of the update-state register is mapped here through the numeric helper,
        /// whereas MapParameter_82 reads the Actual property of the same register.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Misc.HMI350TUpd", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Misc.HMI350TUpd", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_74()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Misc.HMI350TUpd")));
        }
        
        /// <summary>
        /// System time register, returned as a plain double with no conversion into a date or time
        /// type.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Application.SysTime", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Application.SysTime", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_75()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Application.SysTime")));
        }
        
        /// <summary>
        /// Run time register, mapped like SysTime as a plain double.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Application.RunTime", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Application.RunTime", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_76()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Application.RunTime")));
        }
        
        /// <summary>
        /// Modbus address register, passed through the numeric chain like the process values.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.Address", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Modbus.Address", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_77()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Modbus.Address")));
        }
        
        /// <summary>
        /// The receive, transmit and error counters are mapped independently, so three counts shown
        /// together come from separate lookups rather than one consistent read.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.ReceiveCnt", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Modbus.ReceiveCnt", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_78()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Modbus.ReceiveCnt")));
        }
        
        /// <summary>
        /// Transmit counter, mapped the same way as the receive counter.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.TransmitCnt", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Modbus.TransmitCnt", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_79()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Modbus.TransmitCnt")));
        }
        
        /// <summary>
        /// Error counter, third of the Modbus counters.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.ErrorCnt", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Modbus.ErrorCnt", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_80()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Modbus.ErrorCnt")));
        }
        
        /// <summary>
        /// The Modbus exception value is mapped as a number; no translation to a text description
        /// happens here.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.Exception", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.Modbus.Exception", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_81()
        {
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Modbus.Exception")));
        }
        
        /// <summary>
        /// Unlike the other mappings, this one calls no helper, so it has no
        /// MappingHelperMethodDependency. It reads the Actual property of Misc.HMI350TUpd rather
        /// than Value, and it supplies only the Visible property of the update-progress target,
        /// with the BLANK flag in place of DFT_ANALOGUE_DATA.
        /// </summary>
        [MappingRegisterDependency("Misc.HMI350TUpd", new ItemProperty[] { ItemProperty.Actual })]
        [ParameterMapping("_USER.Misc.UpdProgress", (MappingAttrFlags.BLANK | 0), null, new ItemProperty[] { ItemProperty.Visible })]
        public double MapParameter_82()
        {
            return this.ToDouble((this.Register.GetActual("Misc.HMI350TUpd") == 1));
        }
        
        /// <summary>
        /// The intake temperature goes to a _GRAPH. target path rather than _USER., the only target
        /// with that prefix among these mappings; its attributes otherwise match the numeric output
        /// mappings.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T1_Intake", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_GRAPH.Input.T1_Intake", (MappingAttrFlags.DFT_ANALOGUE_DATA | 0), null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Actual, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals })]
        public double MapParameter_83()
        {
            // Same inside-out chain as MapParameter_56, keyed by Input.T1_Intake.
            return this.ToDouble(this.MapParameterValueNumericDirect(
                        this.Register.Get("Input.T1_Intake")));
        }
    }
}
