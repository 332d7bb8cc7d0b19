using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>
    /// Auto generated Mapping Library.
    /// </summary>
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Program.P6FanMode,_USER.Program.P6FanMode
        /// </summary>
        [ParameterMapping("_USER.Program.P6FanMode", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P6FanMode", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP6FanMode()
        {
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P6FanMode")))));
        }

        /// <summary>
        /// Program.P6Setpoint,_USER.Program.P6Setpoint
        /// </summary>
        [ParameterMapping("_USER.Program.P6Setpoint", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P6Setpoint", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP6Setpoint()
        {
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P6Setpoint")))));
        }

        /// <summary>
        /// Program.P7FanMode,_USER.Program.P7FanMode
        /// </summary>
        [ParameterMapping("_USER.Program.P7FanMode", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P7FanMode", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP7FanMode()
        {
            // The register key and the _USER target differ only by the _USER. prefix. That pairing
            // holds for each method in this class, so a new mapping should follow the same naming
            // to stay consistent with its siblings.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P7FanMode")))));
        }

        /// <summary>
        /// Program.P7Setpoint,_USER.Program.P7Setpoint
        /// </summary>
        [ParameterMapping("_USER.Program.P7Setpoint", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P7Setpoint", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP7Setpoint()
        {
            // The helper named in MappingHelperMethodDependency is the one actually called here.
            // If the body were switched to another helper, the attribute would describe a call the
            // method no longer makes.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P7Setpoint")))));
        }

        /// <summary>
        /// Program.P8FanMode,_USER.Program.P8FanMode
        /// </summary>
        [ParameterMapping("_USER.Program.P8FanMode", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P8FanMode", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP8FanMode()
        {
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P8FanMode")))));
        }

        /// <summary>
        /// Program.P8Setpoint,_USER.Program.P8Setpoint
        /// </summary>
        [ParameterMapping("_USER.Program.P8Setpoint", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P8Setpoint", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP8Setpoint()
        {
            // Setpoints and fan modes share one conversion path, so no unit or display resolution
            // is applied in this body. Those are listed as item properties in the attribute
            // instead.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P8Setpoint")))));
        }

        /// <summary>
        /// Program.P9FanMode,_USER.Program.P9FanMode
        /// </summary>
        [ParameterMapping("_USER.Program.P9FanMode", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P9FanMode", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP9FanMode()
        {
            // The body adds no checks of its own. Whatever Register.Get returns for
            // Program.P9FanMode is passed on as is, so the helper's handling decides the outcome.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P9FanMode")))));
        }

        /// <summary>
        /// Program.P9Setpoint,_USER.Program.P9Setpoint
        /// </summary>
        [ParameterMapping("_USER.Program.P9Setpoint", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P9Setpoint", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP9Setpoint()
        {
            // Like every method here, it takes no arguments and reads only through this.Register.
            // Its result can change only when the Program.P9Setpoint entry or the inherited
            // helper's behavior changes.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P9Setpoint")))));
        }

        /// <summary>
        /// Program.P10FanMode,_USER.Program.P10FanMode
        /// </summary>
        [ParameterMapping("_USER.Program.P10FanMode", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P10FanMode", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP10FanMode()
        {
            // P10FanMode follows the P6 to P9 pattern unchanged. The numeral in the method name,
            // the register key and the _USER target must agree, since nothing in the body derives
            // one from another.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P10FanMode")))));
        }

        /// <summary>
        /// Program.P10Setpoint,_USER.Program.P10Setpoint
        /// </summary>
        [ParameterMapping("_USER.Program.P10Setpoint", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.P10Setpoint", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP10Setpoint()
        {
            // P6 through P10 each have a FanMode and a Setpoint method, and this is the last of
            // those pairs. A further pair would copy this body with both key strings and the
            // method name updated.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P10Setpoint")))));
        }

        /// <summary>
        /// Program.D1Period1,_USER.Program.D1Period1
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period1", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Period1", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period1()
        {
            // D1 entries come as Period and Start pairs numbered 1 to 4, each read from its own
            // register key. This method maps only the Period1 key and is independent of
            // MapD1Start1.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period1")))));
        }

        /// <summary>
        /// Program.D1Start1,_USER.Program.D1Start1
        /// </summary>
        [ParameterMapping("_USER.Program.D1Start1", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Start1", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start1()
        {
            // Start1 goes through the same numeric helper as Period1, so both come back as plain
            // doubles. No pairing of a start with its period happens in this body.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start1")))));
        }

        /// <summary>
        /// Program.D1Period2,_USER.Program.D1Period2
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period2", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Period2", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period2()
        {
            // The key strings are literals, so the compiler will not catch a typo in either the
            // Get argument or the attribute. Compare them character by character when editing this
            // block.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period2")))));
        }

        /// <summary>
        /// Program.D1Start2,_USER.Program.D1Start2
        /// </summary>
        [ParameterMapping("_USER.Program.D1Start2", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Start2", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start2()
        {
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start2")))));
        }

        /// <summary>
        /// Program.D1Period3,_USER.Program.D1Period3
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period3", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Period3", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period3()
        {
            // The attribute lists the same seven item properties in the same order as every
            // sibling: Minimum, Maximum, Unit, DisplayResolution, DisplayName, VariableName and
            // EnumType. Keeping that list identical keeps this mapping consistent with the rest.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period3")))));
        }

        /// <summary>
        /// Program.D1Start3,_USER.Program.D1Start3
        /// </summary>
        [ParameterMapping("_USER.Program.D1Start3", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Start3", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start3()
        {
            // MappingAttrFlags.Origin and a null third argument are passed here, as for all the
            // other mappings in the class. The method body itself reads neither value.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start3")))));
        }

        /// <summary>
        /// Program.D1Period4,_USER.Program.D1Period4
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period4", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Period4", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period4()
        {
            // Period4 has the highest Period index in the D1 group. Its body has the same shape as
            // Period1 through Period3 and differs only in the key string, Program.D1Period4, used
            // in both the call and the dependency attribute.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period4")))));
        }

        /// <summary>
        /// Program.D1Start4,_USER.Program.D1Start4
        /// </summary>
        [ParameterMapping("_USER.Program.D1Start4", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D1Start4", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start4()
        {
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start4")))));
        }

        /// <summary>
        /// Program.D2Period1,_USER.Program.D2Period1
        /// </summary>
        [ParameterMapping("_USER.Program.D2Period1", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Period1", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period1()
        {
            // D2Period1 starts a second group with the same Period and Start layout as D1. Only
            // the D prefix in the key strings and in the method name distinguishes the groups.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period1")))));
        }

        /// <summary>
        /// Program.D2Start1,_USER.Program.D2Start1
        /// </summary>
        [ParameterMapping("_USER.Program.D2Start1", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Start1", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start1()
        {
            // The register dependency names ValueAsLast as the property it relies on, while the
            // body calls Register.Get with the same key. Changing which register is read means
            // editing both places.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start1")))));
        }

        /// <summary>
        /// Program.D2Period2,_USER.Program.D2Period2
        /// </summary>
        [ParameterMapping("_USER.Program.D2Period2", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Period2", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period2()
        {
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period2")))));
        }

        /// <summary>
        /// Program.D2Start2,_USER.Program.D2Start2
        /// </summary>
        [ParameterMapping("_USER.Program.D2Start2", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Start2", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start2()
        {
            // Because the method is public and parameterless, callers can read this one mapping
            // without evaluating any other. Nothing is cached here, so each call runs Register.Get
            // again.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start2")))));
        }

        /// <summary>
        /// Program.D2Period3,_USER.Program.D2Period3
        /// </summary>
        [ParameterMapping("_USER.Program.D2Period3", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Period3", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period3()
        {
            // This body only reads. It offers no path from a double back to the Program.D2Period3
            // register entry.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period3")))));
        }

        /// <summary>
        /// Program.D2Start3,_USER.Program.D2Start3
        /// </summary>
        [ParameterMapping("_USER.Program.D2Start3", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Start3", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start3()
        {
            // The double return type lets fan modes, periods and starts share one signature. A
            // mapping that needed another type would not fit this pattern unless both the return
            // type and the cast changed.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start3")))));
        }

        /// <summary>
        /// Program.D2Period4,_USER.Program.D2Period4
        /// </summary>
        [ParameterMapping("_USER.Program.D2Period4", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Period4", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period4()
        {
            // As with D1Period4, this is the fourth Period of its group. Renumbering would mean
            // changing the summary, method name, Get key, dependency key and _USER target
            // together, five places in all.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period4")))));
        }

        /// <summary>
        /// Program.D2Start4,_USER.Program.D2Start4
        /// </summary>
        [ParameterMapping("_USER.Program.D2Start4", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D2Start4", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start4()
        {
            // Start4 ends the D2 group with the same layout as D1Start4. The D1 and D2 groups each
            // hold eight methods, four Period and four Start, in alternating order.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start4")))));
        }

        /// <summary>
        /// Program.D3Period1,_USER.Program.D3Period1
        /// </summary>
        [ParameterMapping("_USER.Program.D3Period1", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D3Period1", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Period1()
        {
            // D3Period1 opens a third group and uses Program.D3Period1 for both the read and the
            // dependency attribute. Otherwise it follows the D1Period1 shape exactly.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Period1")))));
        }

        /// <summary>
        /// Program.D3Start1,_USER.Program.D3Start1
        /// </summary>
        [ParameterMapping("_USER.Program.D3Start1", MappingAttrFlags.Origin, null, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.DisplayResolution, ItemProperty.DisplayName, ItemProperty.VariableName, ItemProperty.EnumType)]
        [MappingRegisterDependency("Program.D3Start1", ItemProperty.ValueAsLast)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Start1()
        {
            // D3Start1 pairs with D3Period1 by its index. As in the D1 and D2 groups, Start and
            // Period are mapped by separate methods and are combined nowhere in this body.
            return ((double)(ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Start1")))));
        }
    }
}
