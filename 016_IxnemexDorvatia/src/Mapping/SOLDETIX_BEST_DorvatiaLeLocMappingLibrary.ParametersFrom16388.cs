using System.Timers;
// using Ixnemex.DataFoundation.Services;
// using Ixnemex.DataFoundation.Service;
// using Ixnemex.Leloc.Service;
using Ixnemex.Dorvatia.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Dorvatia.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : Ixnemex.Dorvatia.Mapping.DORVATIA_MappingLibrary
	{
		/// <summary>
		/// Each mapping in this class follows the same three-attribute pattern, and the three must
		/// agree with the body. The ParameterMapping name is the register name with "_USER."
		/// prefixed, so "_USER.Dorvatia.16388" pairs with register "Dorvatia.16388". The
		/// MappingRegisterDependency must name the register that the body reads, and the
		/// MappingHelperMethodDependency must name the helper that the body calls. If a number is
		/// changed in one place and not in the others, the declared dependencies and the actual
		/// read will point at different registers. The ItemProperty list on ParameterMapping
		/// declares which properties the parameter exposes, while the register dependency asks only
		/// for Value. The mapping is flagged Readable only.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16388", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16388", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16388() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16388")));
		}
				
		/// <summary>
		/// Every mapping in this class passes null as the third argument and the same seven-entry
		/// ItemProperty array. Each attribute holds its own copy of that array, so changing the set
		/// for one parameter touches only that parameter.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16393", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16393", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16393() 
		{
			// For this parameter the number 16393 appears four times: in the method name, in both
			// attribute strings and in this literal. The compiler never compares the method name
			// with the strings, so a copied method can build cleanly while its name disagrees with
			// the register it reads.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16393")));
		}
				
		/// <summary>
		/// The methods are not sorted by register number. Here 16390 follows 16393, and 16389 and
		/// 16392 come last, so find a register by searching for its full number rather than by its
		/// position.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16390", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16390", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16390() 
		{
			// The method has no field or cache of its own, so each call issues a fresh
			// Register.Get for "Dorvatia.16390" instead of reusing an earlier result.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16390")));
		}
				
		/// <summary>
		/// With 16388, 16389, 16390, 16392 and 16393, this mapping completes the unbroken block
		/// from 16388 to 16393. A new neighbour needs all three attributes and the body copied
		/// together, with the number replaced in each.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16391", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16391", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16391() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16391")));
		}
				
		/// <summary>
		/// 16428 and 16429 form a consecutive pair, as do 16426 and 16427 and 16448 and 16449.
		/// Mistyping one digit between such neighbours still compiles and points the method at the
		/// adjacent register.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16428", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16428", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16428() 
		{
			// Reads "Dorvatia.16428"; the key must match the MappingRegisterDependency string
			// character for character, because the compiler does not check string contents.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16428")));
		}
				
		/// <summary>
		/// A worked instance of the naming rule: register "Dorvatia.16429" gives parameter
		/// "_USER.Dorvatia.16429" and method MapDorvatiaParameter16429. All three must change
		/// together if the number changes.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16429", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16429", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16429() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16429")));
		}
				
		/// <summary>
		/// 16498 is the only register in this class between 16449 and 16502, so it sits apart from
		/// both neighbouring runs. It is declared before 16407, not near those neighbours.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16498", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16498", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16498() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16498")));
		}
				
		/// <summary>
		/// 16407 and 16408 are consecutive registers, but 16420 is declared between them, so the
		/// order of the methods is no guide to related numbers.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16407", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16407", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16407() 
		{
			// Reads "Dorvatia.16407" through the same helper as every other mapping here.
			// Switching the helper for this register alone means changing both this call and its
			// MappingHelperMethodDependency string.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16407")));
		}
				
		/// <summary>
		/// 16420 stands alone in the range between 16416 and 16426.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16420", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16420", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16420() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16420")));
		}
				
		/// <summary>
		/// This mapping completes the 16407 and 16408 pair that 16420 splits in declaration order.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16408", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16408", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16408() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16408")));
		}
				
		/// <summary>
		/// 16426 opens a run of four consecutive registers, 16426 to 16429, but 16426 and 16427 are
		/// declared after 16428 and 16429.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16426", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16426", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16426() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16426")));
		}
				
		/// <summary>
		/// Only MappingAttrFlags.Readable is set, matching this body, which only reads. No method
		/// in this class writes to a register.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16427", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16427", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16427() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16427")));
		}
				
		/// <summary>
		/// 16401 is declared before 16399, the reverse of numeric order, and neither has a
		/// consecutive partner in this class.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16401", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16401", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16401() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16401")));
		}
				
		/// <summary>
		/// 16399 is the first number above the 16388 to 16393 block that appears in this class.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16399", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16399", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16399() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16399")));
		}
				
		/// <summary>
		/// 16513 is the highest register number here, yet it is declared in the middle of the
		/// class, before 16448.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16513", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16513", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16513() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16513")));
		}
				
		/// <summary>
		/// 16448 and 16449 are declared next to each other, and nothing between 16429 and 16448 or
		/// between 16449 and 16498 is mapped here.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16448", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16448", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16448() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16448")));
		}
				
		/// <summary>
		/// This mapping's three attributes repeat the same pattern; only the number differs from
		/// its neighbour 16448.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16449", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16449", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16449() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16449")));
		}
				
		/// <summary>
		/// 16502 opens the longest consecutive run in this class, eight registers from 16502 to
		/// 16509, which 16416 interrupts in declaration order after 16503.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16502", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16502", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16502() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16502")));
		}
				
		/// <summary>
		/// Reads "Dorvatia.16503", the second register of the 16502 to 16509 run.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16503", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16503", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16503() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16503")));
		}
				
		/// <summary>
		/// 16416 is declared inside the 16502 to 16509 run although its number is far lower. Moving
		/// it has no effect on behaviour, because the methods are independent.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16416", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16416", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16416() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16416")));
		}
				
		/// <summary>
		/// The run resumes here with 16504 and continues in order through 16509.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16504", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16504", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16504() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16504")));
		}
				
		[ParameterMapping("_USER.Dorvatia.16505", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16505", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16505() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16505")));
		}
				
		/// <summary>
		/// Reads "Dorvatia.16506". When editing inside this run of near-identical methods, check
		/// that the literal and both attribute strings carry the same final digit.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16506", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16506", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16506() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16506")));
		}
				
		[ParameterMapping("_USER.Dorvatia.16507", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16507", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16507() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16507")));
		}
				
		/// <summary>
		/// 16508 is the second-to-last register of the 16502 to 16509 run.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16508", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16508", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16508() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16508")));
		}
				
		/// <summary>
		/// 16509 ends the consecutive run. The next higher register in this class is 16513,
		/// declared earlier.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16509", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16509", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16509() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16509")));
		}
				
		/// <summary>
		/// 16389 is the second-lowest register, but it is declared near the end of the class, far
		/// from 16388, 16390 and 16391.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16389", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16389", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16389() 
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16389")));
		}
				
		/// <summary>
		/// This final mapping is 16392, which fills the remaining gap in the 16388 to 16393 block.
		/// </summary>
		[ParameterMapping("_USER.Dorvatia.16392", MappingAttrFlags.Readable, null, new ItemProperty[] { ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Text, ItemProperty.Access })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Dorvatia.16392", new ItemProperty[] { ItemProperty.Value })]
		public double MapDorvatiaParameter16392() 
		{
			// Like every other body, it calls Register.Get with the literal "Dorvatia.16392", so
			// the MappingRegisterDependency above must name exactly this key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16392")));
		}
	}
}
