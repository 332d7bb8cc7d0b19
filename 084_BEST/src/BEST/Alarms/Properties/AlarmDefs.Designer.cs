#pragma warning disable 1591

namespace BEST.Alarms.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class AlarmDefs {
        
        private static global::System.Resources.ResourceManager cachedResourceManager;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal AlarmDefs() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(cachedResourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BEST.Alarms.Properties.AlarmDefs", typeof(AlarmDefs).Assembly);
                    cachedResourceManager = temp;
                }
                return cachedResourceManager;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ALARM_0 {
            get {
                return ResourceManager.GetString("ALARM_0", resourceCulture);
            }
        }
        
        public static string ALARM_1 {
            get {
                return ResourceManager.GetString("ALARM_1", resourceCulture);
            }
        }
        
        public static string ALARM_10 {
            get {
                return ResourceManager.GetString("ALARM_10", resourceCulture);
            }
        }
        
        public static string ALARM_1000 {
            get {
                return ResourceManager.GetString("ALARM_1000", resourceCulture);
            }
        }
        
        public static string ALARM_1001 {
            get {
                return ResourceManager.GetString("ALARM_1001", resourceCulture);
            }
        }
        
        public static string ALARM_102 {
            get {
                return ResourceManager.GetString("ALARM_102", resourceCulture);
            }
        }
        
        public static string ALARM_103 {
            get {
                return ResourceManager.GetString("ALARM_103", resourceCulture);
            }
        }
        
        public static string ALARM_104 {
            get {
                return ResourceManager.GetString("ALARM_104", resourceCulture);
            }
        }
        
        public static string ALARM_105 {
            get {
                return ResourceManager.GetString("ALARM_105", resourceCulture);
            }
        }
        
        public static string ALARM_106 {
            get {
                return ResourceManager.GetString("ALARM_106", resourceCulture);
            }
        }
        
        public static string ALARM_107 {
            get {
                return ResourceManager.GetString("ALARM_107", resourceCulture);
            }
        }
        
        public static string ALARM_11 {
            get {
                return ResourceManager.GetString("ALARM_11", resourceCulture);
            }
        }
        
        public static string ALARM_1100 {
            get {
                return ResourceManager.GetString("ALARM_1100", resourceCulture);
            }
        }
        
        public static string ALARM_114 {
            get {
                return ResourceManager.GetString("ALARM_114", resourceCulture);
            }
        }
        
        public static string ALARM_115 {
            get {
                return ResourceManager.GetString("ALARM_115", resourceCulture);
            }
        }
        
        public static string ALARM_12 {
            get {
                return ResourceManager.GetString("ALARM_12", resourceCulture);
            }
        }
        
        public static string ALARM_1200 {
            get {
                return ResourceManager.GetString("ALARM_1200", resourceCulture);
            }
        }
        
        public static string ALARM_122 {
            get {
                return ResourceManager.GetString("ALARM_122", resourceCulture);
            }
        }
        
        public static string ALARM_123 {
            get {
                return ResourceManager.GetString("ALARM_123", resourceCulture);
            }
        }
        
        public static string ALARM_124 {
            get {
                return ResourceManager.GetString("ALARM_124", resourceCulture);
            }
        }
        
        public static string ALARM_125 {
            get {
                return ResourceManager.GetString("ALARM_125", resourceCulture);
            }
        }
        
        public static string ALARM_126 {
            get {
                return ResourceManager.GetString("ALARM_126", resourceCulture);
            }
        }
        
        public static string ALARM_127 {
            get {
                return ResourceManager.GetString("ALARM_127", resourceCulture);
            }
        }
        
        public static string ALARM_128 {
            get {
                return ResourceManager.GetString("ALARM_128", resourceCulture);
            }
        }
        
        public static string ALARM_129 {
            get {
                return ResourceManager.GetString("ALARM_129", resourceCulture);
            }
        }
        
        public static string ALARM_13 {
            get {
                return ResourceManager.GetString("ALARM_13", resourceCulture);
            }
        }
        
        public static string ALARM_14 {
            get {
                return ResourceManager.GetString("ALARM_14", resourceCulture);
            }
        }
        
        public static string ALARM_15 {
            get {
                return ResourceManager.GetString("ALARM_15", resourceCulture);
            }
        }
        
        public static string ALARM_16 {
            get {
                return ResourceManager.GetString("ALARM_16", resourceCulture);
            }
        }
        
        public static string ALARM_17 {
            get {
                return ResourceManager.GetString("ALARM_17", resourceCulture);
            }
        }
        
        public static string ALARM_18 {
            get {
                return ResourceManager.GetString("ALARM_18", resourceCulture);
            }
        }
        
        public static string ALARM_19 {
            get {
                return ResourceManager.GetString("ALARM_19", resourceCulture);
            }
        }
        
        public static string ALARM_2 {
            get {
                return ResourceManager.GetString("ALARM_2", resourceCulture);
            }
        }
        
        public static string ALARM_20 {
            get {
                return ResourceManager.GetString("ALARM_20", resourceCulture);
            }
        }
        
        public static string ALARM_201 {
            get {
                return ResourceManager.GetString("ALARM_201", resourceCulture);
            }
        }
        
        public static string ALARM_203 {
            get {
                return ResourceManager.GetString("ALARM_203", resourceCulture);
            }
        }
        
        public static string ALARM_204 {
            get {
                return ResourceManager.GetString("ALARM_204", resourceCulture);
            }
        }
        
        public static string ALARM_205 {
            get {
                return ResourceManager.GetString("ALARM_205", resourceCulture);
            }
        }
        
        public static string ALARM_206 {
            get {
                return ResourceManager.GetString("ALARM_206", resourceCulture);
            }
        }
        
        public static string ALARM_207 {
            get {
                return ResourceManager.GetString("ALARM_207", resourceCulture);
            }
        }
        
        public static string ALARM_208 {
            get {
                return ResourceManager.GetString("ALARM_208", resourceCulture);
            }
        }
        
        public static string ALARM_209 {
            get {
                return ResourceManager.GetString("ALARM_209", resourceCulture);
            }
        }
        
        public static string ALARM_21 {
            get {
                return ResourceManager.GetString("ALARM_21", resourceCulture);
            }
        }
        
        public static string ALARM_210 {
            get {
                return ResourceManager.GetString("ALARM_210", resourceCulture);
            }
        }
        
        public static string ALARM_212 {
            get {
                return ResourceManager.GetString("ALARM_212", resourceCulture);
            }
        }
        
        public static string ALARM_213 {
            get {
                return ResourceManager.GetString("ALARM_213", resourceCulture);
            }
        }
        
        public static string ALARM_214 {
            get {
                return ResourceManager.GetString("ALARM_214", resourceCulture);
            }
        }
        
        public static string ALARM_215 {
            get {
                return ResourceManager.GetString("ALARM_215", resourceCulture);
            }
        }
        
        public static string ALARM_217 {
            get {
                return ResourceManager.GetString("ALARM_217", resourceCulture);
            }
        }
        
        public static string ALARM_219 {
            get {
                return ResourceManager.GetString("ALARM_219", resourceCulture);
            }
        }
        
        public static string ALARM_22 {
            get {
                return ResourceManager.GetString("ALARM_22", resourceCulture);
            }
        }
        
        public static string ALARM_220 {
            get {
                return ResourceManager.GetString("ALARM_220", resourceCulture);
            }
        }
        
        public static string ALARM_222 {
            get {
                return ResourceManager.GetString("ALARM_222", resourceCulture);
            }
        }
        
        public static string ALARM_223 {
            get {
                return ResourceManager.GetString("ALARM_223", resourceCulture);
            }
        }
        
        public static string ALARM_224 {
            get {
                return ResourceManager.GetString("ALARM_224", resourceCulture);
            }
        }
        
        public static string ALARM_225 {
            get {
                return ResourceManager.GetString("ALARM_225", resourceCulture);
            }
        }
        
        public static string ALARM_226 {
            get {
                return ResourceManager.GetString("ALARM_226", resourceCulture);
            }
        }
        
        public static string ALARM_229 {
            get {
                return ResourceManager.GetString("ALARM_229", resourceCulture);
            }
        }
        
        public static string ALARM_23 {
            get {
                return ResourceManager.GetString("ALARM_23", resourceCulture);
            }
        }
        
        public static string ALARM_24 {
            get {
                return ResourceManager.GetString("ALARM_24", resourceCulture);
            }
        }
        
        public static string ALARM_249 {
            get {
                return ResourceManager.GetString("ALARM_249", resourceCulture);
            }
        }
        
        public static string ALARM_25 {
            get {
                return ResourceManager.GetString("ALARM_25", resourceCulture);
            }
        }
        
        public static string ALARM_250 {
            get {
                return ResourceManager.GetString("ALARM_250", resourceCulture);
            }
        }
        
        public static string ALARM_2500 {
            get {
                return ResourceManager.GetString("ALARM_2500", resourceCulture);
            }
        }
        
        public static string ALARM_253 {
            get {
                return ResourceManager.GetString("ALARM_253", resourceCulture);
            }
        }
        
        public static string ALARM_26 {
            get {
                return ResourceManager.GetString("ALARM_26", resourceCulture);
            }
        }
        
        public static string ALARM_264 {
            get {
                return ResourceManager.GetString("ALARM_264", resourceCulture);
            }
        }
        
        public static string ALARM_265 {
            get {
                return ResourceManager.GetString("ALARM_265", resourceCulture);
            }
        }
        
        public static string ALARM_266 {
            get {
                return ResourceManager.GetString("ALARM_266", resourceCulture);
            }
        }
        
        public static string ALARM_267 {
            get {
                return ResourceManager.GetString("ALARM_267", resourceCulture);
            }
        }
        
        public static string ALARM_268 {
            get {
                return ResourceManager.GetString("ALARM_268", resourceCulture);
            }
        }
        
        public static string ALARM_269 {
            get {
                return ResourceManager.GetString("ALARM_269", resourceCulture);
            }
        }
        
        public static string ALARM_27 {
            get {
                return ResourceManager.GetString("ALARM_27", resourceCulture);
            }
        }
        
        public static string ALARM_28 {
            get {
                return ResourceManager.GetString("ALARM_28", resourceCulture);
            }
        }
        
        public static string ALARM_29 {
            get {
                return ResourceManager.GetString("ALARM_29", resourceCulture);
            }
        }
        
        public static string ALARM_3 {
            get {
                return ResourceManager.GetString("ALARM_3", resourceCulture);
            }
        }
        
        public static string ALARM_30 {
            get {
                return ResourceManager.GetString("ALARM_30", resourceCulture);
            }
        }
        
        public static string ALARM_3001 {
            get {
                return ResourceManager.GetString("ALARM_3001", resourceCulture);
            }
        }
        
        public static string ALARM_3002 {
            get {
                return ResourceManager.GetString("ALARM_3002", resourceCulture);
            }
        }
        
        public static string ALARM_3003 {
            get {
                return ResourceManager.GetString("ALARM_3003", resourceCulture);
            }
        }
        
        public static string ALARM_3004 {
            get {
                return ResourceManager.GetString("ALARM_3004", resourceCulture);
            }
        }
        
        public static string ALARM_3005 {
            get {
                return ResourceManager.GetString("ALARM_3005", resourceCulture);
            }
        }
        
        public static string ALARM_3006 {
            get {
                return ResourceManager.GetString("ALARM_3006", resourceCulture);
            }
        }
        
        public static string ALARM_3007 {
            get {
                return ResourceManager.GetString("ALARM_3007", resourceCulture);
            }
        }
        
        public static string ALARM_3008 {
            get {
                return ResourceManager.GetString("ALARM_3008", resourceCulture);
            }
        }
        
        public static string ALARM_3010 {
            get {
                return ResourceManager.GetString("ALARM_3010", resourceCulture);
            }
        }
        
        public static string ALARM_3011 {
            get {
                return ResourceManager.GetString("ALARM_3011", resourceCulture);
            }
        }
        
        public static string ALARM_3020 {
            get {
                return ResourceManager.GetString("ALARM_3020", resourceCulture);
            }
        }
        
        public static string ALARM_3022 {
            get {
                return ResourceManager.GetString("ALARM_3022", resourceCulture);
            }
        }
        
        public static string ALARM_3024 {
            get {
                return ResourceManager.GetString("ALARM_3024", resourceCulture);
            }
        }
        
        public static string ALARM_3025 {
            get {
                return ResourceManager.GetString("ALARM_3025", resourceCulture);
            }
        }
        
        public static string ALARM_3026 {
            get {
                return ResourceManager.GetString("ALARM_3026", resourceCulture);
            }
        }
        
        public static string ALARM_3027 {
            get {
                return ResourceManager.GetString("ALARM_3027", resourceCulture);
            }
        }
        
        public static string ALARM_303 {
            get {
                return ResourceManager.GetString("ALARM_303", resourceCulture);
            }
        }
        
        public static string ALARM_3030 {
            get {
                return ResourceManager.GetString("ALARM_3030", resourceCulture);
            }
        }
        
        public static string ALARM_3031 {
            get {
                return ResourceManager.GetString("ALARM_3031", resourceCulture);
            }
        }
        
        public static string ALARM_3032 {
            get {
                return ResourceManager.GetString("ALARM_3032", resourceCulture);
            }
        }
        
        public static string ALARM_304 {
            get {
                return ResourceManager.GetString("ALARM_304", resourceCulture);
            }
        }
        
        public static string ALARM_305 {
            get {
                return ResourceManager.GetString("ALARM_305", resourceCulture);
            }
        }
        
        public static string ALARM_306 {
            get {
                return ResourceManager.GetString("ALARM_306", resourceCulture);
            }
        }
        
        public static string ALARM_307 {
            get {
                return ResourceManager.GetString("ALARM_307", resourceCulture);
            }
        }
        
        public static string ALARM_31 {
            get {
                return ResourceManager.GetString("ALARM_31", resourceCulture);
            }
        }
        
        public static string ALARM_316 {
            get {
                return ResourceManager.GetString("ALARM_316", resourceCulture);
            }
        }
        
        public static string ALARM_317 {
            get {
                return ResourceManager.GetString("ALARM_317", resourceCulture);
            }
        }
        
        public static string ALARM_318 {
            get {
                return ResourceManager.GetString("ALARM_318", resourceCulture);
            }
        }
        
        public static string ALARM_319 {
            get {
                return ResourceManager.GetString("ALARM_319", resourceCulture);
            }
        }
        
        public static string ALARM_32 {
            get {
                return ResourceManager.GetString("ALARM_32", resourceCulture);
            }
        }
        
        public static string ALARM_33 {
            get {
                return ResourceManager.GetString("ALARM_33", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
