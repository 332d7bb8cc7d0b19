namespace BEST.Alarms.Properties {
    using App.Buffers;

    public partial class AlarmDefs {
        
        public static string DIAGNOSTICS_303 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23216), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_304 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23247), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_305 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23278), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_306 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23309), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_307 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23340), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_308 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23371), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_309 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23402), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_31 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23433), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_310 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23462), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_311 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23493), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_312 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23524), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_313 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23555), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_314 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23586), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_315 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23617), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_316 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23648), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_317 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23679), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_318 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23710), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_319 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23741), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_32 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23772), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_320 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23801), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_321 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23832), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_322 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23863), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_323 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23894), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_324 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23925), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_325 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23956), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_326 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(23987), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_327 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24018), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_328 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24049), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_329 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24080), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_33 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24111), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_330 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24140), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_331 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24171), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_332 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24202), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_333 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24233), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_334 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24264), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_335 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24295), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_336 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24326), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_337 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24357), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_338 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24388), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_339 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24419), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_34 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24450), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_340 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24479), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_341 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24510), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_342 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24541), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_343 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24572), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_344 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24603), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_345 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24634), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_346 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24665), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_347 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24696), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_348 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24727), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_349 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24758), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_35 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24789), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_350 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24818), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_351 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24849), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_352 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24880), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_353 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24911), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_354 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24942), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_355 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(24973), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_356 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25004), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_357 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25035), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_358 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25066), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_359 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25097), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_36 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25128), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_360 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25157), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_361 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25188), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_362 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25219), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_363 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25250), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_364 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25281), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_365 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25312), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_366 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25343), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_367 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25374), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_368 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25405), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_369 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25436), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_37 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25467), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_370 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25496), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_371 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25527), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_372 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25558), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_373 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25589), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_374 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25620), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_375 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25651), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_376 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25682), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_377 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25713), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_378 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25744), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_379 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25775), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_38 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25806), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_39 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25835), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_4 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25864), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_40 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25891), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_41 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25920), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_42 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25949), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_43 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(25978), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_44 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26007), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_45 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26036), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_46 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26065), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_47 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26094), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_48 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26123), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_49 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26152), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_5 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26181), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_50 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26208), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_51 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26237), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_52 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26266), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_53 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26295), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_54 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26324), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_55 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26353), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_56 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26382), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_57 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26411), resourceCulture);
            }
        }
        
        public static string DIAGNOSTICS_58 {
            get {
                return ResourceManager.GetString(ResourceStringTable.ReadString(26440), resourceCulture);
            }
        }
    }
}
