using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
namespace Ixnemex.DorvatiaA2L.Mapping{public partial class BEST_DorvatiaA2LLeLocMappingLibrary:DORVATIA_A2L_MappingLibrary{
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8192
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8192", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8192", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8192()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8192"), Parameter.DisplayFormat("_USER.Dorvatia.8192")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8529
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8529", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8529", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8529()
{
// Same pattern as the other mappings. The name in the attribute, Get and DisplayFormat must stay
// identical. Register 8529 also has a "_USER2" counterpart, MapUser2Register8529.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8529"), Parameter.DisplayFormat("_USER.Dorvatia.8529")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8453
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8453", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8453", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8453()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8453"), Parameter.DisplayFormat("_USER.Dorvatia.8453")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8449
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8449", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8449", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8449()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8449"), Parameter.DisplayFormat("_USER.Dorvatia.8449")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8450
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8450", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8450", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8450()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8450"), Parameter.DisplayFormat("_USER.Dorvatia.8450")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8451
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8451", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8451", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8451()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8451"), Parameter.DisplayFormat("_USER.Dorvatia.8451")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8966
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8966", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8966", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8966()
{
// Registers 8961 to 8967 are listed out of numeric order. Each method stands alone, keyed by its
// attribute, so the order of methods in the file carries no meaning.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8966"), Parameter.DisplayFormat("_USER.Dorvatia.8966")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8961
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8961", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8961", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8961()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8961"), Parameter.DisplayFormat("_USER.Dorvatia.8961")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8965
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8965", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8965", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8965()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8965"), Parameter.DisplayFormat("_USER.Dorvatia.8965")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8964
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8964", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8964", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8964()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8964"), Parameter.DisplayFormat("_USER.Dorvatia.8964")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8967
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8967", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8967", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8967()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8967"), Parameter.DisplayFormat("_USER.Dorvatia.8967")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8963
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8963", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8963", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8963()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8963"), Parameter.DisplayFormat("_USER.Dorvatia.8963")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8196
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8196", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8196", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8196()
{
// Register 8196 is mapped again from "_USER2" in MapUser2Register8196. Any change to this key
// should be matched there.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8196"), Parameter.DisplayFormat("_USER.Dorvatia.8196")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8197
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8197", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8197", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8197()
{
// Register 8197 is mapped again from "_USER2" in MapUser2Register8197. Any change to this key
// should be matched there.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8197"), Parameter.DisplayFormat("_USER.Dorvatia.8197")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8528
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8528", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8528", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8528()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8528"), Parameter.DisplayFormat("_USER.Dorvatia.8528")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8530
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.8530", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8530", MappingAttrFlags.DelayPoll)]
public double MapUserRegister8530()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.8530"), Parameter.DisplayFormat("_USER.Dorvatia.8530")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9020
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9020", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9020", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9020()
{
// The 9006 to 9020 group also follows no numeric order. A register is found through its
// RegisterMapping key, not its position in the file.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9020"), Parameter.DisplayFormat("_USER.Dorvatia.9020")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9016
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9016", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9016", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9016()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9016"), Parameter.DisplayFormat("_USER.Dorvatia.9016")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9012
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9012", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9012", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9012()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9012"), Parameter.DisplayFormat("_USER.Dorvatia.9012")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9014
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9014", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9014", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9014()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9014"), Parameter.DisplayFormat("_USER.Dorvatia.9014")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9018
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9018", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9018", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9018()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9018"), Parameter.DisplayFormat("_USER.Dorvatia.9018")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9010
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9010", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9010", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9010()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9010"), Parameter.DisplayFormat("_USER.Dorvatia.9010")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9006
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9006", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9006", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9006()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9006"), Parameter.DisplayFormat("_USER.Dorvatia.9006")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9008
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9008", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9008", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9008()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9008"), Parameter.DisplayFormat("_USER.Dorvatia.9008")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 16521
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.16521", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.16521", MappingAttrFlags.DelayPoll)]
public double MapUserRegister16521()
{
// Unlike most of the 8xxx registers above, 16521 has no "_USER2" counterpart, so only the first
// user set reaches this register.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16521"), Parameter.DisplayFormat("_USER.Dorvatia.16521")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8192
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8192", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8192", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8192()
{
// This method and MapUserRegister8192 both declare the register key "Dorvatia.8192", one reading
// "_USER" and the other "_USER2". The same register is fed from two parameter sets, so changing
// the key or flag on one of the pair without the other makes the two sets map differently.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8192"), Parameter.DisplayFormat("_USER2.Dorvatia.8192")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8196
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8196", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8196", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8196()
{
// Shares the register key "Dorvatia.8196" with MapUserRegister8196. Only the parameter prefix,
// "_USER2" against "_USER", tells the two mappings apart.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8196"), Parameter.DisplayFormat("_USER2.Dorvatia.8196")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8197
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8197", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8197", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8197()
{
// Shares "Dorvatia.8197" with MapUserRegister8197. Keep the RegisterMapping key and flags of the
// pair in step.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8197"), Parameter.DisplayFormat("_USER2.Dorvatia.8197")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8453
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8453", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8453", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8453()
{
// Shares "Dorvatia.8453" with MapUserRegister8453, so register 8453 is produced from either user
// set.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8453"), Parameter.DisplayFormat("_USER2.Dorvatia.8453")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8449
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8449", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8449", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8449()
{
// Shares "Dorvatia.8449" with MapUserRegister8449. The two mappings differ only in the parameter
// prefix.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8449"), Parameter.DisplayFormat("_USER2.Dorvatia.8449")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8450
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8450", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8450", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8450()
{
// Shares "Dorvatia.8450" with MapUserRegister8450. The two mappings differ only in the parameter
// prefix.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8450"), Parameter.DisplayFormat("_USER2.Dorvatia.8450")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8451
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8451", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8451", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8451()
{
// Shares "Dorvatia.8451" with MapUserRegister8451. The two mappings differ only in the parameter
// prefix.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8451"), Parameter.DisplayFormat("_USER2.Dorvatia.8451")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8528
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8528", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8528", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8528()
{
// Shares "Dorvatia.8528" with MapUserRegister8528. The two mappings differ only in the parameter
// prefix.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8528"), Parameter.DisplayFormat("_USER2.Dorvatia.8528")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8529
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8529", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8529", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8529()
{
// Shares "Dorvatia.8529" with MapUserRegister8529. The two mappings differ only in the parameter
// prefix.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8529"), Parameter.DisplayFormat("_USER2.Dorvatia.8529")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 8530
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER2.Dorvatia.8530", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.8530", MappingAttrFlags.DelayPoll)]
public double MapUser2Register8530()
{
// Shares "Dorvatia.8530" with MapUserRegister8530. This is the last "_USER2" mapping; the ones
// after it return to the "_USER" set.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER2.Dorvatia.8530"), Parameter.DisplayFormat("_USER2.Dorvatia.8530")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9091
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9091", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9091", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9091()
{
// Registers 9087 to 9091 are mapped only from "_USER". No "_USER2" method declares these keys.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9091"), Parameter.DisplayFormat("_USER.Dorvatia.9091")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9087
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9087", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9087", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9087()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9087"), Parameter.DisplayFormat("_USER.Dorvatia.9087")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 9089
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.9089", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.9089", MappingAttrFlags.DelayPoll)]
public double MapUserRegister9089()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.9089"), Parameter.DisplayFormat("_USER.Dorvatia.9089")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 16553
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.16553", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.16553", MappingAttrFlags.DelayPoll)]
public double MapUserRegister16553()
{
// The 1655x registers are mapped only from "_USER", like 16521.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16553"), Parameter.DisplayFormat("_USER.Dorvatia.16553")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 16555
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.16555", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.16555", MappingAttrFlags.DelayPoll)]
public double MapUserRegister16555()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16555"), Parameter.DisplayFormat("_USER.Dorvatia.16555")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 16537
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.16537", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.16537", MappingAttrFlags.DelayPoll)]
public double MapUserRegister16537()
{
// Registers 16537 and 16538 are mapped only from "_USER". Every mapping in this class carries
// MappingAttrFlags.DelayPoll, so a new mapping added here without that flag would be the only one
// that differs in polling.
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16537"), Parameter.DisplayFormat("_USER.Dorvatia.16537")));
}
/// <summary>
/// Mapping: MapRegister
/// Parameter: Dorvatia: 16538
/// </summary>
[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
[MappingParameterDependency("_USER.Dorvatia.16538", ItemProperty.Standard)]
[RegisterMapping("Dorvatia.16538", MappingAttrFlags.DelayPoll)]
public double MapUserRegister16538()
{
return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16538"), Parameter.DisplayFormat("_USER.Dorvatia.16538")));
}
}
}
