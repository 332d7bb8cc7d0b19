using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	/// <summary>
	/// Mapping library for site SOLDETIX_BEST
	/// </summary>
	public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary  
    {
    /// <summary>
    /// The three attributes name the register read with ItemProperty.Process, the helper called (by
    /// string), and the target "_USER.Dorvatia.16432". That target carries the OnlyWhenChanged
    /// flag, a null third argument and seven ItemProperty values. All of these strings, and the key
    /// given to Register.Get, are plain literals that the compiler cannot check against each other.
    /// To copy this block for a new number N, change the register key, the target, the Register.Get
    /// key and the method name suffix together.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16432", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16432", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16432() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16432")));
		}
	
    /// <summary>
    /// Same shape as MapNumericParameter16432: register "Dorvatia.16434" feeds target
    /// "_USER.Dorvatia.16434". The number is identical in the key, the target and the method name.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16434", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16434", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16434() 
		{
		// This key must stay equal to the MappingRegisterDependency literal above, because nothing
		// in the language links the two strings.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16434")));
		}
	
    /// <summary>
    /// Register "Dorvatia.16435" is declared with ItemProperty.Process, the same property that
    /// every register dependency in this file uses.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16435", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16435", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16435() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16435")));
		}
	
    /// <summary>
    /// The target "_USER.Dorvatia.16436" is the register key with "_USER." in front, the pattern
    /// every ParameterMapping here follows.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16436", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16436", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16436() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16436")));
		}
	
    /// <summary>
    /// OnlyWhenChanged is the only flag passed to any ParameterMapping in this file. Changing it
    /// here would make this method the single exception.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16437", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16437", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16437() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16437")));
		}
	
    /// <summary>
    /// The numbers jump from 16437 to 16460 here. Method names follow the register number, not a
    /// running counter.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16460", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16460", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16460() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16460")));
		}
	
    /// <summary>
    /// The third ParameterMapping argument is null on every method in this file, including this one
    /// for "_USER.Dorvatia.16461".
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16461", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16461", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16461() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16461")));
		}
	
    /// <summary>
    /// The ItemProperty list has seven entries, from PublicValue to DeveloperModuleItem. Every
    /// ParameterMapping here uses the same set in the same order.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16462", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16462", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16462() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16462")));
		}
	
    /// <summary>
    /// The helper named in MappingHelperMethodDependency is the one called in the body, so if the
    /// call changes, the attribute string must change with it.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16463", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16463", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16463() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16463")));
		}
	
    /// <summary>
    /// Register "Dorvatia.16464" maps to "_USER.Dorvatia.16464" with the same flag and properties
    /// as its neighbours.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16464", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16464", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16464() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16464")));
		}
	
    /// <summary>
    /// Register "Dorvatia.16465" follows the same pattern. Only the number differs from the blocks
    /// around it.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16465", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16465", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16465() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16465")));
		}
	
    /// <summary>
    /// This method for 16466 closes the run of 16xxx registers before the file moves to the 8193
    /// range.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.16466", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.16466", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter16466() 
		{
		// As in each method here, the key passes straight to Register.Get with no local check on
		// the value before it goes to the helper.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16466")));
		}
	
    /// <summary>
    /// From here the numbers restart at 8193, so the methods are not sorted. The file name's range
    /// comes from the first and last methods, 16432 and 53274.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8193", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8193", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8193() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8193")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8194" maps to "_USER.Dorvatia.8194". The method name,
    /// MapNumericParameter8194, carries the same number.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8194", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8194", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8194() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8194")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8195" uses the same dependency, helper and mapping attributes as every
    /// other method here.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8195", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8195", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8195() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8195")));
		}
	
    /// <summary>
    /// The numbers jump to 8531 here. The target is still the key with "_USER." in front.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8531", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8531", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8531() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8531")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8532" maps to "_USER.Dorvatia.8532" without any change to the attribute
    /// pattern.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8532", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8532", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8532() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8532")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8533" ends the 853x run. Its block differs from 8532 only in the number.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8533", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8533", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8533() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8533")));
		}
	
    /// <summary>
    /// The numbers go back down to 8336, which again shows the file is not in ascending order.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8336", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8336", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8336() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8336")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8337" maps to "_USER.Dorvatia.8337". A typo in either literal would tie
    /// this method to a different register or target.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8337", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8337", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8337() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8337")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8338" uses ItemProperty.Process for its dependency and the standard seven
    /// properties for its mapping.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8338", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8338", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8338() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8338")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8339" follows the same pattern. Its method name must not repeat another
    /// number, since C# rejects two methods with the same signature.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8339", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8339", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8339() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8339")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8340" ends the 833x to 8340 run.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8340", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8340", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8340() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8340")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8448" maps to "_USER.Dorvatia.8448". The numbers jump from 8340 to 8448
    /// here.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8448", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8448", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8448() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8448")));
		}
	
    /// <summary>
    /// Register "Dorvatia.8452" keeps the same shape. Only the register number marks it apart.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.8452", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.8452", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter8452() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8452")));
		}
	
    /// <summary>
    /// Register "Dorvatia.15744" starts a short pair of 1574x registers mapped like the rest.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.15744", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.15744", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter15744() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.15744")));
		}
	
    /// <summary>
    /// Register "Dorvatia.15745" maps to "_USER.Dorvatia.15745" with the OnlyWhenChanged flag.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.15745", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.15745", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter15745() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.15745")));
		}
	
    /// <summary>
    /// Register "Dorvatia.53274", the highest number here, is mapped exactly like the smaller ones.
    /// Size makes no difference to the attributes or the body.
    /// </summary>
    [MappingRegisterDependency("Dorvatia.53274", ItemProperty.Process)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	[ParameterMapping("_USER.Dorvatia.53274", MappingAttrFlags.OnlyWhenChanged, null, ItemProperty.PublicValue, ItemProperty.Description, ItemProperty.DefaultValue, ItemProperty.Limits, ItemProperty.Unit, ItemProperty.DisplayPrecision, ItemProperty.DeveloperModuleItem)]
	public double MapNumericParameter53274() 
		{
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.53274")));
		}
	
	}
}
