namespace Ixnemex.Dorvatia.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Mapping.Mapping;    

    public partial class BEST_DorvatiaLeLocMappingLibrary: Ixnemex.Dorvatia.Mapping.DORVATIA_MappingLibrary
    {
        /// <summary>
        /// Each method in this class follows one pattern, so a change to one usually applies to
        /// all. The number in the RegisterMapping key, the "_USER.Dorvatia." key in
        /// MappingParameterDependency, and both keys passed to Parameter in the body must stay the
        /// same. If they differ, the method reads one parameter while its attributes declare a
        /// different one.
        /// </summary>
        [RegisterMapping("Dorvatia.8194", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8194",  ItemProperty.ProcessValue)]
        public double ReadRegister8194()
        {
            // C# evaluates arguments left to right, so Parameter.Get runs before
            // Parameter.DisplayFormat. The helper receives the value first and the format second,
            // and swapping them would change what it is given.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8194"), Parameter.DisplayFormat("_USER.Dorvatia.8194")));
        }
        /// <summary>
        /// Key 8195 follows 8194, yet it has its own method: no register is mapped as part of a
        /// range here. A neighbouring register needs a fresh copy of all four keyed strings.
        /// </summary>
        [RegisterMapping("Dorvatia.8195", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8195",  ItemProperty.ProcessValue)]
        public double ReadRegister8195()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8195"), Parameter.DisplayFormat("_USER.Dorvatia.8195")));
        }
        /// <summary>
        /// 8531 begins a run with 8532 and 8533 that sits apart from the 8194 pair. Treat the key
        /// strings, not the method's place in the file, as the reference for a register.
        /// </summary>
        [RegisterMapping("Dorvatia.8531", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8531",  ItemProperty.ProcessValue)]
        public double ReadRegister8531()
        {
            // Both body keys name 8531. An edit that changed only one of them would pair the value
            // of one parameter with the display format of another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8531"), Parameter.DisplayFormat("_USER.Dorvatia.8531")));
        }
        /// <summary>
        /// The method name repeats the number. A second parameterless ReadRegister8532 in any part
        /// of this partial class stops the build, which catches a copy that was duplicated but not
        /// renumbered.
        /// </summary>
        [RegisterMapping("Dorvatia.8532", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8532",  ItemProperty.ProcessValue)]
        public double ReadRegister8532()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8532"), Parameter.DisplayFormat("_USER.Dorvatia.8532")));
        }
        /// <summary>
        /// Attribute arguments must be compile-time constants, which is why every key is written
        /// out as a literal instead of being derived from the method name at run time.
        /// </summary>
        [RegisterMapping("Dorvatia.8533", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8533",  ItemProperty.ProcessValue)]
        public double ReadRegister8533()
        {
            // Worked key: register "Dorvatia.8533" maps to parameter "_USER.Dorvatia.8533", which
            // is the same number with the "_USER." prefix added.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8533"), Parameter.DisplayFormat("_USER.Dorvatia.8533")));
        }
        /// <summary>
        /// 8336 to 8340 form a run of five consecutive keys, mapped by identical bodies that differ
        /// only in the number.
        /// </summary>
        [RegisterMapping("Dorvatia.8336", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8336",  ItemProperty.ProcessValue)]
        public double ReadRegister8336()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8336"), Parameter.DisplayFormat("_USER.Dorvatia.8336")));
        }
        /// <summary>
        /// MappingHelperMethodDependency names the helper as a plain string. Renaming
        /// MapRegisterValueNumericDirect with a refactoring tool updates the call in the body but
        /// not this string.
        /// </summary>
        [RegisterMapping("Dorvatia.8337", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8337",  ItemProperty.ProcessValue)]
        public double ReadRegister8337()
        {
            // Nothing is cached in this class, so each call reads the parameter again through
            // Parameter.Get.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8337"), Parameter.DisplayFormat("_USER.Dorvatia.8337")));
        }
        /// <summary>
        /// The flag on RegisterMapping and the ItemProperty on the parameter dependency are set per
        /// method. Changing one register to another flag or property means editing only this
        /// method's attributes.
        /// </summary>
        [RegisterMapping("Dorvatia.8338", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8338",  ItemProperty.ProcessValue)]
        public double ReadRegister8338()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8338"), Parameter.DisplayFormat("_USER.Dorvatia.8338")));
        }
        /// <summary>
        /// 8339 is the fourth key in the 8336 to 8340 run. Adding a register inside such a run
        /// still means writing a full method, with the key in all four places.
        /// </summary>
        [RegisterMapping("Dorvatia.8339", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8339",  ItemProperty.ProcessValue)]
        public double ReadRegister8339()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8339"), Parameter.DisplayFormat("_USER.Dorvatia.8339")));
        }
        /// <summary>
        /// 8340 ends the run that began at 8336. The next method jumps to 8448, so the numbers are
        /// not contiguous from one method to the next.
        /// </summary>
        [RegisterMapping("Dorvatia.8340", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8340",  ItemProperty.ProcessValue)]
        public double ReadRegister8340()
        {
            // Worked key: ReadRegister8340, "Dorvatia.8340" and "_USER.Dorvatia.8340" all carry
            // 8340.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8340"), Parameter.DisplayFormat("_USER.Dorvatia.8340")));
        }
        /// <summary>
        /// 8448 and 8452 appear here, while 8449, 8450, 8451 and 8453 come further down. Together
        /// they cover 8448 through 8453.
        /// </summary>
        [RegisterMapping("Dorvatia.8448", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8448",  ItemProperty.ProcessValue)]
        public double ReadRegister8448()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8448"), Parameter.DisplayFormat("_USER.Dorvatia.8448")));
        }
        [RegisterMapping("Dorvatia.8452", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8452",  ItemProperty.ProcessValue)]
        public double ReadRegister8452()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8452"), Parameter.DisplayFormat("_USER.Dorvatia.8452")));
        }
        /// <summary>
        /// 15744 and 15745 form a pair outside the 8192 to 9020 band that holds most keys. The
        /// pattern does not change with the size of the number.
        /// </summary>
        [RegisterMapping("Dorvatia.15744", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.15744",  ItemProperty.ProcessValue)]
        public double ReadRegister15744()
        {
            // The key is only text in this code, so five-digit numbers need no padding or other
            // handling. "_USER.Dorvatia.15744" is written out in full like every other key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15744"), Parameter.DisplayFormat("_USER.Dorvatia.15744")));
        }
        [RegisterMapping("Dorvatia.15745", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.15745",  ItemProperty.ProcessValue)]
        public double ReadRegister15745()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.15745"), Parameter.DisplayFormat("_USER.Dorvatia.15745")));
        }
        /// <summary>
        /// 53274, 53275 and 53276 are the largest keys in this part and form a run of three.
        /// </summary>
        [RegisterMapping("Dorvatia.53274", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.53274",  ItemProperty.ProcessValue)]
        public double ReadRegister53274()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53274"), Parameter.DisplayFormat("_USER.Dorvatia.53274")));
        }
        /// <summary>
        /// 53275 sits between 53274 and 53276. Its attributes and body use the same number in all
        /// four places.
        /// </summary>
        [RegisterMapping("Dorvatia.53275", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.53275",  ItemProperty.ProcessValue)]
        public double ReadRegister53275()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53275"), Parameter.DisplayFormat("_USER.Dorvatia.53275")));
        }
        [RegisterMapping("Dorvatia.53276", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.53276",  ItemProperty.ProcessValue)]
        public double ReadRegister53276()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.53276"), Parameter.DisplayFormat("_USER.Dorvatia.53276")));
        }
        /// <summary>
        /// 8192 is the smallest key here, yet it appears after the 53274 run, which shows again
        /// that the file is not ordered by register number.
        /// </summary>
        [RegisterMapping("Dorvatia.8192", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8192",  ItemProperty.ProcessValue)]
        public double ReadRegister8192()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8192"), Parameter.DisplayFormat("_USER.Dorvatia.8192")));
        }
        /// <summary>
        /// Searching for "Dorvatia.8529" finds all four occurrences of this key at once, because
        /// the "_USER." form contains it. That is a quick check that the four strings agree.
        /// </summary>
        [RegisterMapping("Dorvatia.8529", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8529",  ItemProperty.ProcessValue)]
        public double ReadRegister8529()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8529"), Parameter.DisplayFormat("_USER.Dorvatia.8529")));
        }
        /// <summary>
        /// 8453 is the last key in the 8448 to 8453 group. Its neighbours 8448 and 8452 come
        /// earlier, and 8449 to 8451 follow just below.
        /// </summary>
        [RegisterMapping("Dorvatia.8453", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8453",  ItemProperty.ProcessValue)]
        public double ReadRegister8453()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8453"), Parameter.DisplayFormat("_USER.Dorvatia.8453")));
        }
        /// <summary>
        /// 8449, 8450 and 8451 fill the gap between 8448 and 8452, which are mapped in the methods
        /// above.
        /// </summary>
        [RegisterMapping("Dorvatia.8449", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8449",  ItemProperty.ProcessValue)]
        public double ReadRegister8449()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8449"), Parameter.DisplayFormat("_USER.Dorvatia.8449")));
        }
        [RegisterMapping("Dorvatia.8450", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8450",  ItemProperty.ProcessValue)]
        public double ReadRegister8450()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8450"), Parameter.DisplayFormat("_USER.Dorvatia.8450")));
        }
        [RegisterMapping("Dorvatia.8451", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8451",  ItemProperty.ProcessValue)]
        public double ReadRegister8451()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8451"), Parameter.DisplayFormat("_USER.Dorvatia.8451")));
        }
        /// <summary>
        /// The keys from 8961 to 8967 appear in the order 8966, 8961, 8965, 8964, 8967, 8963, and
        /// 8962 does not appear in this class part.
        /// </summary>
        [RegisterMapping("Dorvatia.8966", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8966",  ItemProperty.ProcessValue)]
        public double ReadRegister8966()
        {
            // Like every method here, this one returns in a single expression with no locals. Any
            // added step means first splitting that expression.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8966"), Parameter.DisplayFormat("_USER.Dorvatia.8966")));
        }
        [RegisterMapping("Dorvatia.8961", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8961",  ItemProperty.ProcessValue)]
        public double ReadRegister8961()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8961"), Parameter.DisplayFormat("_USER.Dorvatia.8961")));
        }
        [RegisterMapping("Dorvatia.8965", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8965",  ItemProperty.ProcessValue)]
        public double ReadRegister8965()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8965"), Parameter.DisplayFormat("_USER.Dorvatia.8965")));
        }
        /// <summary>
        /// 8964 comes between 8965 and 8967 in the file even though it is the smaller number.
        /// </summary>
        [RegisterMapping("Dorvatia.8964", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8964",  ItemProperty.ProcessValue)]
        public double ReadRegister8964()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8964"), Parameter.DisplayFormat("_USER.Dorvatia.8964")));
        }
        [RegisterMapping("Dorvatia.8967", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8967",  ItemProperty.ProcessValue)]
        public double ReadRegister8967()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8967"), Parameter.DisplayFormat("_USER.Dorvatia.8967")));
        }
        /// <summary>
        /// 8963 is the last of the 8961 to 8967 group in the file, although it is not the largest
        /// number in that group.
        /// </summary>
        [RegisterMapping("Dorvatia.8963", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8963",  ItemProperty.ProcessValue)]
        public double ReadRegister8963()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8963"), Parameter.DisplayFormat("_USER.Dorvatia.8963")));
        }
        /// <summary>
        /// 8196 and 8197 follow on from 8194 and 8195 at the top of the class, although other
        /// methods separate them.
        /// </summary>
        [RegisterMapping("Dorvatia.8196", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8196",  ItemProperty.ProcessValue)]
        public double ReadRegister8196()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8196"), Parameter.DisplayFormat("_USER.Dorvatia.8196")));
        }
        /// <summary>
        /// With 8192, 8194, 8195, 8196 and 8197 mapped, 8193 is the only number between 8192 and
        /// 8197 that has no method here.
        /// </summary>
        [RegisterMapping("Dorvatia.8197", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8197",  ItemProperty.ProcessValue)]
        public double ReadRegister8197()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8197"), Parameter.DisplayFormat("_USER.Dorvatia.8197")));
        }
        /// <summary>
        /// 8528 and 8530 fill the gaps around 8529 and before 8531, so every key from 8528 through
        /// 8533 is mapped in this part.
        /// </summary>
        [RegisterMapping("Dorvatia.8528", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8528",  ItemProperty.ProcessValue)]
        public double ReadRegister8528()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8528"), Parameter.DisplayFormat("_USER.Dorvatia.8528")));
        }
        /// <summary>
        /// 8530 is the last method of the 8528 to 8533 range in the file, placed after 8528 even
        /// though 8531 to 8533 came much earlier.
        /// </summary>
        [RegisterMapping("Dorvatia.8530", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.8530",  ItemProperty.ProcessValue)]
        public double ReadRegister8530()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8530"), Parameter.DisplayFormat("_USER.Dorvatia.8530")));
        }
        /// <summary>
        /// The keys from 9006 to 9020 go up in steps of two and appear in the order 9020, 9016,
        /// 9012, 9014, 9018, 9010, 9006, 9008. That is (9020 - 9006) / 2 + 1 = 8 keys, all even.
        /// </summary>
        [RegisterMapping("Dorvatia.9020", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9020",  ItemProperty.ProcessValue)]
        public double ReadRegister9020()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9020"), Parameter.DisplayFormat("_USER.Dorvatia.9020")));
        }
        /// <summary>
        /// 9016 is one of the even keys between 9006 and 9020. The odd numbers in that range have
        /// no method here.
        /// </summary>
        [RegisterMapping("Dorvatia.9016", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9016",  ItemProperty.ProcessValue)]
        public double ReadRegister9016()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9016"), Parameter.DisplayFormat("_USER.Dorvatia.9016")));
        }
        [RegisterMapping("Dorvatia.9012", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9012",  ItemProperty.ProcessValue)]
        public double ReadRegister9012()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9012"), Parameter.DisplayFormat("_USER.Dorvatia.9012")));
        }
        [RegisterMapping("Dorvatia.9014", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9014",  ItemProperty.ProcessValue)]
        public double ReadRegister9014()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9014"), Parameter.DisplayFormat("_USER.Dorvatia.9014")));
        }
        [RegisterMapping("Dorvatia.9018", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9018",  ItemProperty.ProcessValue)]
        public double ReadRegister9018()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9018"), Parameter.DisplayFormat("_USER.Dorvatia.9018")));
        }
        /// <summary>
        /// 9010 comes after 9018 in the file. Its place has no bearing on the key it declares.
        /// </summary>
        [RegisterMapping("Dorvatia.9010", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9010",  ItemProperty.ProcessValue)]
        public double ReadRegister9010()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9010"), Parameter.DisplayFormat("_USER.Dorvatia.9010")));
        }
        [RegisterMapping("Dorvatia.9006", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9006",  ItemProperty.ProcessValue)]
        public double ReadRegister9006()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9006"), Parameter.DisplayFormat("_USER.Dorvatia.9006")));
        }
        /// <summary>
        /// 9008 closes the group of even keys from 9006 to 9020 in the file. With it, all eight
        /// keys in that group are mapped.
        /// </summary>
        [RegisterMapping("Dorvatia.9008", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.9008",  ItemProperty.ProcessValue)]
        public double ReadRegister9008()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9008"), Parameter.DisplayFormat("_USER.Dorvatia.9008")));
        }
        /// <summary>
        /// 16521 stands alone, with no neighbouring key mapped in this part, and it follows the
        /// same four-string pattern as the rest.
        /// </summary>
        [RegisterMapping("Dorvatia.16521", MappingAttrFlags.GetProcessValue )]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Dorvatia.16521",  ItemProperty.ProcessValue)]
        public double ReadRegister16521()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16521"), Parameter.DisplayFormat("_USER.Dorvatia.16521")));
        }
    }
}
