#pragma warning disable 1591

namespace BEST.Alarms.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AlarmDefs {
        
        public static string ALARMDETAIL_316 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9256), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_317 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9287), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_3303 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9318), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_3400 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9351), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_3411 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9384), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_3431 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9417), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_4000 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9450), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_4001 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9483), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_401 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9516), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_402 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9547), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_403 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9578), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_405 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9609), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_406 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9640), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_407 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9671), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_408 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9702), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_409 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9733), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_410 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9764), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_411 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9795), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_412 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9826), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_420 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9857), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_4202 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9888), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_422 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9921), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_4220 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9952), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_4221 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(9985), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_424 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10018), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_427 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10049), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_429 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10080), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_430 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10111), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_4302 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10142), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5001 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10175), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_510 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10208), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_513 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10239), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5802 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10270), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5803 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10303), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5810 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10336), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5811 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10369), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5812 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10402), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5851 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10435), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5852 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10468), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5853 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10501), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5854 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10534), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_5855 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10567), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_603 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10600), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_604 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10631), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_605 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10662), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_610 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10693), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_624 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10724), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_625 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10755), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_629 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10786), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6304 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10817), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6305 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10850), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6602 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10883), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6603 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10916), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6810 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10949), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6811 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(10982), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6812 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11015), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6813 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11048), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6815 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11081), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6816 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11114), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6850 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11147), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6851 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11180), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_6900 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11213), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_7304 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11246), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_7307 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11279), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_7308 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11312), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_7404 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11345), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_7511 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11378), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_7584 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11411), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_829 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11444), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_8301 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11475), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_8302 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11508), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_8580 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11541), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_8581 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11574), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_8582 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11607), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_8583 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11640), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_864 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11673), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_865 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11704), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_866 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11735), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_868 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11766), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_869 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11797), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_873 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11828), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_9 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11859), resourceCulture);
            }
        }
        
        public static string ALARMDETAIL_994 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11886), resourceCulture);
            }
        }
        
        public static string CAUSE_1 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11917), resourceCulture);
            }
        }
        
        public static string CAUSE_10 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11932), resourceCulture);
            }
        }
        
        public static string CAUSE_100 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11949), resourceCulture);
            }
        }
        
        public static string CAUSE_1008 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11968), resourceCulture);
            }
        }
        
        public static string CAUSE_1009 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(11989), resourceCulture);
            }
        }
        
        public static string CAUSE_101 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12010), resourceCulture);
            }
        }
        
        public static string CAUSE_102 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12029), resourceCulture);
            }
        }
        
        public static string CAUSE_103 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12048), resourceCulture);
            }
        }
        
        public static string CAUSE_104 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12067), resourceCulture);
            }
        }
        
        public static string CAUSE_105 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12086), resourceCulture);
            }
        }
        
        public static string CAUSE_106 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12105), resourceCulture);
            }
        }
        
        public static string CAUSE_107 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12124), resourceCulture);
            }
        }
        
        public static string CAUSE_108 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12143), resourceCulture);
            }
        }
        
        public static string CAUSE_109 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12162), resourceCulture);
            }
        }
        
        public static string CAUSE_1099 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12181), resourceCulture);
            }
        }
        
        public static string CAUSE_11 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12202), resourceCulture);
            }
        }
        
        public static string CAUSE_110 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12219), resourceCulture);
            }
        }
        
        public static string CAUSE_111 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12238), resourceCulture);
            }
        }
        
        public static string CAUSE_112 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12257), resourceCulture);
            }
        }
        
        public static string CAUSE_113 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12276), resourceCulture);
            }
        }
        
        public static string CAUSE_114 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12295), resourceCulture);
            }
        }
        
        public static string CAUSE_115 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12314), resourceCulture);
            }
        }
        
        public static string CAUSE_116 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12333), resourceCulture);
            }
        }
        
        public static string CAUSE_117 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12352), resourceCulture);
            }
        }
        
        public static string CAUSE_118 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12371), resourceCulture);
            }
        }
        
        public static string CAUSE_119 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(12390), resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
