using System;
using System.Xml.Serialization;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Execution;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Util;
using Ixnemex.Common;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Log;
// using Ixnemex.Core.Util;
// using UniLOG;
// using SharedComponents.Interfaces;
using RegisterProperty = Ixnemex.Core.Mapping.ItemProperty;
// using Operator = Ixnemex.Mapping.Execution.LeLocOperator;
// using Ixnemex.Shared.TORDALIO.Communication;
// using Ixnemex.Core.Alarm;
// using Ixnemex.Shared.Common.Log;
// using static Ixnemex.Mapping.Mapping.MappingHelper;
// using static Ixnemex.Mapping.Mapping.CustomMappingHelper;

namespace Ixnemex.DorvatiaA2L.Mapping
{
  public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
  {
    /// <summary>
    /// Every mapping below uses the same number N in three places: the parameter id
    /// "_USER.Dorvatia.N", the register dependency "Dorvatia.N" and the key passed to Register.Get.
    /// Configuration tools read the attributes, not the method body. If a register is changed only
    /// in the body, the tools still list the old register as the dependency. When a new mapping is
    /// copied from one of these, all three strings need the new number. In this file each N is
    /// mapped by exactly one method.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16508", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16508", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter101()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16508")) );
    }
    /// <summary>
    /// Method suffixes go up by one in declaration order, but N does not. MapNumericParameter102
    /// maps 16509, and the next method, 103, maps 16389, so find a mapping by its N string, not by
    /// its suffix.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16509", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16509", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter102()
    {
      // Same chain as MapNumericParameter101, with only the key changed, so this key text must
      // match the register named in the dependency attribute above.
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16509")) );
    }
    /// <summary>
    /// The list of N values drops here from 16509 to 16389, so the methods are not sorted by
    /// register number, and a search for a range of registers must scan the whole class.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16389", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16389", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter103()
    {
      // Example of the suffix gap: MapNumericParameter103 reads key Dorvatia.16389, so the suffix
      // minus 100 gives position 3 in the list, not any part of the register number.
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16389")) );
    }
    /// <summary>
    /// The seven ItemProperty values in ParameterMapping are the same in all 28 mappings, and Info
    /// appears only in the register dependency. Adding or dropping a property on one mapping would
    /// set it apart from every other mapping.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16392", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16392", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter104()
    {
      // The register is read again on every call and nothing is cached, so each call returns
      // whatever the chain gives at that moment.
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16392")) );
    }
    /// <summary>
    /// MappingHelperMethodDependency names the helper by a string literal, so renaming
    /// MapParameterValueNumericDirect would not update this attribute, and every such attribute
    /// would need editing by hand.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16395", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16395", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter105()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16395")) );
    }
    /// <summary>
    /// In this group the declared order is 16389, 16392, 16395, 16397, 16394, and this class has no
    /// mapping for 16390, 16391, 16393 or 16396.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16397", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16397", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter106()
    {
      // The compiler checks neither this key nor the dependency string two lines up against each
      // other, because both are plain strings.
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16397")) );
    }
    /// <summary>
    /// 16394 is declared after 16397. The parameter id goes with the method's attribute, so moving
    /// the method next to 16392 leaves its id and its register unchanged.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16394", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16394", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter107()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16394")) );
    }
    /// <summary>
    /// The N values jump from 16394 to 16403 and then to 16405, and gaps between mapped numbers
    /// occur all through the list.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16403", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16403", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter108()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16403")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16405", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16405", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter109()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16405")) );
    }
    /// <summary>
    /// Three registers in the 165xx range (16523, 16526, 16527) sit between the 164xx groups. A
    /// search for the prefix 1652 finds them together with 16520 and 16528 further down.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16523", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16523", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter110()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16523")) );
    }
    /// <summary>
    /// The dependency uses ItemProperty.Info, while the parameter declares Value and six other
    /// properties. Both come from the same enum type that the RegisterProperty alias also names.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16526", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16526", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter111()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16526")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16527", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16527", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter112()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16527")) );
    }
    /// <summary>
    /// MapNumericParameter113 to 118 cover the consecutive run 16409 to 16414, which is the longest
    /// unbroken stretch of register numbers in the class.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16409", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16409", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter113()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16409")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16410", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16410", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter114()
    {
      // The neighbours 16409 and 16411 have their own methods, so a one-digit slip in any of these
      // keys would make it read a neighbour's register instead.
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16410")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16411", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16411", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter115()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16411")) );
    }
    /// <summary>
    /// The method takes no arguments, so a caller cannot choose the register, and the constant key
    /// is the only input to the chain.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16412", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16412", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter116()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16412")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16413", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16413", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter117()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16413")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16414", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16414", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter118()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16414")) );
    }
    /// <summary>
    /// 16415 and 16416 are skipped between MapNumericParameter118 and 119. The run starts again at
    /// 16417 and ends at 16419.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16417", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16417", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter119()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16417")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16418", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16418", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter120()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16418")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16419", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16419", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter121()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16419")) );
    }
    /// <summary>
    /// MapNumericParameter122 to 125 map the run 16517 to 16520. After it, 16528 comes before the
    /// list goes back to 16430 and 16431.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16517", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16517", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter122()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16517")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16518", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16518", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter123()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16518")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16519", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16519", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter124()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16519")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16520", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16520", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter125()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16520")) );
    }
    /// <summary>
    /// By number, 16528 belongs with 16523, 16526 and 16527, but it is declared apart from them.
    /// When editing it, keep its three strings matched, just as for the grouped ones.
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16528", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16528", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter126()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16528")) );
    }
    /// <summary>
    /// The ends of the list, 16508 first and 16431 last, are not its extremes. The lowest register
    /// mapped is 16389 (MapNumericParameter103) and the highest is 16528 (MapNumericParameter126).
    /// </summary>
    [ParameterMapping( "_USER.Dorvatia.16430", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16430", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter127()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16430")) );
    }
    [ParameterMapping( "_USER.Dorvatia.16431", MappingAttrFlags.IsParameter, null, ItemProperty.Value, ItemProperty.CAN2, ItemProperty.Count, ItemProperty.Serial, ItemProperty.ErrorCode, ItemProperty.MinMax, ItemProperty.Unit)]
    [MappingRegisterDependency("Dorvatia.16431", ItemProperty.Info)]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapNumericParameter128()
    {
      return ToDouble( MapParameterValueNumericDirect(Register.Get( "Dorvatia.16431")) );
    }
  }
}
