namespace BEST.Alarms.Properties {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Эти классы были автоматически созданы классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    public partial class AlarmDefs {

        public static string ALARM_3300 {
            get {
                return ResourceManager.GetString("ALARM_3300", resourceCulture);
            }
        }
        
        public static string ALARM_3302 {
            get {
                return ResourceManager.GetString("ALARM_3302", resourceCulture);
            }
        }

        public static string ALARM_3303 {
            get {
                return ResourceManager.GetString("ALARM_3303", resourceCulture);
            }
        }

        public static string ALARM_3310 {
            get {
                return ResourceManager.GetString("ALARM_3310", resourceCulture);
            }
        }

        public static string ALARM_3331 {
            get {
                return ResourceManager.GetString("ALARM_3331", resourceCulture);
            }
        }

        public static string ALARM_34 {
            get {
                return ResourceManager.GetString("ALARM_34", resourceCulture);
            }
        }

        public static string ALARM_3400 {
            get {
                return ResourceManager.GetString("ALARM_3400", resourceCulture);
            }
        }

        public static string ALARM_3401 {
            get {
                return ResourceManager.GetString("ALARM_3401", resourceCulture);
            }
        }

        public static string ALARM_3411 {
            get {
                return ResourceManager.GetString("ALARM_3411", resourceCulture);
            }
        }

        public static string ALARM_3412 {
            get {
                return ResourceManager.GetString("ALARM_3412", resourceCulture);
            }
        }

        public static string ALARM_3431 {
            get {
                return ResourceManager.GetString("ALARM_3431", resourceCulture);
            }
        }

        public static string ALARM_35 {
            get {
                return ResourceManager.GetString("ALARM_35", resourceCulture);
            }
        }

        public static string ALARM_3500 {
            get {
                return ResourceManager.GetString("ALARM_3500", resourceCulture);
            }
        }

        public static string ALARM_3501 {
            get {
                return ResourceManager.GetString("ALARM_3501", resourceCulture);
            }
        }

        public static string ALARM_3502 {
            get {
                return ResourceManager.GetString("ALARM_3502", resourceCulture);
            }
        }

        public static string ALARM_3503 {
            get {
                return ResourceManager.GetString("ALARM_3503", resourceCulture);
            }
        }

        public static string ALARM_3504 {
            get {
                return ResourceManager.GetString("ALARM_3504", resourceCulture);
            }
        }

        public static string ALARM_3505 {
            get {
                return ResourceManager.GetString("ALARM_3505", resourceCulture);
            }
        }

        public static string ALARM_3520 {
            get {
                return ResourceManager.GetString("ALARM_3520", resourceCulture);
            }
        }

        public static string ALARM_36 {
            get {
                return ResourceManager.GetString("ALARM_36", resourceCulture);
            }
        }

        public static string ALARM_37 {
            get {
                return ResourceManager.GetString("ALARM_37", resourceCulture);
            }
        }

        public static string ALARM_38 {
            get {
                return ResourceManager.GetString("ALARM_38", resourceCulture);
            }
        }

        public static string ALARM_39 {
            get {
                return ResourceManager.GetString("ALARM_39", resourceCulture);
            }
        }

        public static string ALARM_4 {
            get {
                return ResourceManager.GetString("ALARM_4", resourceCulture);
            }
        }

        public static string ALARM_40 {
            get {
                return ResourceManager.GetString("ALARM_40", resourceCulture);
            }
        }

        public static string ALARM_4000 {
            get {
                return ResourceManager.GetString("ALARM_4000", resourceCulture);
            }
        }

        public static string ALARM_4001 {
            get {
                return ResourceManager.GetString("ALARM_4001", resourceCulture);
            }
        }

        public static string ALARM_4002 {
            get {
                return ResourceManager.GetString("ALARM_4002", resourceCulture);
            }
        }

        public static string ALARM_4003 {
            get {
                return ResourceManager.GetString("ALARM_4003", resourceCulture);
            }
        }

        public static string ALARM_401 {
            get {
                return ResourceManager.GetString("ALARM_401", resourceCulture);
            }
        }

        public static string ALARM_402 {
            get {
                return ResourceManager.GetString("ALARM_402", resourceCulture);
            }
        }

        public static string ALARM_403 {
            get {
                return ResourceManager.GetString("ALARM_403", resourceCulture);
            }
        }

        public static string ALARM_404 {
            get {
                return ResourceManager.GetString("ALARM_404", resourceCulture);
            }
        }

        public static string ALARM_405 {
            get {
                return ResourceManager.GetString("ALARM_405", resourceCulture);
            }
        }

        public static string ALARM_406 {
            get {
                return ResourceManager.GetString("ALARM_406", resourceCulture);
            }
        }

        public static string ALARM_407 {
            get {
                return ResourceManager.GetString("ALARM_407", resourceCulture);
            }
        }

        public static string ALARM_408 {
            get {
                return ResourceManager.GetString("ALARM_408", resourceCulture);
            }
        }

        public static string ALARM_409 {
            get {
                return ResourceManager.GetString("ALARM_409", resourceCulture);
            }
        }

        public static string ALARM_41 {
            get {
                return ResourceManager.GetString("ALARM_41", resourceCulture);
            }
        }

        public static string ALARM_410 {
            get {
                return ResourceManager.GetString("ALARM_410", resourceCulture);
            }
        }

        public static string ALARM_411 {
            get {
                return ResourceManager.GetString("ALARM_411", resourceCulture);
            }
        }

        public static string ALARM_412 {
            get {
                return ResourceManager.GetString("ALARM_412", resourceCulture);
            }
        }

        public static string ALARM_414 {
            get {
                return ResourceManager.GetString("ALARM_414", resourceCulture);
            }
        }

        public static string ALARM_418 {
            get {
                return ResourceManager.GetString("ALARM_418", resourceCulture);
            }
        }

        public static string ALARM_42 {
            get {
                return ResourceManager.GetString("ALARM_42", resourceCulture);
            }
        }

        public static string ALARM_420 {
            get {
                return ResourceManager.GetString("ALARM_420", resourceCulture);
            }
        }

        public static string ALARM_4201 {
            get {
                return ResourceManager.GetString("ALARM_4201", resourceCulture);
            }
        }

        public static string ALARM_4202 {
            get {
                return ResourceManager.GetString("ALARM_4202", resourceCulture);
            }
        }

        public static string ALARM_421 {
            get {
                return ResourceManager.GetString("ALARM_421", resourceCulture);
            }
        }

        public static string ALARM_422 {
            get {
                return ResourceManager.GetString("ALARM_422", resourceCulture);
            }
        }

        public static string ALARM_4220 {
            get {
                return ResourceManager.GetString("ALARM_4220", resourceCulture);
            }
        }

        public static string ALARM_4221 {
            get {
                return ResourceManager.GetString("ALARM_4221", resourceCulture);
            }
        }

        public static string ALARM_424 {
            get {
                return ResourceManager.GetString("ALARM_424", resourceCulture);
            }
        }

        public static string ALARM_427 {
            get {
                return ResourceManager.GetString("ALARM_427", resourceCulture);
            }
        }

        public static string ALARM_429 {
            get {
                return ResourceManager.GetString("ALARM_429", resourceCulture);
            }
        }

        public static string ALARM_43 {
            get {
                return ResourceManager.GetString("ALARM_43", resourceCulture);
            }
        }

        public static string ALARM_430 {
            get {
                return ResourceManager.GetString("ALARM_430", resourceCulture);
            }
        }

        public static string ALARM_4301 {
            get {
                return ResourceManager.GetString("ALARM_4301", resourceCulture);
            }
        }

        public static string ALARM_4302 {
            get {
                return ResourceManager.GetString("ALARM_4302", resourceCulture);
            }
        }

        public static string ALARM_433 {
            get {
                return ResourceManager.GetString("ALARM_433", resourceCulture);
            }
        }

        public static string ALARM_434 {
            get {
                return ResourceManager.GetString("ALARM_434", resourceCulture);
            }
        }

        public static string ALARM_44 {
            get {
                return ResourceManager.GetString("ALARM_44", resourceCulture);
            }
        }

        public static string ALARM_45 {
            get {
                return ResourceManager.GetString("ALARM_45", resourceCulture);
            }
        }

        public static string ALARM_5 {
            get {
                return ResourceManager.GetString("ALARM_5", resourceCulture);
            }
        }

        public static string ALARM_500 {
            get {
                return ResourceManager.GetString("ALARM_500", resourceCulture);
            }
        }

        public static string ALARM_5000 {
            get {
                return ResourceManager.GetString("ALARM_5000", resourceCulture);
            }
        }

        public static string ALARM_5001 {
            get {
                return ResourceManager.GetString("ALARM_5001", resourceCulture);
            }
        }

        public static string ALARM_5002 {
            get {
                return ResourceManager.GetString("ALARM_5002", resourceCulture);
            }
        }

        public static string ALARM_5003 {
            get {
                return ResourceManager.GetString("ALARM_5003", resourceCulture);
            }
        }

        public static string ALARM_5004 {
            get {
                return ResourceManager.GetString("ALARM_5004", resourceCulture);
            }
        }

        public static string ALARM_501 {
            get {
                return ResourceManager.GetString("ALARM_501", resourceCulture);
            }
        }

        public static string ALARM_502 {
            get {
                return ResourceManager.GetString("ALARM_502", resourceCulture);
            }
        }

        public static string ALARM_503 {
            get {
                return ResourceManager.GetString("ALARM_503", resourceCulture);
            }
        }

        public static string ALARM_504 {
            get {
                return ResourceManager.GetString("ALARM_504", resourceCulture);
            }
        }

        public static string ALARM_505 {
            get {
                return ResourceManager.GetString("ALARM_505", resourceCulture);
            }
        }

        public static string ALARM_506 {
            get {
                return ResourceManager.GetString("ALARM_506", resourceCulture);
            }
        }

        public static string ALARM_507 {
            get {
                return ResourceManager.GetString("ALARM_507", resourceCulture);
            }
        }

        public static string ALARM_508 {
            get {
                return ResourceManager.GetString("ALARM_508", resourceCulture);
            }
        }

        public static string ALARM_509 {
            get {
                return ResourceManager.GetString("ALARM_509", resourceCulture);
            }
        }

        public static string ALARM_510 {
            get {
                return ResourceManager.GetString("ALARM_510", resourceCulture);
            }
        }

        public static string ALARM_511 {
            get {
                return ResourceManager.GetString("ALARM_511", resourceCulture);
            }
        }

        public static string ALARM_512 {
            get {
                return ResourceManager.GetString("ALARM_512", resourceCulture);
            }
        }

        public static string ALARM_513 {
            get {
                return ResourceManager.GetString("ALARM_513", resourceCulture);
            }
        }

        public static string ALARM_514 {
            get {
                return ResourceManager.GetString("ALARM_514", resourceCulture);
            }
        }

        public static string ALARM_515 {
            get {
                return ResourceManager.GetString("ALARM_515", resourceCulture);
            }
        }

        public static string ALARM_516 {
            get {
                return ResourceManager.GetString("ALARM_516", resourceCulture);
            }
        }

        public static string ALARM_517 {
            get {
                return ResourceManager.GetString("ALARM_517", resourceCulture);
            }
        }

        public static string ALARM_518 {
            get {
                return ResourceManager.GetString("ALARM_518", resourceCulture);
            }
        }

        public static string ALARM_519 {
            get {
                return ResourceManager.GetString("ALARM_519", resourceCulture);
            }
        }

        public static string ALARM_520 {
            get {
                return ResourceManager.GetString("ALARM_520", resourceCulture);
            }
        }

        public static string ALARM_521 {
            get {
                return ResourceManager.GetString("ALARM_521", resourceCulture);
            }
        }

        public static string ALARM_522 {
            get {
                return ResourceManager.GetString("ALARM_522", resourceCulture);
            }
        }

        public static string ALARM_5300 {
            get {
                return ResourceManager.GetString("ALARM_5300", resourceCulture);
            }
        }

        public static string ALARM_5301 {
            get {
                return ResourceManager.GetString("ALARM_5301", resourceCulture);
            }
        }

        public static string ALARM_5302 {
            get {
                return ResourceManager.GetString("ALARM_5302", resourceCulture);
            }
        }

        public static string ALARM_550 {
            get {
                return ResourceManager.GetString("ALARM_550", resourceCulture);
            }
        }

        public static string ALARM_553 {
            get {
                return ResourceManager.GetString("ALARM_553", resourceCulture);
            }
        }

        public static string ALARM_554 {
            get {
                return ResourceManager.GetString("ALARM_554", resourceCulture);
            }
        }

        public static string ALARM_555 {
            get {
                return ResourceManager.GetString("ALARM_555", resourceCulture);
            }
        }

        public static string ALARM_556 {
            get {
                return ResourceManager.GetString("ALARM_556", resourceCulture);
            }
        }

        public static string ALARM_558 {
            get {
                return ResourceManager.GetString("ALARM_558", resourceCulture);
            }
        }

        public static string ALARM_559 {
            get {
                return ResourceManager.GetString("ALARM_559", resourceCulture);
            }
        }

        public static string ALARM_560 {
            get {
                return ResourceManager.GetString("ALARM_560", resourceCulture);
            }
        }

        public static string ALARM_5600 {
            get {
                return ResourceManager.GetString("ALARM_5600", resourceCulture);
            }
        }

        public static string ALARM_5601 {
            get {
                return ResourceManager.GetString("ALARM_5601", resourceCulture);
            }
        }

        public static string ALARM_561 {
            get {
                return ResourceManager.GetString("ALARM_561", resourceCulture);
            }
        }

        public static string ALARM_562 {
            get {
                return ResourceManager.GetString("ALARM_562", resourceCulture);
            }
        }

        public static string ALARM_564 {
            get {
                return ResourceManager.GetString("ALARM_564", resourceCulture);
            }
        }

        public static string ALARM_565 {
            get {
                return ResourceManager.GetString("ALARM_565", resourceCulture);
            }
        }

        public static string ALARM_568 {
            get {
                return ResourceManager.GetString("ALARM_568", resourceCulture);
            }
        }

        public static string ALARM_570 {
            get {
                return ResourceManager.GetString("ALARM_570", resourceCulture);
            }
        }

        public static string ALARM_5700 {
            get {
                return ResourceManager.GetString("ALARM_5700", resourceCulture);
            }
        }

        public static string ALARM_5701 {
            get {
                return ResourceManager.GetString("ALARM_5701", resourceCulture);
            }
        }
    }
}
