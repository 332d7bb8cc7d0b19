// using Ixnemex.DataFoundation.Models;
// using Ixnemex.Core.Common.Extensions;
using Ixnemex.Core.Mapping;
using Ixnemex.Device;
// using Ixnemex.Device.EquipmentType;
// using Ixnemex.Device.EventHandling;
// using Ixnemex.Device.EventHandling.Communication;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.VARIPACK.Mapping {
    public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
       
       
            /// <summary>
            /// Each method in this class follows one pattern, and this one sets it: the three
            /// attributes declare the mapping, and the body reads the value. The register key
            /// "VariPack.1919" appears both here and in the Register.Get call below. The two
            /// strings must stay identical, or the declared dependency would name a different
            /// register than the one the method actually reads.
            /// </summary>
            [MappingRegisterDependency("VariPack.1919", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1919", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1919()
            {
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1919")));
            }
    
            /// <summary>
            /// The parameter key is the register key with "_USER." in front, so register
            /// "VariPack.1926" appears as parameter "_USER.VariPack.1926". The same prefix rule
            /// holds for every block here.
            /// </summary>
            [MappingRegisterDependency("VariPack.1926", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1926", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1926()
            {
                // Reads "VariPack.1926", the same register named in the dependency attribute
                // above, so the declared dependency and the actual read agree.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1926")));
            }
    
            /// <summary>
            /// MappingAttrFlags.ReadOnly marks "_USER.VariPack.1927" as read-only. The class has no
            /// write method for it, only this getter.
            /// </summary>
            [MappingRegisterDependency("VariPack.1927", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1927", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1927()
            {
                // The method takes no arguments, and the register name is hard-coded in this call,
                // so the getter always reads the same register.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1927")));
            }
    
            /// <summary>
            /// After the null argument, the ParameterMapping attribute lists seven ItemProperty
            /// values: Min, Max, Default, Unit, Decimals, Text and Options. PropertyValue is not
            /// among them; it is named only in the register dependency attribute.
            /// </summary>
            [MappingRegisterDependency("VariPack.1929", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1929", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1929()
            {
                // Reads register "VariPack.1929" and returns its numeric result through the same
                // helper and conversion chain as the other getters.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1929")));
            }
    
            /// <summary>
            /// The string "MapParameterValueNumericDirect" in the helper dependency attribute names
            /// the same helper that the body calls. If the body switches to another helper, this
            /// string has to change with it so the two keep naming the same method.
            /// </summary>
            [MappingRegisterDependency("VariPack.1930", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1930", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1930()
            {
                // The result is returned as a double for "_USER.VariPack.1930" and is not stored
                // in any field of this class.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1930")));
            }
    
            /// <summary>
            /// The numeric id 1944 occurs in four places: the method name, the dependency key, the
            /// parameter key and the Register.Get argument. A new block copied from this one has to
            /// change all four.
            /// </summary>
            [MappingRegisterDependency("VariPack.1944", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1944", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1944()
            {
                // Reads "VariPack.1944". The jump from 1930 to 1944 is a gap in the ids that
                // appear in this file.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1944")));
            }
    
            /// <summary>
            /// Same declaration pattern for id 1970: register "VariPack.1970" is the dependency,
            /// and "_USER.VariPack.1970" is the read-only parameter built from it.
            /// </summary>
            [MappingRegisterDependency("VariPack.1970", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1970", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1970()
            {
                // The register is fetched fresh on each call, so the value returned always
                // reflects what Register.Get yields at that moment.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1970")));
            }
    
            /// <summary>
            /// Declares parameter "_USER.VariPack.1971" as read-only, fed by register
            /// "VariPack.1971" through the direct numeric helper.
            /// </summary>
            [MappingRegisterDependency("VariPack.1971", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1971", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1971()
            {
                // Body identical to its neighbours except for the key "VariPack.1971".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1971")));
            }
    
            /// <summary>
            /// The third ParameterMapping argument is null here, as it is in every block in this
            /// class.
            /// </summary>
            [MappingRegisterDependency("VariPack.1972", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1972", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1972()
            {
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1972")));
            }
    
            /// <summary>
            /// Block for id 1975, after a gap following 1972; the ids in this class ascend but are
            /// not consecutive.
            /// </summary>
            [MappingRegisterDependency("VariPack.1975", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1975", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1975()
            {
                // Reads "VariPack.1975" and hands it to the numeric helper.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1975")));
            }
    
            /// <summary>
            /// Declares "_USER.VariPack.1976" with the same seven item properties as every other
            /// parameter in the class.
            /// </summary>
            [MappingRegisterDependency("VariPack.1976", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1976", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1976()
            {
                // Reads register "VariPack.1976", the key named in the dependency attribute above.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1976")));
            }
    
            /// <summary>
            /// Read-only mapping for id 1977, the third consecutive id after 1975 and 1976.
            /// </summary>
            [MappingRegisterDependency("VariPack.1977", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1977", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1977()
            {
                // Returns the converted value of "VariPack.1977".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1977")));
            }
    
            /// <summary>
            /// Block for id 1981; its register key, parameter key and method name must all keep the
            /// same number.
            /// </summary>
            [MappingRegisterDependency("VariPack.1981", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1981", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1981()
            {
                // Reads "VariPack.1981" through the shared helper.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1981")));
            }
    
            /// <summary>
            /// Declares "_USER.VariPack.1983", which depends on "VariPack.1983".
            /// </summary>
            [MappingRegisterDependency("VariPack.1983", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1983", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1983()
            {
                // Same fetch, process and convert chain for "VariPack.1983".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1983")));
            }
    
            /// <summary>
            /// Read-only parameter for id 1985, using the same flag and item-property list as the
            /// rest.
            /// </summary>
            [MappingRegisterDependency("VariPack.1985", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1985", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1985()
            {
                // Reads "VariPack.1985".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1985")));
            }
    
            /// <summary>
            /// Declares the mapping for id 1986, the start of a run of consecutive ids through
            /// 1988.
            /// </summary>
            [MappingRegisterDependency("VariPack.1986", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1986", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1986()
            {
                // Reads "VariPack.1986".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1986")));
            }
    
            /// <summary>
            /// Dependency and parameter keys for id 1987 follow the "_USER." prefix rule.
            /// </summary>
            [MappingRegisterDependency("VariPack.1987", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1987", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1987()
            {
                // Reads "VariPack.1987".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1987")));
            }
    
            /// <summary>
            /// Read-only mapping for id 1988, the last of the consecutive run.
            /// </summary>
            [MappingRegisterDependency("VariPack.1988", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1988", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1988()
            {
                // Reads "VariPack.1988".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1988")));
            }
    
            /// <summary>
            /// Block for id 1990, which begins another run through 1992.
            /// </summary>
            [MappingRegisterDependency("VariPack.1990", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1990", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1990()
            {
                // Reads "VariPack.1990".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1990")));
            }
    
            /// <summary>
            /// Declares "_USER.VariPack.1991" from register "VariPack.1991".
            /// </summary>
            [MappingRegisterDependency("VariPack.1991", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1991", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1991()
            {
                // Reads "VariPack.1991".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1991")));
            }
    
            /// <summary>
            /// Read-only mapping for id 1992, the last id below 2000 in this class.
            /// </summary>
            [MappingRegisterDependency("VariPack.1992", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.1992", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack1992()
            {
                // Reads "VariPack.1992".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.1992")));
            }
    
            /// <summary>
            /// Block for id 2000. Because the keys are plain strings, the four-digit id is written
            /// out in full in each of them.
            /// </summary>
            [MappingRegisterDependency("VariPack.2000", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2000", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2000()
            {
                // Reads "VariPack.2000".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2000")));
            }
    
            /// <summary>
            /// Declares "_USER.VariPack.2001" from register "VariPack.2001".
            /// </summary>
            [MappingRegisterDependency("VariPack.2001", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2001", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2001()
            {
                // Reads "VariPack.2001".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2001")));
            }
    
            /// <summary>
            /// Read-only mapping for id 2002.
            /// </summary>
            [MappingRegisterDependency("VariPack.2002", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2002", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2002()
            {
                // Reads "VariPack.2002".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2002")));
            }
    
            /// <summary>
            /// Block for id 2010, which begins the final run of consecutive ids up to 2013.
            /// </summary>
            [MappingRegisterDependency("VariPack.2010", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2010", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2010()
            {
                // Reads "VariPack.2010".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2010")));
            }
    
            /// <summary>
            /// Declares "_USER.VariPack.2011" with the shared flag and item-property list.
            /// </summary>
            [MappingRegisterDependency("VariPack.2011", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2011", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2011()
            {
                // Reads "VariPack.2011".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2011")));
            }
    
            /// <summary>
            /// Read-only mapping for id 2012.
            /// </summary>
            [MappingRegisterDependency("VariPack.2012", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2012", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2012()
            {
                // Reads "VariPack.2012".
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2012")));
            }
    
            /// <summary>
            /// Block for id 2013, the last in this class and the upper bound of the range 1919 to
            /// 2013 given in the file name.
            /// </summary>
            [MappingRegisterDependency("VariPack.2013", ItemProperty.PropertyValue)]
            [ParameterMapping("_USER.VariPack.2013", MappingAttrFlags.ReadOnly, null, ItemProperty.PropertyMin, ItemProperty.PropertyMax, ItemProperty.PropertyDefault, ItemProperty.PropertyUnit, ItemProperty.PropertyDecimals, ItemProperty.PropertyText, ItemProperty.PropertyOptions)]
            [MappingHelperMethodDependency ("MapParameterValueNumericDirect")]
            public double MapVariPack2013()
            {
                // Reads "VariPack.2013", the last register this class maps.
                return ToDouble (MapParameterValueNumericDirect (Register.Get("VariPack.2013")));
            }
    }

    
    
   
}
