namespace Ixnemex.DorvatiaA2L.Mapping
{
    #region Using Directives
    // using Ixnemex.Alarms.Configuration;
    // using Ixnemex.Core.Alarms;
    // using Ixnemex.Core.Datalog;
    using Ixnemex.Core.Mapping;
    using Ixnemex.DataFoundation;
    // using Ixnemex.Leloc.Parameters;
    // using Ixnemex.Leloc.Common;
    // using Ixnemex.Mapping.Extensions;
    // using Ixnemex.Mapping.Helpers;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Shared.TORDALIO;

    #endregion

    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        // Parameter_Object_Mappings for parameter: 16521
        [MappingRegisterDependency("Dorvatia.16521", ItemProperty.RawValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16521", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16521Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16521")));
        }

        // Parameter_Object_Mappings for parameter: 8192
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8192", ItemProperty.RawValue)]
        [ParameterMapping("_USER2.Dorvatia.8192", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister8192Value()
        {
            // The ParameterMapping path for this method uses the _USER2 prefix while the register
            // key is still "Dorvatia.8192". The prefix belongs to the mapping path only, so it must
            // not be copied into the Register.Get key.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8192")));
        }

        // Parameter_Object_Mappings for parameter: 8196
        [ParameterMapping("_USER2.Dorvatia.8196", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8196", ItemProperty.RawValue)]
        public double MapRegister8196Value()
        {
            // Here ParameterMapping comes first and the register dependency last, an order that
            // differs from 8192. C# gives no meaning to the order in which attributes are written,
            // so each method carries the same three attributes whatever their order.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8196")));
        }

        // Parameter_Object_Mappings for parameter: 8197
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER2.Dorvatia.8197", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingRegisterDependency("Dorvatia.8197", ItemProperty.RawValue)]
        public double MapRegister8197Value()
        {
            // 8196 and 8197 are read independently. Neither result feeds the other, so the two
            // methods can be called in either order or alone.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8197")));
        }

        // Parameter_Object_Mappings for parameter: 8453
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8453", ItemProperty.RawValue)]
        [ParameterMapping("_USER2.Dorvatia.8453", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister8453Value()
        {
            // The numbers are not in order, with 8453 placed before 8449 to 8451. Nothing in these
            // bodies depends on the order of methods, so the order can stay as it is without
            // changing any result.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8453")));
        }

        // Parameter_Object_Mappings for parameter: 8449
        [ParameterMapping("_USER2.Dorvatia.8449", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8449", ItemProperty.RawValue)]
        public double MapRegister8449Value()
        {
            // Worked example of the path rule: "_USER2.Dorvatia.8449" is the prefix "_USER2."
            // followed by the register key "Dorvatia.8449" that is read on this line.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8449")));
        }

        // Parameter_Object_Mappings for parameter: 8450
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8450", ItemProperty.RawValue)]
        [ParameterMapping("_USER2.Dorvatia.8450", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister8450Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8450")));
        }

        // Parameter_Object_Mappings for parameter: 8451
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER2.Dorvatia.8451", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingRegisterDependency("Dorvatia.8451", ItemProperty.RawValue)]
        public double MapRegister8451Value()
        {
            // The declared dependency names ItemProperty.RawValue, while ItemProperty.Value
            // appears only in the list of item properties given to ParameterMapping. Reading a
            // different property of the register would mean changing the dependency attribute too,
            // not only this call.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8451")));
        }

        // Parameter_Object_Mappings for parameter: 8528
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8528", ItemProperty.RawValue)]
        [ParameterMapping("_USER2.Dorvatia.8528", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister8528Value()
        {
            // MappingAttrFlags.Readable is the only flag given, and the method only returns a
            // value. Nothing in this file writes back to any register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8528")));
        }

        // Parameter_Object_Mappings for parameter: 8529
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8529", ItemProperty.RawValue)]
        [ParameterMapping("_USER2.Dorvatia.8529", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister8529Value()
        {
            // This method declares a dependency only on RawValue of "Dorvatia.8529". It reads no
            // other register, so its result depends on this one register alone.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8529")));
        }

        // Parameter_Object_Mappings for parameter: 8530
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER2.Dorvatia.8530", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingRegisterDependency("Dorvatia.8530", ItemProperty.RawValue)]
        public double MapRegister8530Value()
        {
            // The null third argument of ParameterMapping and the list of item properties are the
            // same in every method here. A change to either has to be repeated in each method to
            // keep them uniform.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8530")));
        }

        // Parameter_Object_Mappings for parameter: 9091
        [ParameterMapping("_USER.Dorvatia.9091", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9091", ItemProperty.RawValue)]
        public double MapRegister9091Value()
        {
            // From here on the ParameterMapping paths use _USER, while the register key format
            // "Dorvatia.<number>" stays the same as under _USER2.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9091")));
        }

        // Parameter_Object_Mappings for parameter: 9087
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9087", ItemProperty.RawValue)]
        [ParameterMapping("_USER.Dorvatia.9087", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister9087Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9087")));
        }

        // Parameter_Object_Mappings for parameter: 9089
        [ParameterMapping("_USER.Dorvatia.9089", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9089", ItemProperty.RawValue)]
        public double MapRegister9089Value()
        {
            // 9087, 9089 and 9091 are mapped, while no method here reads 9088 or 9090. Each method
            // covers exactly one key and nothing in between.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9089")));
        }

        // Parameter_Object_Mappings for parameter: 16553
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16553", ItemProperty.RawValue)]
        [ParameterMapping("_USER.Dorvatia.16553", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16553Value()
        {
            // Like 16521 at the top, 16553 is published under _USER. The prefix is not chosen by
            // numeric range; it is written out in each ParameterMapping.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16553")));
        }

        // Parameter_Object_Mappings for parameter: 16555
        [ParameterMapping("_USER.Dorvatia.16555", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16555", ItemProperty.RawValue)]
        public double MapRegister16555Value()
        {
            // The result is the helper's value for "Dorvatia.16555" converted to double. Nothing in
            // this body clamps, rounds or combines it with other registers.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16555")));
        }

        // Parameter_Object_Mappings for parameter: 16537
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16537", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingRegisterDependency("Dorvatia.16537", ItemProperty.RawValue)]
        public double MapRegister16537Value()
        {
            // The helper is named by string in MappingHelperMethodDependency. If this call is
            // switched to another helper, that string has to name the new helper as well.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16537")));
        }

        // Parameter_Object_Mappings for parameter: 16538
        [MappingRegisterDependency("Dorvatia.16538", ItemProperty.RawValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16538", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16538Value()
        {
            // The key is a string literal, so a typing mistake is not caught at compile time. It
            // has to match the MappingRegisterDependency key character for character.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16538")));
        }

        // Parameter_Object_Mappings for parameter: 16551
        [MappingRegisterDependency("Dorvatia.16551", ItemProperty.RawValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16551", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16551Value()
        {
            // The key "Dorvatia.16551" appears in the register dependency, in the mapping path and
            // in this call. All three must change together.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16551")));
        }

        // Parameter_Object_Mappings for parameter: 16544
        [ParameterMapping("_USER.Dorvatia.16544", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16544", ItemProperty.RawValue)]
        public double MapRegister16544Value()
        {
            // Each call reads the register again, and this method keeps no cached copy. Two calls
            // can therefore return different values if Register.Get yields a different entry
            // between them.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16544")));
        }

        // Parameter_Object_Mappings for parameter: 16545
        [MappingRegisterDependency("Dorvatia.16545", ItemProperty.RawValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16545", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16545Value()
        {
            // 16544, 16545 and 16546 are consecutive keys, but each is handled by its own method.
            // No shared step or value links them.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16545")));
        }

        // Parameter_Object_Mappings for parameter: 16546
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16546", ItemProperty.RawValue)]
        [ParameterMapping("_USER.Dorvatia.16546", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16546Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16546")));
        }

        // Parameter_Object_Mappings for parameter: 16540
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16540", ItemProperty.RawValue)]
        [ParameterMapping("_USER.Dorvatia.16540", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16540Value()
        {
            // 16540 and 16543 come after 16546 even though their numbers are lower. As with the
            // others, a method's position in the class has no effect on its result.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16540")));
        }

        // Parameter_Object_Mappings for parameter: 16543
        [ParameterMapping("_USER.Dorvatia.16543", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16543", ItemProperty.RawValue)]
        public double MapRegister16543Value()
        {
            // The item properties appear in the same order in every ParameterMapping in this file,
            // from Value through EditMinMaxValue, and this method follows that order as well.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16543")));
        }

        // Parameter_Object_Mappings for parameter: 16451
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16451", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingRegisterDependency("Dorvatia.16451", ItemProperty.RawValue)]
        public double MapRegister16451Value()
        {
            // The method takes no argument and declares no local. The key in the string literal is
            // its only input, and the register entry it names is its only data.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16451")));
        }

        // Parameter_Object_Mappings for parameter: 16452
        [MappingRegisterDependency("Dorvatia.16452", ItemProperty.RawValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16452", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister16452Value()
        {
            // This method reads only "Dorvatia.16452", which matches its declared dependency.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16452")));
        }

        // Parameter_Object_Mappings for parameter: 9028
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9028", ItemProperty.RawValue)]
        [ParameterMapping("_USER.Dorvatia.9028", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        public double MapRegister9028Value()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9028")));
        }

        // Parameter_Object_Mappings for parameter: 9029
        [ParameterMapping("_USER.Dorvatia.9029", MappingAttrFlags.Readable, null, ItemProperty.Value, ItemProperty.UnitNumeric, ItemProperty.Label, ItemProperty.IsEditable, ItemProperty.DisabledAlarmText, ItemProperty.EnabledAlarmText, ItemProperty.EditMinMaxValue)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.9029", ItemProperty.RawValue)]
        public double MapRegister9029Value()
        {
            // A new register mapped in this style needs the three attributes, with the key in the
            // dependency and the key plus prefix in the path, and a body made of the same three
            // nested calls reading that key.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9029")));
        }
    }
}
