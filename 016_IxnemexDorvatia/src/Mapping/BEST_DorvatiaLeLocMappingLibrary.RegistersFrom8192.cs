///----------------------------------------------
/// <summary>Contains a mapping library for DORVATIA.</summary>
///----------------------------------------------

namespace Ixnemex.Dorvatia.Mapping;

using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

/// <summary>
/// This library derives from DORVATIA_MappingLibrary and adds one numeric read per user-level
/// register. Every mapping below has the same shape. A RegisterMapping key names the register, a
/// parameter dependency names the one parameter it reads, and a helper dependency names
/// MapRegisterValueNumericDirect. The "BEST" tag in the identity attribute repeats the class name
/// prefix.
/// </summary>
// (identity declared once, on the half with the constructor) [MappingLibraryIdentity("77903fd9a197605fbb0ca514400ff5d828412a12", default(CodeGenTime), new[] { "BEST" })]
public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
{

    // The register key "Dorvatia.8192" and the parameter key "_USER2.Dorvatia.8192" share the number
    // 8192. The dependency attribute below must name exactly the string the body reads. If the two
    // drift apart, the declared dependency no longer matches the parameter actually used.
    [RegisterMapping("Dorvatia.8192", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8192", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8192()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8192"), Parameter.DisplayFormat("_USER2.Dorvatia.8192")));
    }

    /// <summary>
    /// Registers 8196 and 8197 follow 8192; this half declares nothing for 8193 to 8195. Only the
    /// number differs from the block above. It appears five times per block: the register key, the
    /// dependency key, the method name, the Get key and the DisplayFormat key. Adding or
    /// renumbering a register means changing all five together.
    /// </summary>
    [RegisterMapping("Dorvatia.8196", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8196", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8196()
    {
        // The key is a literal repeated three times in each block, in the attribute, the Get call
        // and the DisplayFormat call, and no shared constant holds it. So the compiler cannot
        // catch a typo in any one copy. Only the helper dependency, written with nameof, follows a
        // rename of MapRegisterValueNumericDirect automatically.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8196"), Parameter.DisplayFormat("_USER2.Dorvatia.8196")));
    }

    /// <summary>
    /// Method names must be unique across both halves of this partial class, so a second
    /// ReadNumericRegister8197 anywhere would not compile. A second "Dorvatia.8197" register key on
    /// a differently named method would compile, because the compiler does not check attribute
    /// strings.
    /// </summary>
    [RegisterMapping("Dorvatia.8197", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8197", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8197()
    {
        // This is the same read as the 8192 block, keyed on "_USER2.Dorvatia.8197". No mapping
        // method in this file calls another, so each one stands alone.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8197"), Parameter.DisplayFormat("_USER2.Dorvatia.8197")));
    }

    /// <summary>
    /// The 8453 block sits ahead of 8449 to 8451, so the blocks are not sorted by number. To find a
    /// register, search for its key string rather than relying on position in the file.
    /// </summary>
    [RegisterMapping("Dorvatia.8453", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8453", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8453()
    {
        // The value and the format both come from "_USER2.Dorvatia.8453". The method name and both
        // keys all carry 8453, even though the block is out of numeric order.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8453"), Parameter.DisplayFormat("_USER2.Dorvatia.8453")));
    }

    /// <summary>
    /// Registers 8449, 8450 and 8451 form one contiguous run; 8452 has no mapping in this half.
    /// </summary>
    [RegisterMapping("Dorvatia.8449", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8449", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8449()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8449"), Parameter.DisplayFormat("_USER2.Dorvatia.8449")));
    }

    [RegisterMapping("Dorvatia.8450", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8450", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8450()
    {
        // Each call makes two separate Parameter lookups for the same key. Nothing in this class
        // caches a result between calls, so every call reads what Parameter holds at that moment.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8450"), Parameter.DisplayFormat("_USER2.Dorvatia.8450")));
    }

    [RegisterMapping("Dorvatia.8451", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8451", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8451()
    {
        // This read uses "_USER2.Dorvatia.8451", the last of the 8449 to 8451 run.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8451"), Parameter.DisplayFormat("_USER2.Dorvatia.8451")));
    }

    /// <summary>
    /// Registers 8528 to 8530 are the last run to use the "_USER2." prefix; the switch to "_USER."
    /// happens at 9028.
    /// </summary>
    [RegisterMapping("Dorvatia.8528", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8528", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8528()
    {
        // The value and the format are both keyed on "_USER2.Dorvatia.8528", the same number as
        // the register key "Dorvatia.8528".
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8528"), Parameter.DisplayFormat("_USER2.Dorvatia.8528")));
    }

    [RegisterMapping("Dorvatia.8529", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8529", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8529()
    {
        // This block reads "_USER2.Dorvatia.8529" twice, once for the value and once for the
        // format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8529"), Parameter.DisplayFormat("_USER2.Dorvatia.8529")));
    }

    /// <summary>
    /// The attribute key "_USER2.Dorvatia.8530" and both strings in the body below must stay
    /// identical. This block is the last place where the _USER2 form is correct.
    /// </summary>
    [RegisterMapping("Dorvatia.8530", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER2.Dorvatia.8530", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister8530()
    {
        // This is the last _USER2 read in the file; the value and the format both come from
        // "_USER2.Dorvatia.8530".
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8530"), Parameter.DisplayFormat("_USER2.Dorvatia.8530")));
    }

    // From here on, the parameter keys switch to the "_USER." prefix while the register keys keep
    // the plain "Dorvatia." form. Copying a block from the group above without changing the prefix
    // would read a parameter that differs from the one this mapping declares.
    [RegisterMapping("Dorvatia.9028", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9028", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9028()
    {
        // Both reads use "_USER.Dorvatia.9028", matching the dependency attribute above and not a
        // _USER2 key.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9028"), Parameter.DisplayFormat("_USER.Dorvatia.9028")));
    }

    /// <summary>
    /// Traced for this block, the register "Dorvatia.9029" maps to the parameter
    /// "_USER.Dorvatia.9029". The number carries over unchanged, and only the parameter prefix
    /// differs from the 8192 to 8530 group.
    /// </summary>
    [RegisterMapping("Dorvatia.9029", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9029", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9029()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9029"), Parameter.DisplayFormat("_USER.Dorvatia.9029")));
    }

    [RegisterMapping("Dorvatia.9030", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9030", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9030()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9030"), Parameter.DisplayFormat("_USER.Dorvatia.9030")));
    }

    [RegisterMapping("Dorvatia.9031", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9031", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9031()
    {
        // The helper receives the value and the format of "_USER.Dorvatia.9031" as a pair; neither
        // comes from a neighbouring register.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9031"), Parameter.DisplayFormat("_USER.Dorvatia.9031")));
    }

    [RegisterMapping("Dorvatia.9032", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9032", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9032()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9032"), Parameter.DisplayFormat("_USER.Dorvatia.9032")));
    }

    /// <summary>
    /// Registers 9028 to 9046 form one contiguous run of nineteen, each with its own method. Unlike
    /// the 8449 run, this run is in strict ascending order.
    /// </summary>
    [RegisterMapping("Dorvatia.9033", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9033", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9033()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9033"), Parameter.DisplayFormat("_USER.Dorvatia.9033")));
    }

    [RegisterMapping("Dorvatia.9034", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9034", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9034()
    {
        // This block reads "_USER.Dorvatia.9034" for both the value and the format, with the same
        // number as its register key and method name.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9034"), Parameter.DisplayFormat("_USER.Dorvatia.9034")));
    }

    [RegisterMapping("Dorvatia.9035", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9035", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9035()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9035"), Parameter.DisplayFormat("_USER.Dorvatia.9035")));
    }

    [RegisterMapping("Dorvatia.9036", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9036", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9036()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9036"), Parameter.DisplayFormat("_USER.Dorvatia.9036")));
    }

    /// <summary>
    /// When copying this block to add a register, keep the "_USER." prefix. The _USER2 form belongs
    /// only to the group above 9028.
    /// </summary>
    [RegisterMapping("Dorvatia.9037", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9037", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9037()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9037"), Parameter.DisplayFormat("_USER.Dorvatia.9037")));
    }

    [RegisterMapping("Dorvatia.9038", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9038", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9038()
    {
        // Keys are whole strings, so "_USER.Dorvatia.9038" and "_USER2.Dorvatia.9038" are
        // different parameters even though the number matches.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9038"), Parameter.DisplayFormat("_USER.Dorvatia.9038")));
    }

    [RegisterMapping("Dorvatia.9039", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9039", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9039()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9039"), Parameter.DisplayFormat("_USER.Dorvatia.9039")));
    }

    [RegisterMapping("Dorvatia.9040", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9040", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9040()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9040"), Parameter.DisplayFormat("_USER.Dorvatia.9040")));
    }

    /// <summary>
    /// Like every block here, this one carries three attributes: a register key, one parameter
    /// dependency and one helper dependency. The parameter dependency must equal the string used
    /// twice in the body.
    /// </summary>
    [RegisterMapping("Dorvatia.9041", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9041", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9041()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9041"), Parameter.DisplayFormat("_USER.Dorvatia.9041")));
    }

    [RegisterMapping("Dorvatia.9042", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9042", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9042()
    {
        // The value and the format of "_USER.Dorvatia.9042" go to the helper together.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9042"), Parameter.DisplayFormat("_USER.Dorvatia.9042")));
    }

    [RegisterMapping("Dorvatia.9043", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9043", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9043()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9043"), Parameter.DisplayFormat("_USER.Dorvatia.9043")));
    }

    [RegisterMapping("Dorvatia.9044", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9044", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9044()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9044"), Parameter.DisplayFormat("_USER.Dorvatia.9044")));
    }

    /// <summary>
    /// Register 9045 is next to last in the 9028 run.
    /// </summary>
    [RegisterMapping("Dorvatia.9045", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9045", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9045()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9045"), Parameter.DisplayFormat("_USER.Dorvatia.9045")));
    }

    /// <summary>
    /// Register 9046 closes the 9028 run. The next mapping jumps to 16702, so nothing from 9047 to
    /// 16701 is mapped in this half.
    /// </summary>
    [RegisterMapping("Dorvatia.9046", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.9046", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister9046()
    {
        // This block reads "_USER.Dorvatia.9046", the last key of the 9028 to 9046 run.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9046"), Parameter.DisplayFormat("_USER.Dorvatia.9046")));
    }

    /// <summary>
    /// Registers 16702 to 16714 form a second contiguous "_USER." run of thirteen. The prefix stays
    /// "_USER.", not "_USER2.", even though the numbers are much higher.
    /// </summary>
    [RegisterMapping("Dorvatia.16702", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16702", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16702()
    {
        // The value and the format are both keyed on "_USER.Dorvatia.16702". The five-digit number
        // appears in full in every string and in the method name.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16702"), Parameter.DisplayFormat("_USER.Dorvatia.16702")));
    }

    [RegisterMapping("Dorvatia.16703", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16703", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16703()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16703"), Parameter.DisplayFormat("_USER.Dorvatia.16703")));
    }

    [RegisterMapping("Dorvatia.16704", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16704", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16704()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16704"), Parameter.DisplayFormat("_USER.Dorvatia.16704")));
    }

    /// <summary>
    /// Register 16705 sits in the middle of the 16702 to 16714 run.
    /// </summary>
    [RegisterMapping("Dorvatia.16705", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16705", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16705()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16705"), Parameter.DisplayFormat("_USER.Dorvatia.16705")));
    }

    [RegisterMapping("Dorvatia.16706", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16706", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16706()
    {
        // Both lookups use "_USER.Dorvatia.16706". If the two lookups named different keys, one
        // parameter's value would reach the helper with another's format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16706"), Parameter.DisplayFormat("_USER.Dorvatia.16706")));
    }

    [RegisterMapping("Dorvatia.16707", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16707", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16707()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16707"), Parameter.DisplayFormat("_USER.Dorvatia.16707")));
    }

    [RegisterMapping("Dorvatia.16708", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16708", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16708()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16708"), Parameter.DisplayFormat("_USER.Dorvatia.16708")));
    }

    /// <summary>
    /// This block follows the same pattern: the register key "Dorvatia.16709" pairs with the
    /// parameter "_USER.Dorvatia.16709".
    /// </summary>
    [RegisterMapping("Dorvatia.16709", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16709", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16709()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16709"), Parameter.DisplayFormat("_USER.Dorvatia.16709")));
    }

    [RegisterMapping("Dorvatia.16710", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16710", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16710()
    {
        // The body reads "_USER.Dorvatia.16710" twice, once for the value and once for the format.
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16710"), Parameter.DisplayFormat("_USER.Dorvatia.16710")));
    }

    [RegisterMapping("Dorvatia.16711", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16711", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16711()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16711"), Parameter.DisplayFormat("_USER.Dorvatia.16711")));
    }

    /// <summary>
    /// Register 16712 is near the end of the run. Any new number placed after 16714 must still be
    /// unique as a method name across the partial class.
    /// </summary>
    [RegisterMapping("Dorvatia.16712", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16712", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16712()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16712"), Parameter.DisplayFormat("_USER.Dorvatia.16712")));
    }

    [RegisterMapping("Dorvatia.16713", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16713", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16713()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16713"), Parameter.DisplayFormat("_USER.Dorvatia.16713")));
    }

    /// <summary>
    /// This is the last mapping in this half, and it closes the 16702 run.
    /// </summary>
    [RegisterMapping("Dorvatia.16714", MappingAttrFlags.MapZero)]
    [MappingParameterDependency("_USER.Dorvatia.16714", ItemProperty.AliasAsPubIndex)]
    [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
    public double ReadNumericRegister16714()
    {
        return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16714"), Parameter.DisplayFormat("_USER.Dorvatia.16714")));
    }

}
