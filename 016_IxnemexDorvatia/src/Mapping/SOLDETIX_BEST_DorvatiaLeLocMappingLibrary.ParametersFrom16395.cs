using System;
using Ixnemex;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Interfaces;
// using Ixnemex.Mapping.LeLoc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Shared.TORDALIO.Constants;
// using Ixnemex.Shared.TORDALIO.Constants.SourceIds;

namespace Ixnemex.Dorvatia.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
	{	

		#region Internal Systems	
		
		/// <summary>
		/// Each method below follows the same pattern. A register dependency on "Dorvatia.N" is
		/// paired with the parameter "_USER.Dorvatia.N", and the body reads that same register key.
		/// All three strings must carry the same N. If a method is copied and only one of them is
		/// edited, the parameter reports another register's value, or the declared dependency no
		/// longer matches what the body reads.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16395", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16395", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16395()
		{
			// The result comes from three steps: look up the register, map the lookup result with
			// the helper, convert to Double. The helper called here must be the one named in
			// MappingHelperMethodDependency, or that attribute declares a dependency the body no
			// longer has.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16395")));
			
		}
		
		
		/// <summary>
		/// MappingRegisterDependency points at the register's ItemProperty.Value. ParameterMapping
		/// passes the ReadOnly flag, a null third argument, and then seven ItemProperty values.
		/// Every method in this file passes the same flag, the same null and the same seven values
		/// in the same order, so a copied method keeps them unchanged.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16397", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16397", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16397()
		{
			// As with 16395, the key passed to Register.Get must be exactly the one named in this
			// method's register dependency, "Dorvatia.16397".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16397")));
			
		}
		
		
		/// <summary>
		/// Register numbers here are not in ascending order: 16394 comes after 16397, and later
		/// 16523 to 16527 sit between 16405 and 16409. To find a register's method, search for its
		/// key rather than scanning for a position.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16394", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16394", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16394()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16394")));
			
		}
		
		
		/// <summary>
		/// The ReadOnly flag matches the body, which only reads the register and writes nothing
		/// back. This file has no setter path for any of these parameters.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16403", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16403", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16403()
		{
			// The method name carries the register number as well, ReadNumericParameter16403 for
			// "Dorvatia.16403". Keep the name, both attribute strings and this key in step when
			// renumbering.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16403")));
			
		}
		
		
		/// <summary>
		/// Worked example of the naming rule. The dependency key is "Dorvatia.16405". The parameter
		/// name is that key with the prefix "_USER.", giving "_USER.Dorvatia.16405". Register.Get
		/// is then called with "Dorvatia.16405" again.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16405", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16405", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16405()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16405")));
			
		}
		
		
		/// <summary>
		/// If two methods carried the same N, they would declare the same parameter name twice.
		/// Search for the key before adding a new register.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16523", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16523", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16523()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16523")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16526", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16526", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16526()
		{
			// The object returned by Register.Get goes straight into the helper with no check in
			// this body. Whatever happens for a key with no register is decided by Register.Get
			// and MapParameterValueNumericDirect, not here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16526")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16527", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16527", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16527()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16527")));
			
		}
		
		
		/// <summary>
		/// The register dependency names ItemProperty.Value, but Value is not among the seven
		/// properties listed in ParameterMapping. The parameter's value comes from the method's
		/// return, and the listed properties are declared separately from it.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16409", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16409", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16409()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16409")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16410", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16410", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16410()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16410")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16411", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16411", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16411()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16411")));
			
		}
		
		
		/// <summary>
		/// The helper is named by the string "MapParameterValueNumericDirect", not by nameof. If
		/// that helper is renamed, the compiler flags the call in the body but not this string, so
		/// the string must be updated by hand.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16412", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16412", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16412()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16412")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16413", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16413", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16413()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16413")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16414", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16414", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16414()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16414")));
			
		}
		
		
		/// <summary>
		/// Attribute arguments must be compile-time constants, so the key cannot be built from the
		/// method name or from a shared number. Each of the three occurrences of 16417 is typed out
		/// separately.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16417", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16417", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16417()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16417")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16418", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16418", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16418()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16418")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16419", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16419", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16419()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16419")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16517", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16517", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16517()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16517")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16518", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16518", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16518()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16518")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16519", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16519", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16519()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16519")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16520", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16520", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16520()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16520")));
			
		}
		
		
		/// <summary>
		/// 16528 comes after 16520 and before 16430. Its place in the file does not change which
		/// register it reads, because the key is spelled out in both the attributes and the body.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16528", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16528", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16528()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16528")));
			
		}
		
		
		/// <summary>
		/// As in every method here, the third argument to ParameterMapping is null. The body gives
		/// no sign of what a non-null value would change, so copies keep null.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16430", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16430", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16430()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16430")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16431", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16431", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16431()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16431")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16432", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16432", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16432()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16432")));
			
		}
		
		
		/// <summary>
		/// The numbers in this last block run 16430, 16431, 16432, 16434, 16435, 16436. Each number
		/// appears in exactly one method, and that method's name, both attribute strings and its
		/// Register.Get key all use it.
		/// </summary>
		[MappingRegisterDependency("Dorvatia.16434", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16434", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16434()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16434")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16435", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16435", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16435()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16435")));
			
		}
		
		
		[MappingRegisterDependency("Dorvatia.16436", ItemProperty.Value)]
		[ParameterMapping("_USER.Dorvatia.16436", MappingAttrFlags.ReadOnly, null, ItemProperty.BitMask, ItemProperty.AlarmActive, ItemProperty.Controlled, ItemProperty.Forced, ItemProperty.Locked, ItemProperty.Default, ItemProperty.Source)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public Double ReadNumericParameter16436()
		{
			// This is the last method before #endregion. A method added below that line falls
			// outside the Internal Systems region when the code is folded in an editor, although
			// it compiles the same.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16436")));
			
		}
		
		
		
		
		#endregion
	}
}
