using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
namespace Ixnemex.Dorvatia.Mapping
{
	public partial class BEST_DorvatiaLeLocMappingLibrary
        : DORVATIA_MappingLibrary
    {
    /// <summary>
    /// The three attributes and the body must agree on one id. Here 16508 appears in the method
    /// name, in Dorvatia.16508, in _USER.Dorvatia.16508 and in the Get argument. If one of them is
    /// changed without the others, the declared dependency no longer names the register the method
    /// actually reads.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16508", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16508", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16508()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16508")));
    }

    /// <summary>
    /// The helper name in MappingHelperMethodDependency is a plain string literal. Renaming
    /// MapParameterValueNumericDirect would leave this text, and the same text on every other
    /// method here, unchanged unless each one is edited too.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16509", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16509", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16509()
    {
        // The id string here must stay identical to "Dorvatia.16509" in the
        // MappingRegisterDependency attribute above, character for character.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16509")));
    }

    /// <summary>
    /// From this point the ids drop back to 16389, so the methods are not in numeric order. To find
    /// a parameter, search for its id rather than relying on its position.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16389", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16389", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16389()
    {
        // For this method the lookup key is Dorvatia.16389. The mapped parameter name is that key
        // with the _USER. prefix, which gives _USER.Dorvatia.16389.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16389")));
    }

    /// <summary>
    /// The ParameterMapping array lists seven item properties: Value, Minimum, Maximum, Default,
    /// Unit, Decimals and Access. Every method in this file uses the same set in the same order.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16392", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16392", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16392()
    {
        // The method takes no arguments, so the register it reads is fixed by the literal
        // Dorvatia.16392 and cannot be chosen by the caller.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16392")));
    }

    /// <summary>
    /// The third ParameterMapping argument is null here, as it is in every mapping in this file.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16395", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16395", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16395()
    {
        // This method stores nothing. Each call repeats the register lookup and the helper call
        // instead of reusing an earlier result.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16395")));
    }

    /// <summary>
    /// MappingRegisterDependency pairs the id Dorvatia.16397 with ItemProperty.Id. This declares
    /// the dependency by register id, and the Get call below uses that same id string.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16397", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16397", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16397()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16397")));
    }

    /// <summary>
    /// 16394 is placed after 16397 even though its number is lower.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16394", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16394", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16394()
    {
        // To add a new parameter, copy this method and replace 16394 in all four places: the
        // method name, both attribute strings and the Get argument. This keeps the declared
        // mapping and the actual lookup consistent.
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16394")));
    }

    /// <summary>
    /// The ids 16403 and 16405 are followed by the 1652x group. The 164xx range then resumes at
    /// 16409.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16403", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16403", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16403()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16403")));
    }

    /// <summary>
    /// The compiler does not compare the attribute strings with each other or with the Get
    /// argument. A differing digit in any one of them still compiles without error.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16405", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16405", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16405()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16405")));
    }

    /// <summary>
    /// Ids 16523, 16526 and 16527 sit between 16405 and 16409 in this file. No method here maps
    /// 16524 or 16525.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16523", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16523", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16523()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16523")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16526", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16526", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16526()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16526")));
    }

    /// <summary>
    /// The compiler rejects a duplicate method name. It does not reject a second method with a
    /// different name that maps Dorvatia.16527 again.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16527", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16527", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16527()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16527")));
    }

    /// <summary>
    /// 16409 through 16414 form a consecutive run of six ids, and each has its own method.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16409", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16409", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16409()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16409")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16410", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16410", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16410()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16410")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16411", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16411", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16411()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16411")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16412", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16412", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16412()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16412")));
    }

    /// <summary>
    /// Like the rest of this run, 16413 is declared Writable in its mapping attribute, while the
    /// method body itself only performs a read.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16413", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16413", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16413()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16413")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16414", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16414", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16414()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16414")));
    }

    /// <summary>
    /// No method in this file maps 16415 or 16416. The run resumes at 16417 and continues to 16419.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16417", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16417", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16417()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16417")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16418", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16418", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16418()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16418")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16419", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16419", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16419()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16419")));
    }

    /// <summary>
    /// Ids 16517 to 16520 come next, after the 16417 to 16419 run, and form a consecutive group of
    /// four.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16517", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16517", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16517()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16517")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16518", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16518", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16518()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16518")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16519", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16519", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16519()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16519")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16520", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16520", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16520()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16520")));
    }

    /// <summary>
    /// 16528 is separated from 16526 and 16527, which appear earlier in the file.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16528", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16528", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16528()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16528")));
    }

    /// <summary>
    /// The last two methods map 16430 and 16431. They come after 16528 in the file even though
    /// their numbers are lower.
    /// </summary>
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16430", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16430", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16430()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16430")));
    }

    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    [MappingRegisterDependency("Dorvatia.16431", ItemProperty.Id)]
    [ParameterMapping("_USER.Dorvatia.16431", MappingAttrFlags.Writable, null, new []{ItemProperty.Value, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Access})]
    public double MapNumericParameter16431()
    {
        return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16431")));
    }
    }
}
