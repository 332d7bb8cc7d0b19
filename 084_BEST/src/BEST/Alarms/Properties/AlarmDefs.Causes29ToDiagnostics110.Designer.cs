#pragma warning disable 1591

namespace BEST.Alarms.Properties {
    
    
    public partial class AlarmDefs {
        
        public static string CAUSE_29 {
            get {
                return ResourceManager.GetString("CAUSE_29", resourceCulture);
            }
        }
        
        public static string CAUSE_3 {
            get {
                return ResourceManager.GetString("CAUSE_3", resourceCulture);
            }
        }
        
        public static string CAUSE_30 {
            get {
                return ResourceManager.GetString("CAUSE_30", resourceCulture);
            }
        }
        
        public static string CAUSE_31 {
            get {
                return ResourceManager.GetString("CAUSE_31", resourceCulture);
            }
        }
        
        public static string CAUSE_32 {
            get {
                return ResourceManager.GetString("CAUSE_32", resourceCulture);
            }
        }
        
        public static string CAUSE_33 {
            get {
                return ResourceManager.GetString("CAUSE_33", resourceCulture);
            }
        }
        
        public static string CAUSE_34 {
            get {
                return ResourceManager.GetString("CAUSE_34", resourceCulture);
            }
        }
        
        public static string CAUSE_35 {
            get {
                return ResourceManager.GetString("CAUSE_35", resourceCulture);
            }
        }
        
        public static string CAUSE_36 {
            get {
                return ResourceManager.GetString("CAUSE_36", resourceCulture);
            }
        }
        
        public static string CAUSE_37 {
            get {
                return ResourceManager.GetString("CAUSE_37", resourceCulture);
            }
        }
        
        public static string CAUSE_38 {
            get {
                return ResourceManager.GetString("CAUSE_38", resourceCulture);
            }
        }
        
        public static string CAUSE_39 {
            get {
                return ResourceManager.GetString("CAUSE_39", resourceCulture);
            }
        }
        
        public static string CAUSE_4 {
            get {
                return ResourceManager.GetString("CAUSE_4", resourceCulture);
            }
        }
        
        public static string CAUSE_40 {
            get {
                return ResourceManager.GetString("CAUSE_40", resourceCulture);
            }
        }
        
        public static string CAUSE_41 {
            get {
                return ResourceManager.GetString("CAUSE_41", resourceCulture);
            }
        }
        
        public static string CAUSE_42 {
            get {
                return ResourceManager.GetString("CAUSE_42", resourceCulture);
            }
        }
        
        public static string CAUSE_43 {
            get {
                return ResourceManager.GetString("CAUSE_43", resourceCulture);
            }
        }
        
        public static string CAUSE_44 {
            get {
                return ResourceManager.GetString("CAUSE_44", resourceCulture);
            }
        }
        
        public static string CAUSE_45 {
            get {
                return ResourceManager.GetString("CAUSE_45", resourceCulture);
            }
        }
        
        public static string CAUSE_46 {
            get {
                return ResourceManager.GetString("CAUSE_46", resourceCulture);
            }
        }
        
        public static string CAUSE_47 {
            get {
                return ResourceManager.GetString("CAUSE_47", resourceCulture);
            }
        }
        
        public static string CAUSE_48 {
            get {
                return ResourceManager.GetString("CAUSE_48", resourceCulture);
            }
        }
        
        public static string CAUSE_49 {
            get {
                return ResourceManager.GetString("CAUSE_49", resourceCulture);
            }
        }
        
        public static string CAUSE_5 {
            get {
                return ResourceManager.GetString("CAUSE_5", resourceCulture);
            }
        }
        
        public static string CAUSE_50 {
            get {
                return ResourceManager.GetString("CAUSE_50", resourceCulture);
            }
        }
        
        public static string CAUSE_51 {
            get {
                return ResourceManager.GetString("CAUSE_51", resourceCulture);
            }
        }
        
        public static string CAUSE_52 {
            get {
                return ResourceManager.GetString("CAUSE_52", resourceCulture);
            }
        }
        
        public static string CAUSE_53 {
            get {
                return ResourceManager.GetString("CAUSE_53", resourceCulture);
            }
        }
        
        public static string CAUSE_54 {
            get {
                return ResourceManager.GetString("CAUSE_54", resourceCulture);
            }
        }
        
        public static string CAUSE_55 {
            get {
                return ResourceManager.GetString("CAUSE_55", resourceCulture);
            }
        }
        
        public static string CAUSE_56 {
            get {
                return ResourceManager.GetString("CAUSE_56", resourceCulture);
            }
        }
        
        public static string CAUSE_57 {
            get {
                return ResourceManager.GetString("CAUSE_57", resourceCulture);
            }
        }
        
        public static string CAUSE_58 {
            get {
                return ResourceManager.GetString("CAUSE_58", resourceCulture);
            }
        }
        
        public static string CAUSE_59 {
            get {
                return ResourceManager.GetString("CAUSE_59", resourceCulture);
            }
        }
        
        public static string CAUSE_6 {
            get {
                return ResourceManager.GetString("CAUSE_6", resourceCulture);
            }
        }
        
        public static string CAUSE_60 {
            get {
                return ResourceManager.GetString("CAUSE_60", resourceCulture);
            }
        }
        
        public static string CAUSE_61 {
            get {
                return ResourceManager.GetString("CAUSE_61", resourceCulture);
            }
        }
        
        public static string CAUSE_610 {
            get {
                return ResourceManager.GetString("CAUSE_610", resourceCulture);
            }
        }
        
        public static string CAUSE_62 {
            get {
                return ResourceManager.GetString("CAUSE_62", resourceCulture);
            }
        }
        
        public static string CAUSE_622 {
            get {
                return ResourceManager.GetString("CAUSE_622", resourceCulture);
            }
        }
        
        public static string CAUSE_623 {
            get {
                return ResourceManager.GetString("CAUSE_623", resourceCulture);
            }
        }
        
        public static string CAUSE_624 {
            get {
                return ResourceManager.GetString("CAUSE_624", resourceCulture);
            }
        }
        
        public static string CAUSE_625 {
            get {
                return ResourceManager.GetString("CAUSE_625", resourceCulture);
            }
        }
        
        public static string CAUSE_626 {
            get {
                return ResourceManager.GetString("CAUSE_626", resourceCulture);
            }
        }
        
        public static string CAUSE_627 {
            get {
                return ResourceManager.GetString("CAUSE_627", resourceCulture);
            }
        }
        
        public static string CAUSE_628 {
            get {
                return ResourceManager.GetString("CAUSE_628", resourceCulture);
            }
        }
        
        public static string CAUSE_629 {
            get {
                return ResourceManager.GetString("CAUSE_629", resourceCulture);
            }
        }
        
        public static string CAUSE_63 {
            get {
                return ResourceManager.GetString("CAUSE_63", resourceCulture);
            }
        }
        
        public static string CAUSE_630 {
            get {
                return ResourceManager.GetString("CAUSE_630", resourceCulture);
            }
        }
        
        public static string CAUSE_64 {
            get {
                return ResourceManager.GetString("CAUSE_64", resourceCulture);
            }
        }
        
        public static string CAUSE_65 {
            get {
                return ResourceManager.GetString("CAUSE_65", resourceCulture);
            }
        }
        
        public static string CAUSE_66 {
            get {
                return ResourceManager.GetString("CAUSE_66", resourceCulture);
            }
        }
        
        public static string CAUSE_67 {
            get {
                return ResourceManager.GetString("CAUSE_67", resourceCulture);
            }
        }
        
        public static string CAUSE_68 {
            get {
                return ResourceManager.GetString("CAUSE_68", resourceCulture);
            }
        }
        
        public static string CAUSE_69 {
            get {
                return ResourceManager.GetString("CAUSE_69", resourceCulture);
            }
        }
        
        public static string CAUSE_7 {
            get {
                return ResourceManager.GetString("CAUSE_7", resourceCulture);
            }
        }
        
        public static string CAUSE_70 {
            get {
                return ResourceManager.GetString("CAUSE_70", resourceCulture);
            }
        }
        
        public static string CAUSE_702 {
            get {
                return ResourceManager.GetString("CAUSE_702", resourceCulture);
            }
        }
        
        public static string CAUSE_707 {
            get {
                return ResourceManager.GetString("CAUSE_707", resourceCulture);
            }
        }
        
        public static string CAUSE_708 {
            get {
                return ResourceManager.GetString("CAUSE_708", resourceCulture);
            }
        }
        
        public static string CAUSE_709 {
            get {
                return ResourceManager.GetString("CAUSE_709", resourceCulture);
            }
        }
        
        public static string CAUSE_71 {
            get {
                return ResourceManager.GetString("CAUSE_71", resourceCulture);
            }
        }
        
        public static string CAUSE_713 {
            get {
                return ResourceManager.GetString("CAUSE_713", resourceCulture);
            }
        }
        
        public static string CAUSE_72 {
            get {
                return ResourceManager.GetString("CAUSE_72", resourceCulture);
            }
        }
        
        public static string CAUSE_724 {
            get {
                return ResourceManager.GetString("CAUSE_724", resourceCulture);
            }
        }
        
        public static string CAUSE_73 {
            get {
                return ResourceManager.GetString("CAUSE_73", resourceCulture);
            }
        }
        
        public static string CAUSE_730 {
            get {
                return ResourceManager.GetString("CAUSE_730", resourceCulture);
            }
        }
        
        public static string CAUSE_74 {
            get {
                return ResourceManager.GetString("CAUSE_74", resourceCulture);
            }
        }
        
        public static string CAUSE_75 {
            get {
                return ResourceManager.GetString("CAUSE_75", resourceCulture);
            }
        }
        
        public static string CAUSE_76 {
            get {
                return ResourceManager.GetString("CAUSE_76", resourceCulture);
            }
        }
        
        public static string CAUSE_77 {
            get {
                return ResourceManager.GetString("CAUSE_77", resourceCulture);
            }
        }
        
        public static string CAUSE_78 {
            get {
                return ResourceManager.GetString("CAUSE_78", resourceCulture);
            }
        }
        
        public static string CAUSE_79 {
            get {
                return ResourceManager.GetString("CAUSE_79", resourceCulture);
            }
        }
        
        public static string CAUSE_8 {
            get {
                return ResourceManager.GetString("CAUSE_8", resourceCulture);
            }
        }
        
        public static string CAUSE_80 {
            get {
                return ResourceManager.GetString("CAUSE_80", resourceCulture);
            }
        }
        
        public static string CAUSE_81 {
            get {
                return ResourceManager.GetString("CAUSE_81", resourceCulture);
            }
        }
        
        public static string CAUSE_82 {
            get {
                return ResourceManager.GetString("CAUSE_82", resourceCulture);
            }
        }
        
        public static string CAUSE_83 {
            get {
                return ResourceManager.GetString("CAUSE_83", resourceCulture);
            }
        }
        
        public static string CAUSE_84 {
            get {
                return ResourceManager.GetString("CAUSE_84", resourceCulture);
            }
        }
        
        public static string CAUSE_85 {
            get {
                return ResourceManager.GetString("CAUSE_85", resourceCulture);
            }
        }
        
        public static string CAUSE_86 {
            get {
                return ResourceManager.GetString("CAUSE_86", resourceCulture);
            }
        }
        
        public static string CAUSE_87 {
            get {
                return ResourceManager.GetString("CAUSE_87", resourceCulture);
            }
        }
        
        public static string CAUSE_88 {
            get {
                return ResourceManager.GetString("CAUSE_88", resourceCulture);
            }
        }
        
        public static string CAUSE_89 {
            get {
                return ResourceManager.GetString("CAUSE_89", resourceCulture);
            }
        }
        
        public static string CAUSE_9 {
            get {
                return ResourceManager.GetString("CAUSE_9", resourceCulture);
            }
        }
        
        public static string CAUSE_90 {
            get {
                return ResourceManager.GetString("CAUSE_90", resourceCulture);
            }
        }
        
        public static string CAUSE_91 {
            get {
                return ResourceManager.GetString("CAUSE_91", resourceCulture);
            }
        }
        
        public static string CAUSE_92 {
            get {
                return ResourceManager.GetString("CAUSE_92", resourceCulture);
            }
        }
        
        public static string CAUSE_93 {
            get {
                return ResourceManager.GetString("CAUSE_93", resourceCulture);
            }
        }
        
        public static string CAUSE_94 {
            get {
                return ResourceManager.GetString("CAUSE_94", resourceCulture);
            }
        }
        
        public static string CAUSE_95 {
            get {
                return ResourceManager.GetString("CAUSE_95", resourceCulture);
            }
        }
        
        public static string CAUSE_96 {
            get {
                return ResourceManager.GetString("CAUSE_96", resourceCulture);
            }
        }
        
        public static string CAUSE_97 {
            get {
                return ResourceManager.GetString("CAUSE_97", resourceCulture);
            }
        }
        
        public static string CAUSE_98 {
            get {
                return ResourceManager.GetString("CAUSE_98", resourceCulture);
            }
        }
        
        public static string CAUSE_99 {
            get {
                return ResourceManager.GetString("CAUSE_99", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_1 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_1", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_10 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_10", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_100 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_100", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_1008 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_1008", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_101 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_101", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_102 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_102", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_103 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_103", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_104 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_104", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_105 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_105", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_106 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_106", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_107 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_107", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_108 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_108", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_109 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_109", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_1099 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_1099", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_11 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_11", resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_110 {
            get {
                return ResourceManager.GetString("DIAGNOSTICS_110", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
