namespace BEST.Alarms.Properties {
    public partial class AlarmDefs {
        
        public static string ALARM_571 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4295), resourceCulture);
            }
        }

        public static string ALARM_5710 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4314), resourceCulture);
            }
        }
        
        public static string ALARM_5711 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4335), resourceCulture);
            }
        }
        
        public static string ALARM_572 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4356), resourceCulture);
            }
        }
        
        public static string ALARM_573 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4375), resourceCulture);
            }
        }
        
        public static string ALARM_574 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4394), resourceCulture);
            }
        }
        
        public static string ALARM_575 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4413), resourceCulture);
            }
        }
        
        public static string ALARM_577 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4432), resourceCulture);
            }
        }
        
        public static string ALARM_578 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4451), resourceCulture);
            }
        }
        
        public static string ALARM_579 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4470), resourceCulture);
            }
        }
        
        public static string ALARM_580 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4489), resourceCulture);
            }
        }
        
        public static string ALARM_5802 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4508), resourceCulture);
            }
        }
        
        public static string ALARM_5803 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4529), resourceCulture);
            }
        }
        
        public static string ALARM_581 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4550), resourceCulture);
            }
        }
        
        public static string ALARM_5810 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4569), resourceCulture);
            }
        }
        
        public static string ALARM_5811 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4590), resourceCulture);
            }
        }
        
        public static string ALARM_5812 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4611), resourceCulture);
            }
        }
        
        public static string ALARM_582 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4632), resourceCulture);
            }
        }
        
        public static string ALARM_5820 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4651), resourceCulture);
            }
        }
        
        public static string ALARM_5821 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4672), resourceCulture);
            }
        }
        
        public static string ALARM_5822 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4693), resourceCulture);
            }
        }
        
        public static string ALARM_583 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4714), resourceCulture);
            }
        }
        
        public static string ALARM_584 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4733), resourceCulture);
            }
        }
        
        public static string ALARM_585 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4752), resourceCulture);
            }
        }
        
        public static string ALARM_5851 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4771), resourceCulture);
            }
        }
        
        public static string ALARM_5852 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4792), resourceCulture);
            }
        }
        
        public static string ALARM_5853 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4813), resourceCulture);
            }
        }
        
        public static string ALARM_5854 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4834), resourceCulture);
            }
        }
        
        public static string ALARM_5855 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4855), resourceCulture);
            }
        }
        
        public static string ALARM_586 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4876), resourceCulture);
            }
        }
        
        public static string ALARM_587 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4895), resourceCulture);
            }
        }
        
        public static string ALARM_588 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4914), resourceCulture);
            }
        }
        
        public static string ALARM_589 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4933), resourceCulture);
            }
        }
        
        public static string ALARM_590 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4952), resourceCulture);
            }
        }
        
        public static string ALARM_5900 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4971), resourceCulture);
            }
        }
        
        public static string ALARM_591 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(4992), resourceCulture);
            }
        }
        
        public static string ALARM_592 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5011), resourceCulture);
            }
        }
        
        public static string ALARM_593 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5030), resourceCulture);
            }
        }
        
        public static string ALARM_594 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5049), resourceCulture);
            }
        }
        
        public static string ALARM_595 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5068), resourceCulture);
            }
        }
        
        public static string ALARM_596 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5087), resourceCulture);
            }
        }
        
        public static string ALARM_597 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5106), resourceCulture);
            }
        }
        
        public static string ALARM_599 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5125), resourceCulture);
            }
        }
        
        public static string ALARM_6 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5144), resourceCulture);
            }
        }
        
        public static string ALARM_600 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5159), resourceCulture);
            }
        }
        
        public static string ALARM_601 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5178), resourceCulture);
            }
        }
        
        public static string ALARM_602 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5197), resourceCulture);
            }
        }
        
        public static string ALARM_603 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5216), resourceCulture);
            }
        }
        
        public static string ALARM_604 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5235), resourceCulture);
            }
        }
        
        public static string ALARM_605 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5254), resourceCulture);
            }
        }
        
        public static string ALARM_606 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5273), resourceCulture);
            }
        }
        
        public static string ALARM_607 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5292), resourceCulture);
            }
        }
        
        public static string ALARM_608 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5311), resourceCulture);
            }
        }
        
        public static string ALARM_609 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5330), resourceCulture);
            }
        }
        
        public static string ALARM_610 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5349), resourceCulture);
            }
        }
        
        public static string ALARM_6100 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5368), resourceCulture);
            }
        }
        
        public static string ALARM_6101 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5389), resourceCulture);
            }
        }
        
        public static string ALARM_611 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5410), resourceCulture);
            }
        }
        
        public static string ALARM_612 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5429), resourceCulture);
            }
        }
        
        public static string ALARM_613 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5448), resourceCulture);
            }
        }
        
        public static string ALARM_620 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5467), resourceCulture);
            }
        }

        public static string ALARM_623 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5486), resourceCulture);
            }
        }

        public static string ALARM_624 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5505), resourceCulture);
            }
        }

        public static string ALARM_625 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5524), resourceCulture);
            }
        }

        public static string ALARM_626 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5543), resourceCulture);
            }
        }

        public static string ALARM_627 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5562), resourceCulture);
            }
        }

        public static string ALARM_628 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5581), resourceCulture);
            }
        }

        public static string ALARM_629 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5600), resourceCulture);
            }
        }

        public static string ALARM_6303 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5619), resourceCulture);
            }
        }

        public static string ALARM_6304 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5640), resourceCulture);
            }
        }

        public static string ALARM_6305 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5661), resourceCulture);
            }
        }

        public static string ALARM_6601 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5682), resourceCulture);
            }
        }

        public static string ALARM_6602 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5703), resourceCulture);
            }
        }

        public static string ALARM_6603 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5724), resourceCulture);
            }
        }

        public static string ALARM_6700 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5745), resourceCulture);
            }
        }

        public static string ALARM_6701 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5766), resourceCulture);
            }
        }

        public static string ALARM_6702 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5787), resourceCulture);
            }
        }

        public static string ALARM_6703 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5808), resourceCulture);
            }
        }

        public static string ALARM_6810 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5829), resourceCulture);
            }
        }

        public static string ALARM_6811 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5850), resourceCulture);
            }
        }

        public static string ALARM_6812 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5871), resourceCulture);
            }
        }

        public static string ALARM_6813 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5892), resourceCulture);
            }
        }

        public static string ALARM_6814 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5913), resourceCulture);
            }
        }

        public static string ALARM_6815 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5934), resourceCulture);
            }
        }

        public static string ALARM_6816 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5955), resourceCulture);
            }
        }

        public static string ALARM_6820 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5976), resourceCulture);
            }
        }

        public static string ALARM_6850 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(5997), resourceCulture);
            }
        }

        public static string ALARM_6851 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6018), resourceCulture);
            }
        }

        public static string ALARM_6900 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6039), resourceCulture);
            }
        }
        
        public static string ALARM_6901 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6060), resourceCulture);
            }
        }
        
        public static string ALARM_6902 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6081), resourceCulture);
            }
        }
        
        public static string ALARM_7 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6102), resourceCulture);
            }
        }
        
        public static string ALARM_701 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6117), resourceCulture);
            }
        }
        
        public static string ALARM_702 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6136), resourceCulture);
            }
        }
        
        public static string ALARM_703 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6155), resourceCulture);
            }
        }
        
        public static string ALARM_704 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6174), resourceCulture);
            }
        }
        
        public static string ALARM_705 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6193), resourceCulture);
            }
        }
        
        public static string ALARM_706 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6212), resourceCulture);
            }
        }
        
        public static string ALARM_707 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6231), resourceCulture);
            }
        }
        
        public static string ALARM_7300 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6250), resourceCulture);
            }
        }
        
        public static string ALARM_7301 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6271), resourceCulture);
            }
        }
        
        public static string ALARM_7302 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6292), resourceCulture);
            }
        }
        
        public static string ALARM_7303 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6313), resourceCulture);
            }
        }
        
        public static string ALARM_7304 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6334), resourceCulture);
            }
        }
        
        public static string ALARM_7305 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6355), resourceCulture);
            }
        }
        
        public static string ALARM_7307 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6376), resourceCulture);
            }
        }
        
        public static string ALARM_7308 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6397), resourceCulture);
            }
        }
        
        public static string ALARM_7320 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6418), resourceCulture);
            }
        }
        
        public static string ALARM_7401 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6439), resourceCulture);
            }
        }
        
        public static string ALARM_7402 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6460), resourceCulture);
            }
        }
        
        public static string ALARM_7403 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6481), resourceCulture);
            }
        }
        
        public static string ALARM_7404 {
            get {
                return ResourceManager.GetString(App.Buffers.ResourceStringTable.ReadString(6502), resourceCulture);
            }
        }
    }
}
