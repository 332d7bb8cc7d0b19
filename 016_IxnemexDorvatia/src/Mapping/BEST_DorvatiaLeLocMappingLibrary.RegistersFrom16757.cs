using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Dorvatia.Mapping
{    
    public partial class BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
    {
	/// <summary>
	/// Reads the stored user setting behind register Dorvatia.16757 and returns it as a number in
	/// that setting's display format. The key string appears in the RegisterMapping attribute, the
	/// parameter dependency attribute and both calls below, so all four must change together.
	/// </summary>
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	[RegisterMapping("Dorvatia.16757", MappingAttrFlags.ReadableSignal )]
	[MappingParameterDependency("_USER.Dorvatia.16757", ItemProperty.Key)]
	public double ReadDorvatiaRegister16757()
	{
		// C# evaluates the value lookup before the format lookup, and both use the same key, so
		// the value is paired with its own format.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16757"), Parameter.DisplayFormat("_USER.Dorvatia.16757")));
	}
	/// <summary>
	/// This follows the same pattern for Dorvatia.16758. The helper named in the dependency
	/// attribute is the one called in the body, so renaming one means renaming the other.
	/// </summary>
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	[RegisterMapping("Dorvatia.16758", MappingAttrFlags.ReadableSignal )]
	[MappingParameterDependency("_USER.Dorvatia.16758", ItemProperty.Key)]
	public double ReadDorvatiaRegister16758()
	{
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16758"), Parameter.DisplayFormat("_USER.Dorvatia.16758")));
	}
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	[RegisterMapping("Dorvatia.16759", MappingAttrFlags.ReadableSignal )]
	[MappingParameterDependency("_USER.Dorvatia.16759", ItemProperty.Key)]
	public double ReadDorvatiaRegister16759()
	{
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16759"), Parameter.DisplayFormat("_USER.Dorvatia.16759")));
	}
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	[RegisterMapping("Dorvatia.16760", MappingAttrFlags.ReadableSignal )]
	[MappingParameterDependency("_USER.Dorvatia.16760", ItemProperty.Key)]
	public double ReadDorvatiaRegister16760()
	{
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16760"), Parameter.DisplayFormat("_USER.Dorvatia.16760")));
	}
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	[RegisterMapping("Dorvatia.16761", MappingAttrFlags.ReadableSignal )]
	[MappingParameterDependency("_USER.Dorvatia.16761", ItemProperty.Key)]
	public double ReadDorvatiaRegister16761()
	{
		// The register name, the "_USER" key suffix and the method name all carry 16761 here, just
		// as the four readers above each repeat their own number.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16761"), Parameter.DisplayFormat("_USER.Dorvatia.16761")));
	}
    }
}
