namespace Ixnemex.DorvatiaA2L.Mapping
{
    using global::Ixnemex.Core.Mapping;
    using global::Ixnemex.Mapping.Mapping;
    using global::Ixnemex.Mapping.Models;
    using System.Runtime.CompilerServices;
    
    public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
    {
        /// <summary>
        /// Registers this method under "Dorvatia.16704" with MappingAttrFlags.Familiar. Only the
        /// literal text ties this key to the method name and to the two keys in the body, so all of
        /// them must carry the same number.
        /// </summary>
        [RegisterMapping("Dorvatia.16704", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16704", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16704()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16704"), Parameter.DisplayFormat("_USER.Dorvatia.16704")));
        
        }
        
        /// <summary>
        /// Follows the same pattern one number higher: register key "Dorvatia.16705" pairs with
        /// parameter key "_USER.Dorvatia.16705".
        /// </summary>
        [RegisterMapping("Dorvatia.16705", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16705", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16705()
        {
            // Value and display format are both taken from "_USER.Dorvatia.16705", so they stay
            // matched.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16705"), Parameter.DisplayFormat("_USER.Dorvatia.16705")));
        
        }
        
        /// <summary>
        /// The MappingHelperMethodDependency string names the helper that the body calls. Renaming
        /// MapRegisterValueNumericDirect means changing this string in all forty-two methods.
        /// </summary>
        [RegisterMapping("Dorvatia.16706", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16706", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16706()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16706"), Parameter.DisplayFormat("_USER.Dorvatia.16706")));
        
        }
        
        /// <summary>
        /// The keys rise by exactly one per method, with no gaps from 16704 through 16745.
        /// </summary>
        [RegisterMapping("Dorvatia.16707", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16707", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16707()
        {
            // Both lookups use "_USER.Dorvatia.16707". A change to one must be made to the other.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16707"), Parameter.DisplayFormat("_USER.Dorvatia.16707")));
        
        }
        
        [RegisterMapping("Dorvatia.16708", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16708", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16708()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16708"), Parameter.DisplayFormat("_USER.Dorvatia.16708")));
        
        }
        
        /// <summary>
        /// Adding a register means copying this block and changing the number in five places: the
        /// RegisterMapping key, the dependency key, the method name, and the two keys in the body.
        /// </summary>
        [RegisterMapping("Dorvatia.16709", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16709", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16709()
        {
            // Both lookups and the helper call run on every invocation, and this method caches
            // nothing between calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16709"), Parameter.DisplayFormat("_USER.Dorvatia.16709")));
        
        }
        
        /// <summary>
        /// The parameter key differs from the registered name "Dorvatia.16710" only by its leading
        /// "_USER." prefix.
        /// </summary>
        [RegisterMapping("Dorvatia.16710", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16710", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16710()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16710"), Parameter.DisplayFormat("_USER.Dorvatia.16710")));
        
        }
        
        /// <summary>
        /// The method name's suffix 16711 matches its keys, but the attribute string, not the name,
        /// carries the registration key.
        /// </summary>
        [RegisterMapping("Dorvatia.16711", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16711", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16711()
        {
            // Both lookups use "_USER.Dorvatia.16711".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16711"), Parameter.DisplayFormat("_USER.Dorvatia.16711")));
        
        }
        
        /// <summary>
        /// The attribute arguments are string literals, so a mistyped "Dorvatia.16712" still
        /// compiles. The error shows only where that key is looked up.
        /// </summary>
        [RegisterMapping("Dorvatia.16712", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16712", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16712()
        {
            // Value comes first and display format second, matching the order used in every other
            // method. The helper's parameters must follow this order.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16712"), Parameter.DisplayFormat("_USER.Dorvatia.16712")));
        
        }
        
        /// <summary>
        /// Each attribute builds its own one-element array holding only ItemProperty.Value for
        /// "_USER.Dorvatia.16713".
        /// </summary>
        [RegisterMapping("Dorvatia.16713", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16713", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16713()
        {
            // Parameter.Get and Parameter.DisplayFormat use identical key text. Editing one
            // without the other would pair one register's value with another register's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16713"), Parameter.DisplayFormat("_USER.Dorvatia.16713")));
        
        }
        
        /// <summary>
        /// 16714 is the eleventh of the forty-two registers: its zero-based index is 16714 minus
        /// 16704, which is 10.
        /// </summary>
        [RegisterMapping("Dorvatia.16714", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16714", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16714()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16714"), Parameter.DisplayFormat("_USER.Dorvatia.16714")));
        
        }
        
        /// <summary>
        /// Every method uses MappingAttrFlags.Familiar, so changing that flag means editing each of
        /// the forty-two attributes separately.
        /// </summary>
        [RegisterMapping("Dorvatia.16715", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16715", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16715()
        {
            // Both lookups use "_USER.Dorvatia.16715".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16715"), Parameter.DisplayFormat("_USER.Dorvatia.16715")));
        
        }
        
        /// <summary>
        /// Register "Dorvatia.16716" depends on the Value of "_USER.Dorvatia.16716".
        /// </summary>
        [RegisterMapping("Dorvatia.16716", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16716", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16716()
        {
            // The body returns the helper's result for 16716 after conversion. It throws nothing
            // itself and leaves failures to the calls it makes.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16716"), Parameter.DisplayFormat("_USER.Dorvatia.16716")));
        
        }
        
        /// <summary>
        /// Key "Dorvatia.16717" has the same three attributes, in the same order, as its
        /// neighbours.
        /// </summary>
        [RegisterMapping("Dorvatia.16717", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16717", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16717()
        {
            // Reads the value and format for 16717 in that order, then converts the helper's
            // result to double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16717"), Parameter.DisplayFormat("_USER.Dorvatia.16717")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16718" is index 14, since 16718 minus 16704 is 14.
        /// </summary>
        [RegisterMapping("Dorvatia.16718", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16718", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16718()
        {
            // No local variables are used; the whole mapping is one expression, evaluated
            // innermost first.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16718"), Parameter.DisplayFormat("_USER.Dorvatia.16718")));
        
        }
        
        /// <summary>
        /// The dependency and the two body lookups for 16719 must stay on the same key.
        /// </summary>
        [RegisterMapping("Dorvatia.16719", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16719", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16719()
        {
            // Both lookups use "_USER.Dorvatia.16719".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16719"), Parameter.DisplayFormat("_USER.Dorvatia.16719")));
        
        }
        
        /// <summary>
        /// Register "Dorvatia.16720" maps to parameter "_USER.Dorvatia.16720", following the
        /// "_USER." prefix rule.
        /// </summary>
        [RegisterMapping("Dorvatia.16720", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16720", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16720()
        {
            // The helper receives two arguments for 16720: the raw parameter value and its display
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16720"), Parameter.DisplayFormat("_USER.Dorvatia.16720")));
        
        }
        
        /// <summary>
        /// Key 16721 repeats the same attribute set, with the helper named once per method.
        /// </summary>
        [RegisterMapping("Dorvatia.16721", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16721", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16721()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16721"), Parameter.DisplayFormat("_USER.Dorvatia.16721")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16722" sits at index 18, since 16722 minus 16704 is 18.
        /// </summary>
        [RegisterMapping("Dorvatia.16722", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16722", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16722()
        {
            // Keep the argument order, value then format, if this body for 16722 is ever edited by
            // hand.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16722"), Parameter.DisplayFormat("_USER.Dorvatia.16722")));
        
        }
        
        /// <summary>
        /// The registration key for 16723 and the helper name are both plain strings that the
        /// compiler does not check.
        /// </summary>
        [RegisterMapping("Dorvatia.16723", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16723", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16723()
        {
            // Both lookups use "_USER.Dorvatia.16723".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16723"), Parameter.DisplayFormat("_USER.Dorvatia.16723")));
        
        }
        
        /// <summary>
        /// Register 16724 begins the second half of the set, at index 20 of 0 to 41.
        /// </summary>
        [RegisterMapping("Dorvatia.16724", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16724", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16724()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16724"), Parameter.DisplayFormat("_USER.Dorvatia.16724")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16725" follows the same prefix rule, pairing with "_USER.Dorvatia.16725".
        /// </summary>
        [RegisterMapping("Dorvatia.16725", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16725", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16725()
        {
            // The body for 16725 performs exactly two Parameter calls and one helper call per
            // invocation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16725"), Parameter.DisplayFormat("_USER.Dorvatia.16725")));
        
        }
        
        /// <summary>
        /// Key 16726 needs all three attributes; dropping the helper dependency would leave the
        /// body's helper call undeclared.
        /// </summary>
        [RegisterMapping("Dorvatia.16726", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16726", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16726()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16726"), Parameter.DisplayFormat("_USER.Dorvatia.16726")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16727" is at index 23, since 16727 minus 16704 is 23.
        /// </summary>
        [RegisterMapping("Dorvatia.16727", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16727", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16727()
        {
            // Both lookups use "_USER.Dorvatia.16727".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16727"), Parameter.DisplayFormat("_USER.Dorvatia.16727")));
        
        }
        
        /// <summary>
        /// Register 16728 is registered with the same Familiar flag as every other method here.
        /// </summary>
        [RegisterMapping("Dorvatia.16728", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16728", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16728()
        {
            // The value for 16728 is fetched before its format; the helper sees them in that
            // order.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16728"), Parameter.DisplayFormat("_USER.Dorvatia.16728")));
        
        }
        
        /// <summary>
        /// Parameter key "_USER.Dorvatia.16729" must match the registration number 16729.
        /// </summary>
        [RegisterMapping("Dorvatia.16729", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16729", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16729()
        {
            // Converts the helper's result for 16729 to double. Any input checking happens outside
            // this line.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16729"), Parameter.DisplayFormat("_USER.Dorvatia.16729")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16730" sits at index 26, since 16730 minus 16704 is 26.
        /// </summary>
        [RegisterMapping("Dorvatia.16730", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16730", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16730()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16730"), Parameter.DisplayFormat("_USER.Dorvatia.16730")));
        
        }
        
        /// <summary>
        /// Key 16731 has one dependency entry, Value, listed through new[].
        /// </summary>
        [RegisterMapping("Dorvatia.16731", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16731", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16731()
        {
            // Both lookups use "_USER.Dorvatia.16731".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16731"), Parameter.DisplayFormat("_USER.Dorvatia.16731")));
        
        }
        
        /// <summary>
        /// Register 16732 follows the same five-place number rule when it is copied or renamed.
        /// </summary>
        [RegisterMapping("Dorvatia.16732", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16732", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16732()
        {
            // Both Parameter calls for 16732 take the identical string, keeping value and format
            // from one register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16732"), Parameter.DisplayFormat("_USER.Dorvatia.16732")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16733" is index 29 of the forty-two.
        /// </summary>
        [RegisterMapping("Dorvatia.16733", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16733", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16733()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16733"), Parameter.DisplayFormat("_USER.Dorvatia.16733")));
        
        }
        
        /// <summary>
        /// Registration 16734 and its parameter key differ only by the "_USER." prefix.
        /// </summary>
        [RegisterMapping("Dorvatia.16734", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16734", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16734()
        {
            // No caching: every call for 16734 repeats both lookups.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16734"), Parameter.DisplayFormat("_USER.Dorvatia.16734")));
        
        }
        
        /// <summary>
        /// Key 16735 uses the same helper name string as all the others.
        /// </summary>
        [RegisterMapping("Dorvatia.16735", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16735", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16735()
        {
            // Both lookups use "_USER.Dorvatia.16735".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16735"), Parameter.DisplayFormat("_USER.Dorvatia.16735")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16736" sits at index 32, since 16736 minus 16704 is 32.
        /// </summary>
        [RegisterMapping("Dorvatia.16736", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16736", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16736()
        {
            // Value, then format, for 16736 go to the helper; its result becomes the returned
            // double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16736"), Parameter.DisplayFormat("_USER.Dorvatia.16736")));
        
        }
        
        /// <summary>
        /// Register 16737 must keep its RegisterMapping key unique, since each number appears once
        /// here.
        /// </summary>
        [RegisterMapping("Dorvatia.16737", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16737", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16737()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16737"), Parameter.DisplayFormat("_USER.Dorvatia.16737")));
        
        }
        
        /// <summary>
        /// Dependency "_USER.Dorvatia.16738" matches the registration "Dorvatia.16738".
        /// </summary>
        [RegisterMapping("Dorvatia.16738", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16738", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16738()
        {
            // Both lookups for 16738 run in argument order before the helper is called.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16738"), Parameter.DisplayFormat("_USER.Dorvatia.16738")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16739" is at index 35, since 16739 minus 16704 is 35.
        /// </summary>
        [RegisterMapping("Dorvatia.16739", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16739", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16739()
        {
            // Both lookups use "_USER.Dorvatia.16739".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16739"), Parameter.DisplayFormat("_USER.Dorvatia.16739")));
        
        }
        
        /// <summary>
        /// Register 16740 has the same three attributes as the first method, 16704.
        /// </summary>
        [RegisterMapping("Dorvatia.16740", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16740", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16740()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16740"), Parameter.DisplayFormat("_USER.Dorvatia.16740")));
        
        }
        
        /// <summary>
        /// Key 16741 pairs with "_USER.Dorvatia.16741" through the "_USER." prefix rule.
        /// </summary>
        [RegisterMapping("Dorvatia.16741", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16741", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16741()
        {
            // The value and format for 16741 come from one key, so they always describe the same
            // register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16741"), Parameter.DisplayFormat("_USER.Dorvatia.16741")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16742" is index 38 of 0 to 41.
        /// </summary>
        [RegisterMapping("Dorvatia.16742", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16742", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16742()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16742"), Parameter.DisplayFormat("_USER.Dorvatia.16742")));
        
        }
        
        /// <summary>
        /// Register 16743 follows the pattern, with its number repeated in five places.
        /// </summary>
        [RegisterMapping("Dorvatia.16743", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16743", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16743()
        {
            // Both lookups use "_USER.Dorvatia.16743".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16743"), Parameter.DisplayFormat("_USER.Dorvatia.16743")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16744" is the second-to-last key, at index 40.
        /// </summary>
        [RegisterMapping("Dorvatia.16744", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16744", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16744()
        {
            // Same single-expression flow for 16744, with no checks or arithmetic added here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16744"), Parameter.DisplayFormat("_USER.Dorvatia.16744")));
        
        }
        
        /// <summary>
        /// "Dorvatia.16745" is the highest key, at index 41, which closes the run that began at
        /// 16704. A next register would continue at 16746.
        /// </summary>
        [RegisterMapping("Dorvatia.16745", MappingAttrFlags.Familiar)]
        [MappingParameterDependency("_USER.Dorvatia.16745", new[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNumericRegister16745()
        {
            // The last body reads "_USER.Dorvatia.16745" twice, once for its value and once for
            // its format, and returns the converted helper result.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16745"), Parameter.DisplayFormat("_USER.Dorvatia.16745")));
        
        }
    }
}
