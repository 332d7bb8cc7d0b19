// using Ixnemex.Compression;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.Domain;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Converts;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Additions;
// using Ixnemex.Logger;
// using Ixnemex.Core.Mapping.IxneMexLib;
using System;
// using static Ixnemex.Core.Extensions.Object.Extensions.ObjectExtensions;
// using static Ixnemex.Core.Extensions.Array.Extensions.ArrayExtensions;
// using static Ixnemex.Mapping.Additions.Helper;
// using static Ixnemex.Mapping.Additions.IpAddress;
// using static Ixnemex.Core.Extensions.Node.Extensions.NodeExtensions;
// using static Ixnemex.Core.Extensions.String.Extensions.StringExtensions;
// using static Ixnemex.Core.Keys;
namespace Ixnemex.Dorvatia.Mapping
{
    /// <summary>
    /// SOLDETIX_BEST_DorvatiaLeLocMappingLibrary
    /// </summary>
    public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
        
        /// <summary>
        /// ReadDorvatiaRegister9016.
        /// <para>Parameter: _USER.Dorvatia.9016</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9016")]
        [MappingParameterDependency("_USER.Dorvatia.9016", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9016()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9016"), Parameter.DisplayFormat("_USER.Dorvatia.9016")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9012.
        /// <para>Parameter: _USER.Dorvatia.9012</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9012")]
        [MappingParameterDependency("_USER.Dorvatia.9012", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9012()
        {
            // The register key "Dorvatia.9012" and the parameter "_USER.Dorvatia.9012" share the
            // number but differ in prefix. Renaming one does not rename the other.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9012"), Parameter.DisplayFormat("_USER.Dorvatia.9012")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9014.
        /// <para>Parameter: _USER.Dorvatia.9014</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9014")]
        [MappingParameterDependency("_USER.Dorvatia.9014", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9014()
        {
            // The parameter name is the register key "Dorvatia.9014" with "_USER." put in front.
            // The methods before and after this one in the "_USER" group follow the same pattern,
            // so a new register in this group can copy it.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9014"), Parameter.DisplayFormat("_USER.Dorvatia.9014")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9018.
        /// <para>Parameter: _USER.Dorvatia.9018</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9018")]
        [MappingParameterDependency("_USER.Dorvatia.9018", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9018()
        {
            // The method takes no arguments. Its inputs come only from the two Parameter lookups
            // of "_USER.Dorvatia.9018", made at the moment of the call, and the helper then
            // receives them.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9018"), Parameter.DisplayFormat("_USER.Dorvatia.9018")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9010.
        /// <para>Parameter: _USER.Dorvatia.9010</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9010")]
        [MappingParameterDependency("_USER.Dorvatia.9010", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9010()
        {
            // The helper named as a string in MappingHelperMethodDependency is the one this body
            // calls. If the body switched to another helper, the attribute would still name
            // MapRegisterValueNumericDirect unless it is edited together with the call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9010"), Parameter.DisplayFormat("_USER.Dorvatia.9010")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9006.
        /// <para>Parameter: _USER.Dorvatia.9006</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9006")]
        [MappingParameterDependency("_USER.Dorvatia.9006", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9006()
        {
            // The methods are not sorted by register number: 9006 follows 9010, and 9008 follows
            // 9006. Nothing in these methods depends on that order, because each one carries its
            // own RegisterMapping key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9006"), Parameter.DisplayFormat("_USER.Dorvatia.9006")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9008.
        /// <para>Parameter: _USER.Dorvatia.9008</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9008")]
        [MappingParameterDependency("_USER.Dorvatia.9008", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9008()
        {
            // Each of the two calls looks up "_USER.Dorvatia.9008" by string, so a misspelling
            // surfaces only when the register is read, not at compile time.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9008"), Parameter.DisplayFormat("_USER.Dorvatia.9008")));
        }

        /// <summary>
        /// ReadDorvatiaRegister16521.
        /// <para>Parameter: _USER.Dorvatia.16521</para>
        /// </summary>
        [RegisterMapping("Dorvatia.16521")]
        [MappingParameterDependency("_USER.Dorvatia.16521", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16521()
        {
            // Register 16521 uses the "_USER" prefix even though its number is far from the 90xx
            // registers around it. The prefix is hard-coded in each method rather than derived
            // from a number range, so read the string instead of inferring the prefix from the
            // number.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16521"), Parameter.DisplayFormat("_USER.Dorvatia.16521")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8192.
        /// <para>Parameter: _USER2.Dorvatia.8192</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8192")]
        [MappingParameterDependency("_USER2.Dorvatia.8192", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8192()
        {
            // From here the parameters use the "_USER2" prefix while the register key stays
            // "Dorvatia.8192". Only the prefix in the three parameter strings is "_USER2". Copying
            // a "_USER" method here without changing that prefix would read a different parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8192"), Parameter.DisplayFormat("_USER2.Dorvatia.8192")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8196.
        /// <para>Parameter: _USER2.Dorvatia.8196</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8196")]
        [MappingParameterDependency("_USER2.Dorvatia.8196", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8196()
        {
            // "_USER2" prefix again. The register key "Dorvatia.8196" carries no prefix, so the
            // prefix is visible only in the parameter strings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8196"), Parameter.DisplayFormat("_USER2.Dorvatia.8196")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8197.
        /// <para>Parameter: _USER2.Dorvatia.8197</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8197")]
        [MappingParameterDependency("_USER2.Dorvatia.8197", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8197()
        {
            // The same "_USER2" pattern applies: register key "Dorvatia.8197" and parameter
            // "_USER2." plus that key. The name appears once in MappingParameterDependency and
            // twice in this call, and all three copies must stay equal.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8197"), Parameter.DisplayFormat("_USER2.Dorvatia.8197")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8453.
        /// <para>Parameter: _USER2.Dorvatia.8453</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8453")]
        [MappingParameterDependency("_USER2.Dorvatia.8453", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8453()
        {
            // Register 8453 comes before 8449, so order within the "_USER2" block is not numeric
            // either. Because C# evaluates arguments left to right, the value is fetched by
            // Parameter.Get before Parameter.DisplayFormat fetches the format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8453"), Parameter.DisplayFormat("_USER2.Dorvatia.8453")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8449.
        /// <para>Parameter: _USER2.Dorvatia.8449</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8449")]
        [MappingParameterDependency("_USER2.Dorvatia.8449", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8449()
        {
            // The attribute pairs "_USER2.Dorvatia.8449" with ItemProperty.Value. The body passes
            // only the bare name to Parameter.Get, so the declaration and the read line up only
            // while both use the identical string.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8449"), Parameter.DisplayFormat("_USER2.Dorvatia.8449")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8450.
        /// <para>Parameter: _USER2.Dorvatia.8450</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8450")]
        [MappingParameterDependency("_USER2.Dorvatia.8450", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8450()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8450"), Parameter.DisplayFormat("_USER2.Dorvatia.8450")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8451.
        /// <para>Parameter: _USER2.Dorvatia.8451</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8451")]
        [MappingParameterDependency("_USER2.Dorvatia.8451", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8451()
        {
            // Registers 8449, 8450 and 8451 form a consecutive run of "_USER2" registers read the
            // same way. Only the number differs between them: in the summary, the attribute
            // strings, the method name and both lookup calls.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8451"), Parameter.DisplayFormat("_USER2.Dorvatia.8451")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8528.
        /// <para>Parameter: _USER2.Dorvatia.8528</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8528")]
        [MappingParameterDependency("_USER2.Dorvatia.8528", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8528()
        {
            // This starts the 8528 to 8530 run, still under "_USER2". The value and its display
            // format are passed together in one call, and this method never inspects either one
            // itself.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8528"), Parameter.DisplayFormat("_USER2.Dorvatia.8528")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8529.
        /// <para>Parameter: _USER2.Dorvatia.8529</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8529")]
        [MappingParameterDependency("_USER2.Dorvatia.8529", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8529()
        {
            // Worked example: the key "Dorvatia.8529" goes with the method name
            // ReadDorvatiaRegister8529 and the parameter "_USER2.Dorvatia.8529". A typo such as
            // "8592" in only one of the two calls would pair the value of one parameter with the
            // format of another.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8529"), Parameter.DisplayFormat("_USER2.Dorvatia.8529")));
        }

        /// <summary>
        /// ReadDorvatiaRegister8530.
        /// <para>Parameter: _USER2.Dorvatia.8530</para>
        /// </summary>
        [RegisterMapping("Dorvatia.8530")]
        [MappingParameterDependency("_USER2.Dorvatia.8530", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister8530()
        {
            // This is the last method of the "_USER2" block, and the method for 9028 below returns
            // to "_USER". When copying a method between blocks, compare its prefix with the
            // neighbouring methods of the target block in all three places.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8530"), Parameter.DisplayFormat("_USER2.Dorvatia.8530")));
        }


        /// <summary>
        /// ReadDorvatiaRegister9028.
        /// <para>Parameter: _USER.Dorvatia.9028</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9028")]
        [MappingParameterDependency("_USER.Dorvatia.9028", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9028()
        {
            // From here to the end of the class the prefix is "_USER" again, covering 9028 through
            // 9046 and 16702 through 16706. The register key is again the parameter name without
            // its "_USER." prefix.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9028"), Parameter.DisplayFormat("_USER.Dorvatia.9028")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9029.
        /// <para>Parameter: _USER.Dorvatia.9029</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9029")]
        [MappingParameterDependency("_USER.Dorvatia.9029", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9029()
        {
            // Nothing is stored between calls. Every call repeats both Parameter lookups instead
            // of keeping an earlier result in a field.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9029"), Parameter.DisplayFormat("_USER.Dorvatia.9029")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9030.
        /// <para>Parameter: _USER.Dorvatia.9030</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9030")]
        [MappingParameterDependency("_USER.Dorvatia.9030", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9030()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9030"), Parameter.DisplayFormat("_USER.Dorvatia.9030")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9031.
        /// <para>Parameter: _USER.Dorvatia.9031</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9031")]
        [MappingParameterDependency("_USER.Dorvatia.9031", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9031()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9031"), Parameter.DisplayFormat("_USER.Dorvatia.9031")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9032.
        /// <para>Parameter: _USER.Dorvatia.9032</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9032")]
        [MappingParameterDependency("_USER.Dorvatia.9032", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9032()
        {
            // Every RegisterMapping key in this class is distinct. When adding a method inside
            // this consecutive run, pick a number that no method above or below already uses.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9032"), Parameter.DisplayFormat("_USER.Dorvatia.9032")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9033.
        /// <para>Parameter: _USER.Dorvatia.9033</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9033")]
        [MappingParameterDependency("_USER.Dorvatia.9033", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9033()
        {
            // The method name ends in the same number as the key, but the body never uses the
            // name. The attribute strings and the two lookups alone decide which parameter
            // "_USER.Dorvatia.9033" is read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9033"), Parameter.DisplayFormat("_USER.Dorvatia.9033")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9034.
        /// <para>Parameter: _USER.Dorvatia.9034</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9034")]
        [MappingParameterDependency("_USER.Dorvatia.9034", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9034()
        {
            // The helper receives the results of the two lookups, not the parameter name. The
            // pairing of value and format therefore rests on both string literals being identical.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9034"), Parameter.DisplayFormat("_USER.Dorvatia.9034")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9035.
        /// <para>Parameter: _USER.Dorvatia.9035</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9035")]
        [MappingParameterDependency("_USER.Dorvatia.9035", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9035()
        {
            // ItemProperty.Value appears only in the attribute. The body names no property and
            // calls Parameter.Get with the bare parameter name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9035"), Parameter.DisplayFormat("_USER.Dorvatia.9035")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9036.
        /// <para>Parameter: _USER.Dorvatia.9036</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9036")]
        [MappingParameterDependency("_USER.Dorvatia.9036", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9036()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9036"), Parameter.DisplayFormat("_USER.Dorvatia.9036")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9037.
        /// <para>Parameter: _USER.Dorvatia.9037</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9037")]
        [MappingParameterDependency("_USER.Dorvatia.9037", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9037()
        {
            // To add a register in this range, copy this method and change the number in the
            // summary, in both attributes, in the method name and in both string literals. The
            // summary's "Parameter:" line is documentation only and does not affect what is read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9037"), Parameter.DisplayFormat("_USER.Dorvatia.9037")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9038.
        /// <para>Parameter: _USER.Dorvatia.9038</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9038")]
        [MappingParameterDependency("_USER.Dorvatia.9038", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9038()
        {
            // Worked example: register 9038 gives the key "Dorvatia.9038", and "_USER." plus that
            // key gives "_USER.Dorvatia.9038". That is the exact string used in the attribute and
            // in both calls below.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9038"), Parameter.DisplayFormat("_USER.Dorvatia.9038")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9039.
        /// <para>Parameter: _USER.Dorvatia.9039</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9039")]
        [MappingParameterDependency("_USER.Dorvatia.9039", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9039()
        {
            // Registers 9028 to 9046 run without gaps, each read through its own method. No loop
            // or shared index ties them together, so removing one leaves the others unchanged.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9039"), Parameter.DisplayFormat("_USER.Dorvatia.9039")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9040.
        /// <para>Parameter: _USER.Dorvatia.9040</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9040")]
        [MappingParameterDependency("_USER.Dorvatia.9040", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9040()
        {
            // The parameter string is a literal, not built from the register number at run time. A
            // text search for "9040" therefore finds every place this register is tied to its
            // parameter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9040"), Parameter.DisplayFormat("_USER.Dorvatia.9040")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9041.
        /// <para>Parameter: _USER.Dorvatia.9041</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9041")]
        [MappingParameterDependency("_USER.Dorvatia.9041", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9041()
        {
            // No existence check happens here. Whatever Parameter.Get and Parameter.DisplayFormat
            // return for "_USER.Dorvatia.9041" goes into the helper unchanged.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9041"), Parameter.DisplayFormat("_USER.Dorvatia.9041")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9042.
        /// <para>Parameter: _USER.Dorvatia.9042</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9042")]
        [MappingParameterDependency("_USER.Dorvatia.9042", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9042()
        {
            // The body calls the helper directly, while MappingHelperMethodDependency gives its
            // name as a string. Renaming the helper breaks this call at compile time, but the
            // attribute string stays stale until it is edited by hand.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9042"), Parameter.DisplayFormat("_USER.Dorvatia.9042")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9043.
        /// <para>Parameter: _USER.Dorvatia.9043</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9043")]
        [MappingParameterDependency("_USER.Dorvatia.9043", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9043()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9043"), Parameter.DisplayFormat("_USER.Dorvatia.9043")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9044.
        /// <para>Parameter: _USER.Dorvatia.9044</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9044")]
        [MappingParameterDependency("_USER.Dorvatia.9044", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9044()
        {
            // The method is public and takes no parameters, so any code holding an instance of
            // this class can call it directly. It still reads "_USER.Dorvatia.9044" in the same
            // way.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9044"), Parameter.DisplayFormat("_USER.Dorvatia.9044")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9045.
        /// <para>Parameter: _USER.Dorvatia.9045</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9045")]
        [MappingParameterDependency("_USER.Dorvatia.9045", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9045()
        {
            // Both lookups go through the same Parameter member. The helper gets the value as its
            // first argument and the display format as its second, and a new method must keep that
            // order because the helper receives them by position.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9045"), Parameter.DisplayFormat("_USER.Dorvatia.9045")));
        }

        /// <summary>
        /// ReadDorvatiaRegister9046.
        /// <para>Parameter: _USER.Dorvatia.9046</para>
        /// </summary>
        [RegisterMapping("Dorvatia.9046")]
        [MappingParameterDependency("_USER.Dorvatia.9046", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister9046()
        {
            // This closes the 9028 to 9046 run. The 16702 methods that follow keep the "_USER"
            // prefix, so the prefix does not change at this jump in register numbers.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9046"), Parameter.DisplayFormat("_USER.Dorvatia.9046")));
        }

        /// <summary>
        /// ReadDorvatiaRegister16702.
        /// <para>Parameter: _USER.Dorvatia.16702</para>
        /// </summary>
        [RegisterMapping("Dorvatia.16702")]
        [MappingParameterDependency("_USER.Dorvatia.16702", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16702()
        {
            // This starts the 16702 to 16706 run, still "_USER" like 16521 above. The five-digit
            // number is used as written in the key, the method name and the parameter string, with
            // no padding or conversion.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16702"), Parameter.DisplayFormat("_USER.Dorvatia.16702")));
        }

        /// <summary>
        /// ReadDorvatiaRegister16703.
        /// <para>Parameter: _USER.Dorvatia.16703</para>
        /// </summary>
        [RegisterMapping("Dorvatia.16703")]
        [MappingParameterDependency("_USER.Dorvatia.16703", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16703()
        {
            // The key "Dorvatia.16703" carries no prefix, so only the parameter strings show that
            // this register reads from "_USER" rather than "_USER2". Check those strings when
            // moving the method between blocks.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16703"), Parameter.DisplayFormat("_USER.Dorvatia.16703")));
        }

        /// <summary>
        /// ReadDorvatiaRegister16704.
        /// <para>Parameter: _USER.Dorvatia.16704</para>
        /// </summary>
        [RegisterMapping("Dorvatia.16704")]
        [MappingParameterDependency("_USER.Dorvatia.16704", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16704()
        {
            // Registers 16702 to 16706 are consecutive and read identically. Only the trailing
            // number changes between these methods, as in the 90xx run above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16704"), Parameter.DisplayFormat("_USER.Dorvatia.16704")));
        }

        /// <summary>
        /// ReadDorvatiaRegister16705.
        /// <para>Parameter: _USER.Dorvatia.16705</para>
        /// </summary>
        [RegisterMapping("Dorvatia.16705")]
        [MappingParameterDependency("_USER.Dorvatia.16705", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16705()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16705"), Parameter.DisplayFormat("_USER.Dorvatia.16705")));
        }

        /// <summary>
        /// ReadDorvatiaRegister16706.
        /// <para>Parameter: _USER.Dorvatia.16706</para>
        /// </summary>
        [RegisterMapping("Dorvatia.16706")]
        [MappingParameterDependency("_USER.Dorvatia.16706", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ReadDorvatiaRegister16706()
        {
            // This is the last method of the class. Since the class reads both "_USER" and
            // "_USER2" parameters, a register added after it needs its prefix chosen explicitly
            // rather than copied blindly from this method.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16706"), Parameter.DisplayFormat("_USER.Dorvatia.16706")));
        }
    }
}
