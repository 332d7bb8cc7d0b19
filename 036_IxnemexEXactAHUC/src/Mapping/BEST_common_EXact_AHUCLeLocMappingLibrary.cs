namespace Ixnemex.EXact_AHUC.Mapping {
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core.Mapping;
    
    
    /// <summary>
    /// The identity attribute attaches a fixed identifier string, the number 0 and the tags "BEST"
    /// and "common" to the class; no method below reads these literals.
    /// </summary>
    [MappingLibraryIdentityAttribute("076a1263b7518b59effca7f748379344ca64101c", 0, new string[] {
            "BEST",
            "common"})]
    public class BEST_common_EXact_AHUCLeLocMappingLibrary : Ixnemex.EXact_AHUC.Mapping.EXact_AHUCMappingLibrary {
        
        // Passes the property, register and parameter sources straight to the base constructor and
        // stores nothing itself; later reads go only through the inherited Register and Parameter
        // members.
        public BEST_common_EXact_AHUCLeLocMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter) : 
                base(property, register, parameter) {
        }

        // Lets a method return double even when its helper yields a boolean: true becomes 1.0 and
        // false becomes 0.0.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        // Returns a double result unchanged, so 21.5 stays 21.5 and NaN stays NaN; the compiler
        // picks this overload or the bool overload from the helper's declared return type.
        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Returns its argument as given, so a null string stays null.
        private string ToStr(string value)
        {
            return value;
        }

        // Parameter mapping for _USER.BMSInValue.TempSP. It reads register BMSInValue.TempSP; the
        // attribute lists the item properties tied to this parameter. MapRegister_50 is the
        // reverse mapping, and MapParameter_42 reads the same register for a _GRAPHTEMP parameter.
        [ParameterMappingAttribute("_USER.BMSInValue.TempSP", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.TempSP", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_1() {
            // Register.Get takes the same key that MappingRegisterDependencyAttribute names above,
            // so renaming one without the other leaves a declared dependency that the body no
            // longer reads.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.TempSP")));
        }
        
        // Reads BMSInValue.RH into _USER.BMSInValue.RH. MapRegister_51 maps it the other way,
        // using that parameter's own display format.
        [ParameterMappingAttribute("_USER.BMSInValue.RH", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.RH", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_2() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.RH")));
        }
        
        // Feeds register BMSInValue.CO2 to _USER.BMSInValue.CO2. MapRegister_52 is the reverse.
        [ParameterMappingAttribute("_USER.BMSInValue.CO2", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.CO2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_3() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.CO2")));
        }
        
        [ParameterMappingAttribute("_USER.BMSInValue.ResetAlarm", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.ResetAlarm", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_4() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.ResetAlarm")));
        }
        
        // Maps BMSInValue.AUXExtSet to its _USER parameter. Its sibling AUXSupSet is
        // MapParameter_6, and the reverse is MapRegister_54.
        [ParameterMappingAttribute("_USER.BMSInValue.AUXExtSet", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.AUXExtSet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_5() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.AUXExtSet")));
        }
        
        // Maps BMSInValue.AUXSupSet to its _USER parameter. MapRegister_55 is the reverse.
        [ParameterMappingAttribute("_USER.BMSInValue.AUXSupSet", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.AUXSupSet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_6() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.AUXSupSet")));
        }
        
        // Reads Air.Mode. The Air group also supplies LSA and LSF in MapParameter_33 and
        // MapParameter_34. MapRegister_56 is the reverse.
        [ParameterMappingAttribute("_USER.Air.Mode", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air.Mode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_7() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air.Mode")));
        }
        
        // Reads Manager.ActProfile. Manager.OnOff, from the same group, is mapped only at the end,
        // in MapParameter_49. The reverse of this one is MapRegister_56's neighbour,
        // MapRegister_57.
        [ParameterMappingAttribute("_USER.Manager.ActProfile", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Manager.ActProfile", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_8() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manager.ActProfile")));
        }
        
        // Reads Temp_Output.Heat1. Recov_Heat and Cool from the same group are MapParameter_10 and
        // MapParameter_39. MapRegister_58 is the reverse.
        [ParameterMappingAttribute("_USER.Temp_Output.Heat1", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Output.Heat1", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_9() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Output.Heat1")));
        }
        
        // Reads Temp_Output.Recov_Heat into _USER.Temp_Output.Recov_Heat. MapRegister_59 is the
        // reverse.
        [ParameterMappingAttribute("_USER.Temp_Output.Recov_Heat", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Output.Recov_Heat", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_10() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Output.Recov_Heat")));
        }
        
        // Starts sixteen consecutive mappings, Alarm0 to Alarm15, in MapParameter_11 to
        // MapParameter_26. Each reverse method is numbered 49 higher, so Alarm0 here (11) pairs
        // with MapRegister_60 (11 + 49).
        [ParameterMappingAttribute("_USER.Alarm.Alarm0", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm0", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_11() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm0")));
        }
        
        // Alarm1 is method 12 and pairs with MapRegister_61 (12 + 49). The alarm keys differ only
        // in their trailing number, so take care when editing a key.
        [ParameterMappingAttribute("_USER.Alarm.Alarm1", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm1", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_12() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm1")));
        }
        
        // Alarm2 reads register Alarm.Alarm2. Its reverse is MapRegister_62.
        [ParameterMappingAttribute("_USER.Alarm.Alarm2", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_13() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm2")));
        }
        
        // Alarm3: this method is 14, and its reverse is 14 + 49 = MapRegister_63.
        [ParameterMappingAttribute("_USER.Alarm.Alarm3", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm3", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_14() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm3")));
        }
        
        // Reads Alarm.Alarm4 into _USER.Alarm.Alarm4. MapRegister_64 writes it back from that
        // parameter.
        [ParameterMappingAttribute("_USER.Alarm.Alarm4", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm4", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_15() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm4")));
        }
        
        // Alarm5 pairs with MapRegister_65. Like the others in the run, it declares the full item
        // property list in its ParameterMappingAttribute.
        [ParameterMappingAttribute("_USER.Alarm.Alarm5", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm5", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_16() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm5")));
        }
        
        // Alarm6 is read here and mapped back by MapRegister_66.
        [ParameterMappingAttribute("_USER.Alarm.Alarm6", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm6", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_17() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm6")));
        }
        
        // Alarm7 pairs with MapRegister_67 (18 + 49).
        [ParameterMappingAttribute("_USER.Alarm.Alarm7", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm7", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_18() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm7")));
        }
        
        // Alarm8: the register and the parameter share the suffix Alarm.Alarm8, and only the
        // parameter adds the _USER prefix. MapRegister_68 is the reverse.
        [ParameterMappingAttribute("_USER.Alarm.Alarm8", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm8", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_19() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm8")));
        }
        
        // Alarm9 pairs with MapRegister_69. Here the alarm numbers move to two digits, while the
        // method numbers keep an offset of 11 (alarm 9 is method 20).
        [ParameterMappingAttribute("_USER.Alarm.Alarm9", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm9", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_20() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm9")));
        }
        
        // Alarm10 is method 21 and pairs with MapRegister_70.
        [ParameterMappingAttribute("_USER.Alarm.Alarm10", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm10", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_21() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm10")));
        }
        
        // Alarm11 pairs with MapRegister_71. Alarm.Alarm1 and Alarm.Alarm11 are separate keys, and
        // only the full string tells them apart.
        [ParameterMappingAttribute("_USER.Alarm.Alarm11", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm11", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_22() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm11")));
        }
        
        // Alarm12 pairs with MapRegister_72.
        [ParameterMappingAttribute("_USER.Alarm.Alarm12", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm12", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_23() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm12")));
        }
        
        // Alarm13 is method 24; the reverse is 24 + 49 = MapRegister_73.
        [ParameterMappingAttribute("_USER.Alarm.Alarm13", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm13", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_24() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm13")));
        }
        
        // Alarm14 pairs with MapRegister_74.
        [ParameterMappingAttribute("_USER.Alarm.Alarm14", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm14", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_25() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm14")));
        }
        
        // Alarm15 closes the numbered alarm run at method 26 and pairs with MapRegister_75.
        [ParameterMappingAttribute("_USER.Alarm.Alarm15", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.Alarm15", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_26() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Alarm15")));
        }
        
        // Alarm.A_Alarm lies outside the numbered run but still uses the same direct numeric
        // helper. MapRegister_76 is the reverse.
        [ParameterMappingAttribute("_USER.Alarm.A_Alarm", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.A_Alarm", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_27() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.A_Alarm")));
        }
        
        // Alarm.B_Alarm pairs with MapRegister_77.
        [ParameterMappingAttribute("_USER.Alarm.B_Alarm", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Alarm.B_Alarm", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_28() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.B_Alarm")));
        }
        
        // Temp_Sensor.Supply is read here for the _USER parameter, and again by MapParameter_43
        // for _GRAPHTEMP. Both register methods MapRegister_78 and MapRegister_92 target this
        // register.
        [ParameterMappingAttribute("_USER.Temp_Sensor.Supply", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Supply", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_29() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Supply")));
        }
        
        // Temp_Sensor.Extract is also read by MapParameter_44. MapRegister_79 and MapRegister_93
        // both target it.
        [ParameterMappingAttribute("_USER.Temp_Sensor.Extract", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Extract", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_30() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Extract")));
        }
        
        // Temp_Sensor.Exhaust has a _GRAPHTEMP twin in MapParameter_45. MapRegister_80 and
        // MapRegister_94 both target this register.
        [ParameterMappingAttribute("_USER.Temp_Sensor.Exhaust", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Exhaust", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_31() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Exhaust")));
        }
        
        // Temp_Sensor.Outdoor is also read by MapParameter_46. Reverse mappings come from
        // MapRegister_81 and MapRegister_95.
        [ParameterMappingAttribute("_USER.Temp_Sensor.Outdoor", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_32() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Outdoor")));
        }
        
        // Reads Air.LSA. MapRegister_82 is the reverse.
        [ParameterMappingAttribute("_USER.Air.LSA", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air.LSA", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_33() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air.LSA")));
        }
        
        // Reads Air.LSF. MapRegister_83 is the reverse.
        [ParameterMappingAttribute("_USER.Air.LSF", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air.LSF", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_34() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air.LSF")));
        }
        
        // Air_Qv.SupP_Inlet feeds this _USER parameter and the _GRAPHPRESS one in MapParameter_47.
        // MapRegister_84 and MapRegister_96 both target it.
        [ParameterMappingAttribute("_USER.Air_Qv.SupP_Inlet", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air_Qv.SupP_Inlet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_35() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air_Qv.SupP_Inlet")));
        }
        
        // Keep the key spelled ExtP_InLet, with a capital L unlike SupP_Inlet: the same string
        // appears here, in MapParameter_48, and in MapRegister_85 and MapRegister_97.
        [ParameterMappingAttribute("_USER.Air_Qv.ExtP_InLet", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air_Qv.ExtP_InLet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_36() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air_Qv.ExtP_InLet")));
        }
        
        // Reads AirCSExt.SP_Unit. MapRegister_86 is the reverse.
        [ParameterMappingAttribute("_USER.AirCSExt.SP_Unit", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("AirCSExt.SP_Unit", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_37() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AirCSExt.SP_Unit")));
        }
        
        // Reads AirCSSup.SP_Unit, the supply-side counterpart of the previous method.
        // MapRegister_87 is the reverse.
        [ParameterMappingAttribute("_USER.AirCSSup.SP_Unit", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("AirCSSup.SP_Unit", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_38() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("AirCSSup.SP_Unit")));
        }
        
        // Temp_Output.Cool completes the output group begun by Heat1 and Recov_Heat.
        // MapRegister_88 is the reverse.
        [ParameterMappingAttribute("_USER.Temp_Output.Cool", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Output.Cool", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_39() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Output.Cool")));
        }
        
        // BMSInValue.CtrlMode comes after the sensor and output mappings, not with the earlier
        // BMSInValue entries. MapRegister_89 is the reverse.
        [ParameterMappingAttribute("_USER.BMSInValue.CtrlMode", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.CtrlMode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_40() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.CtrlMode")));
        }
        
        // Reads BMSInValue.AirSP. MapRegister_90 is the reverse.
        [ParameterMappingAttribute("_USER.BMSInValue.AirSP", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.AirSP", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_41() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.AirSP")));
        }
        
        // Second parameter fed from BMSInValue.TempSP. It reads the same register as
        // MapParameter_1 and differs only in the _GRAPHTEMP path and the item properties tied to
        // it.
        [ParameterMappingAttribute("_GRAPHTEMP.BMSInValue.TempSP", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("BMSInValue.TempSP", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_42() {
            // The body matches MapParameter_1's call exactly, so for a given register value both
            // parameters get the same helper output.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("BMSInValue.TempSP")));
        }
        
        // _GRAPHTEMP copy of Temp_Sensor.Supply, paired with MapRegister_92.
        [ParameterMappingAttribute("_GRAPHTEMP.Temp_Sensor.Supply", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Supply", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_43() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Supply")));
        }
        
        // _GRAPHTEMP copy of Temp_Sensor.Extract, paired with MapRegister_93.
        [ParameterMappingAttribute("_GRAPHTEMP.Temp_Sensor.Extract", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Extract", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_44() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Extract")));
        }
        
        // _GRAPHTEMP copy of Temp_Sensor.Exhaust, paired with MapRegister_94.
        [ParameterMappingAttribute("_GRAPHTEMP.Temp_Sensor.Exhaust", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Exhaust", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_45() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Exhaust")));
        }
        
        // _GRAPHTEMP copy of Temp_Sensor.Outdoor, the last temperature entry under that prefix,
        // paired with MapRegister_95.
        [ParameterMappingAttribute("_GRAPHTEMP.Temp_Sensor.Outdoor", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Temp_Sensor.Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_46() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Temp_Sensor.Outdoor")));
        }
        
        // _GRAPHPRESS copy of Air_Qv.SupP_Inlet, paired with MapRegister_96. Only the two Air_Qv
        // registers use this prefix.
        [ParameterMappingAttribute("_GRAPHPRESS.Air_Qv.SupP_Inlet", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air_Qv.SupP_Inlet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_47() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air_Qv.SupP_Inlet")));
        }
        
        // _GRAPHPRESS copy of Air_Qv.ExtP_InLet, paired with MapRegister_97.
        [ParameterMappingAttribute("_GRAPHPRESS.Air_Qv.ExtP_InLet", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Air_Qv.ExtP_InLet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_48() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Air_Qv.ExtP_InLet")));
        }
        
        // Manager.OnOff, the last parameter mapping, pairs with MapRegister_98.
        [ParameterMappingAttribute("_USER.Manager.OnOff", MappingAttrFlags.Generated, null, ItemProperty.Path, ItemProperty.MapperPath, ItemProperty.IsRegisterFinding, ItemProperty.Scale, ItemProperty.DisplayFormat, ItemProperty.Unit, ItemProperty.MapDefaultReadRequest)]
        [MappingRegisterDependencyAttribute("Manager.OnOff", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_49() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Manager.OnOff")));
        }
        
        // Reverse of MapParameter_1. It takes the current _USER.BMSInValue.TempSP value and that
        // parameter's DisplayFormat and lets MapRegisterValueNumericDirect produce the register
        // value. The register-side attributes declare only a Value dependency.
        [RegisterMappingAttribute("BMSInValue.TempSP", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.TempSP", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_50() {
            // Both Parameter calls use one key, so the value and its display format always come
            // from the same parameter; mixing keys would pair one parameter's value with another's
            // format.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.TempSP"), this.Parameter.DisplayFormat("_USER.BMSInValue.TempSP")));
        }
        
        // Produces register BMSInValue.RH from _USER.BMSInValue.RH; mirrors MapParameter_2.
        [RegisterMappingAttribute("BMSInValue.RH", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.RH", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_51() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.RH"), this.Parameter.DisplayFormat("_USER.BMSInValue.RH")));
        }
        
        // Produces BMSInValue.CO2 from its _USER parameter; mirrors MapParameter_3.
        [RegisterMappingAttribute("BMSInValue.CO2", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.CO2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_52() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.CO2"), this.Parameter.DisplayFormat("_USER.BMSInValue.CO2")));
        }
        
        [RegisterMappingAttribute("BMSInValue.ResetAlarm", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.ResetAlarm", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_53() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.ResetAlarm"), this.Parameter.DisplayFormat("_USER.BMSInValue.ResetAlarm")));
        }
        
        // Produces BMSInValue.AUXExtSet; mirrors MapParameter_5.
        [RegisterMappingAttribute("BMSInValue.AUXExtSet", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.AUXExtSet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_54() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.AUXExtSet"), this.Parameter.DisplayFormat("_USER.BMSInValue.AUXExtSet")));
        }
        
        // Produces BMSInValue.AUXSupSet; mirrors MapParameter_6.
        [RegisterMappingAttribute("BMSInValue.AUXSupSet", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.AUXSupSet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_55() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.AUXSupSet"), this.Parameter.DisplayFormat("_USER.BMSInValue.AUXSupSet")));
        }
        
        // Produces Air.Mode from _USER.Air.Mode, using that parameter's format; mirrors
        // MapParameter_7.
        [RegisterMappingAttribute("Air.Mode", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Air.Mode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_56() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Air.Mode"), this.Parameter.DisplayFormat("_USER.Air.Mode")));
        }
        
        // Produces Manager.ActProfile; mirrors MapParameter_8.
        [RegisterMappingAttribute("Manager.ActProfile", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Manager.ActProfile", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_57() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manager.ActProfile"), this.Parameter.DisplayFormat("_USER.Manager.ActProfile")));
        }
        
        // Produces Temp_Output.Heat1; mirrors MapParameter_9.
        [RegisterMappingAttribute("Temp_Output.Heat1", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Output.Heat1", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_58() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Output.Heat1"), this.Parameter.DisplayFormat("_USER.Temp_Output.Heat1")));
        }
        
        // Produces Temp_Output.Recov_Heat; mirrors MapParameter_10.
        [RegisterMappingAttribute("Temp_Output.Recov_Heat", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Output.Recov_Heat", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_59() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Output.Recov_Heat"), this.Parameter.DisplayFormat("_USER.Temp_Output.Recov_Heat")));
        }
        
        // Starts the alarm run MapRegister_60 to MapRegister_75. Subtract 49 to find each partner,
        // so this one (60) mirrors MapParameter_11 (Alarm0).
        [RegisterMappingAttribute("Alarm.Alarm0", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm0", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_60() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm0"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm0")));
        }
        
        // Alarm1 register from _USER.Alarm.Alarm1; 61 − 49 = MapParameter_12.
        [RegisterMappingAttribute("Alarm.Alarm1", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm1", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_61() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm1"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm1")));
        }
        
        // Alarm2 register; mirrors MapParameter_13.
        [RegisterMappingAttribute("Alarm.Alarm2", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm2", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_62() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm2"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm2")));
        }
        
        // Alarm3 register; mirrors MapParameter_14.
        [RegisterMappingAttribute("Alarm.Alarm3", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm3", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_63() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm3"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm3")));
        }
        
        // Alarm4 register; the parameter key and the DisplayFormat key both read
        // _USER.Alarm.Alarm4. Mirrors MapParameter_15.
        [RegisterMappingAttribute("Alarm.Alarm4", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm4", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_64() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm4"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm4")));
        }
        
        // Alarm5 register; mirrors MapParameter_16.
        [RegisterMappingAttribute("Alarm.Alarm5", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm5", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_65() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm5"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm5")));
        }
        
        // Alarm6 register; mirrors MapParameter_17.
        [RegisterMappingAttribute("Alarm.Alarm6", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm6", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_66() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm6"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm6")));
        }
        
        // Alarm7 register; mirrors MapParameter_18.
        [RegisterMappingAttribute("Alarm.Alarm7", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm7", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_67() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm7"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm7")));
        }
        
        // Alarm8 register; mirrors MapParameter_19.
        [RegisterMappingAttribute("Alarm.Alarm8", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm8", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_68() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm8"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm8")));
        }
        
        // Alarm9 register; 69 − 49 = MapParameter_20.
        [RegisterMappingAttribute("Alarm.Alarm9", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm9", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_69() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm9"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm9")));
        }
        
        // Alarm10 register; mirrors MapParameter_21.
        [RegisterMappingAttribute("Alarm.Alarm10", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm10", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_70() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm10"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm10")));
        }
        
        // Alarm11 register; mirrors MapParameter_22.
        [RegisterMappingAttribute("Alarm.Alarm11", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm11", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_71() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm11"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm11")));
        }
        
        // Alarm12 register; mirrors MapParameter_23.
        [RegisterMappingAttribute("Alarm.Alarm12", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm12", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_72() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm12"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm12")));
        }
        
        // Alarm13 register; mirrors MapParameter_24.
        [RegisterMappingAttribute("Alarm.Alarm13", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm13", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_73() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm13"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm13")));
        }
        
        // Alarm14 register; mirrors MapParameter_25.
        [RegisterMappingAttribute("Alarm.Alarm14", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm14", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_74() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm14"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm14")));
        }
        
        // Alarm15 register, the end of the numbered run; mirrors MapParameter_26.
        [RegisterMappingAttribute("Alarm.Alarm15", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.Alarm15", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_75() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Alarm15"), this.Parameter.DisplayFormat("_USER.Alarm.Alarm15")));
        }
        
        // Alarm.A_Alarm register; mirrors MapParameter_27.
        [RegisterMappingAttribute("Alarm.A_Alarm", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.A_Alarm", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_76() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.A_Alarm"), this.Parameter.DisplayFormat("_USER.Alarm.A_Alarm")));
        }
        
        // Alarm.B_Alarm register; mirrors MapParameter_28.
        [RegisterMappingAttribute("Alarm.B_Alarm", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Alarm.B_Alarm", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_77() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.B_Alarm"), this.Parameter.DisplayFormat("_USER.Alarm.B_Alarm")));
        }
        
        // First of two methods targeting Temp_Sensor.Supply. This one is sourced from the _USER
        // parameter, and MapRegister_92 from the _GRAPHTEMP one. Nothing in this class picks
        // between them.
        [RegisterMappingAttribute("Temp_Sensor.Supply", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Sensor.Supply", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_78() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Sensor.Supply"), this.Parameter.DisplayFormat("_USER.Temp_Sensor.Supply")));
        }
        
        // Targets Temp_Sensor.Extract from _USER. MapRegister_93 targets the same register from
        // _GRAPHTEMP.
        [RegisterMappingAttribute("Temp_Sensor.Extract", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Sensor.Extract", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_79() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Sensor.Extract"), this.Parameter.DisplayFormat("_USER.Temp_Sensor.Extract")));
        }
        
        // Targets Temp_Sensor.Exhaust from _USER. MapRegister_94 targets the same register from
        // _GRAPHTEMP.
        [RegisterMappingAttribute("Temp_Sensor.Exhaust", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Sensor.Exhaust", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_80() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Sensor.Exhaust"), this.Parameter.DisplayFormat("_USER.Temp_Sensor.Exhaust")));
        }
        
        // Targets Temp_Sensor.Outdoor from _USER. MapRegister_95 targets the same register from
        // _GRAPHTEMP.
        [RegisterMappingAttribute("Temp_Sensor.Outdoor", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Sensor.Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_81() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Sensor.Outdoor"), this.Parameter.DisplayFormat("_USER.Temp_Sensor.Outdoor")));
        }
        
        // Produces Air.LSA; mirrors MapParameter_33.
        [RegisterMappingAttribute("Air.LSA", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Air.LSA", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_82() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Air.LSA"), this.Parameter.DisplayFormat("_USER.Air.LSA")));
        }
        
        // Produces Air.LSF; mirrors MapParameter_34.
        [RegisterMappingAttribute("Air.LSF", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Air.LSF", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_83() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Air.LSF"), this.Parameter.DisplayFormat("_USER.Air.LSF")));
        }
        
        // Targets Air_Qv.SupP_Inlet from _USER. MapRegister_96 targets the same register from
        // _GRAPHPRESS.
        [RegisterMappingAttribute("Air_Qv.SupP_Inlet", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Air_Qv.SupP_Inlet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_84() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Air_Qv.SupP_Inlet"), this.Parameter.DisplayFormat("_USER.Air_Qv.SupP_Inlet")));
        }
        
        // Targets Air_Qv.ExtP_InLet from _USER. MapRegister_97 targets the same register from
        // _GRAPHPRESS, with the same key spelling.
        [RegisterMappingAttribute("Air_Qv.ExtP_InLet", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Air_Qv.ExtP_InLet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_85() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Air_Qv.ExtP_InLet"), this.Parameter.DisplayFormat("_USER.Air_Qv.ExtP_InLet")));
        }
        
        // Produces AirCSExt.SP_Unit; mirrors MapParameter_37.
        [RegisterMappingAttribute("AirCSExt.SP_Unit", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.AirCSExt.SP_Unit", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_86() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AirCSExt.SP_Unit"), this.Parameter.DisplayFormat("_USER.AirCSExt.SP_Unit")));
        }
        
        // Produces AirCSSup.SP_Unit; mirrors MapParameter_38.
        [RegisterMappingAttribute("AirCSSup.SP_Unit", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.AirCSSup.SP_Unit", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_87() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.AirCSSup.SP_Unit"), this.Parameter.DisplayFormat("_USER.AirCSSup.SP_Unit")));
        }
        
        // Produces Temp_Output.Cool; mirrors MapParameter_39.
        [RegisterMappingAttribute("Temp_Output.Cool", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Temp_Output.Cool", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_88() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Temp_Output.Cool"), this.Parameter.DisplayFormat("_USER.Temp_Output.Cool")));
        }
        
        // Produces BMSInValue.CtrlMode; mirrors MapParameter_40.
        [RegisterMappingAttribute("BMSInValue.CtrlMode", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.CtrlMode", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_89() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.CtrlMode"), this.Parameter.DisplayFormat("_USER.BMSInValue.CtrlMode")));
        }
        
        // Produces BMSInValue.AirSP; mirrors MapParameter_41.
        [RegisterMappingAttribute("BMSInValue.AirSP", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.BMSInValue.AirSP", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_90() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.BMSInValue.AirSP"), this.Parameter.DisplayFormat("_USER.BMSInValue.AirSP")));
        }
        
        // Second method aimed at register BMSInValue.TempSP, sourced from
        // _GRAPHTEMP.BMSInValue.TempSP rather than the _USER parameter used by MapRegister_50.
        [RegisterMappingAttribute("BMSInValue.TempSP", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHTEMP.BMSInValue.TempSP", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_91() {
            // The display format passed in is the _GRAPHTEMP parameter's own, so if the two
            // parameters carry different formats, this method and MapRegister_50 can give
            // different register values from equal inputs.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHTEMP.BMSInValue.TempSP"), this.Parameter.DisplayFormat("_GRAPHTEMP.BMSInValue.TempSP")));
        }
        
        // _GRAPHTEMP source for Temp_Sensor.Supply, alongside MapRegister_78.
        [RegisterMappingAttribute("Temp_Sensor.Supply", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHTEMP.Temp_Sensor.Supply", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_92() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHTEMP.Temp_Sensor.Supply"), this.Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Supply")));
        }
        
        // _GRAPHTEMP source for Temp_Sensor.Extract, alongside MapRegister_79.
        [RegisterMappingAttribute("Temp_Sensor.Extract", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHTEMP.Temp_Sensor.Extract", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_93() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHTEMP.Temp_Sensor.Extract"), this.Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Extract")));
        }
        
        // _GRAPHTEMP source for Temp_Sensor.Exhaust, alongside MapRegister_80.
        [RegisterMappingAttribute("Temp_Sensor.Exhaust", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHTEMP.Temp_Sensor.Exhaust", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_94() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHTEMP.Temp_Sensor.Exhaust"), this.Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Exhaust")));
        }
        
        // _GRAPHTEMP source for Temp_Sensor.Outdoor, alongside MapRegister_81.
        [RegisterMappingAttribute("Temp_Sensor.Outdoor", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHTEMP.Temp_Sensor.Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_95() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHTEMP.Temp_Sensor.Outdoor"), this.Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Outdoor")));
        }
        
        // _GRAPHPRESS source for Air_Qv.SupP_Inlet, alongside MapRegister_84.
        [RegisterMappingAttribute("Air_Qv.SupP_Inlet", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHPRESS.Air_Qv.SupP_Inlet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_96() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHPRESS.Air_Qv.SupP_Inlet"), this.Parameter.DisplayFormat("_GRAPHPRESS.Air_Qv.SupP_Inlet")));
        }
        
        // _GRAPHPRESS source for Air_Qv.ExtP_InLet, alongside MapRegister_85.
        [RegisterMappingAttribute("Air_Qv.ExtP_InLet", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_GRAPHPRESS.Air_Qv.ExtP_InLet", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_97() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_GRAPHPRESS.Air_Qv.ExtP_InLet"), this.Parameter.DisplayFormat("_GRAPHPRESS.Air_Qv.ExtP_InLet")));
        }
        
        // Last register mapping: produces Manager.OnOff from _USER.Manager.OnOff and mirrors
        // MapParameter_49.
        [RegisterMappingAttribute("Manager.OnOff", MappingAttrFlags.Generated)]
        [MappingParameterDependencyAttribute("_USER.Manager.OnOff", ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapRegister_98() {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Manager.OnOff"), this.Parameter.DisplayFormat("_USER.Manager.OnOff")));
        }
    }
}
