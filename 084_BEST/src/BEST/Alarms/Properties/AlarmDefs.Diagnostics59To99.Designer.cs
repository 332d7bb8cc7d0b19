namespace BEST.Alarms.Properties {
    public partial class AlarmDefs {
        
        public static string DIAGNOSTICS_59 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26469), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_6 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26498), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_60 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26525), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_61 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26554), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_610 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26583), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_62 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26614), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_622 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26643), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_623 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26674), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_625 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26705), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_626 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26736), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_627 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26767), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_628 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26798), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_629 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26829), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_63 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26860), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_630 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26889), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_633 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26920), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_635 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26951), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_637 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(26982), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_638 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27013), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_64 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27044), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_65 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27073), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_66 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27102), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_669 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27131), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_67 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27162), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_68 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27191), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_69 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27220), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_7 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27249), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_70 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27276), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_700 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27305), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_702 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27336), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_707 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27367), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_71 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27398), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_72 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27427), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_724 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27456), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_73 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27487), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_730 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27516), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_731 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27547), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_74 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27578), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_75 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27607), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_76 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27636), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_77 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27665), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_78 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27694), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_79 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27723), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_8 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27752), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_80 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27779), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_81 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27808), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_82 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27837), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_83 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27866), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_84 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27895), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_85 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27924), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_86 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27953), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_87 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(27982), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_88 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28011), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_89 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28040), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_9 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28069), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_90 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28096), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_91 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28125), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_92 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28154), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_93 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28183), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_94 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28212), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_95 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28241), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_96 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28270), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_97 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28299), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_98 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28328), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_99 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(28357), resourceCulture);
            }
        }
    }
}
