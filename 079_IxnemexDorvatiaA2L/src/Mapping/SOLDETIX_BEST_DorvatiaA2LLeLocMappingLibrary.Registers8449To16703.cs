using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	public partial class SOLDETIX_BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
	{
    /// <summary>
    /// Each mapping method here follows one pattern: the parameter key, its display format and the
    /// register name must all refer to the same number. The register name is the parameter key
    /// without its "_USER2." or "_USER." prefix. For example, "_USER2.Dorvatia.8449" maps to
    /// "Dorvatia.8449". If the key in the attribute and the key in the body drift apart, the
    /// declared dependency no longer matches what the method actually reads.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER2.Dorvatia.8449",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.8449",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUser2Register8449()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER2.Dorvatia.8449"),
        Parameter.DisplayFormat("_USER2.Dorvatia.8449")));
    }
    /// <summary>
    /// For register 8450 the number appears in five places: the dependency key, the register name,
    /// the method name and both key literals in the body. A change to any one of them must be
    /// copied to the other four.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER2.Dorvatia.8450",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.8450",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUser2Register8450()
    {
      // Apart from the number in the two literals, this body matches MapUser2Register8449. A
      // copied method whose literals were left unedited would read 8449's parameter while its
      // attribute claims register 8450.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER2.Dorvatia.8450"),
        Parameter.DisplayFormat("_USER2.Dorvatia.8450")));
    }
    /// <summary>
    /// 8449, 8450 and 8451 form a consecutive run. The next method jumps to 8528, so the numbers
    /// here are not one unbroken range, even within the "_USER2." methods.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER2.Dorvatia.8451",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.8451",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUser2Register8451()
    {
      // The key literal is passed twice so that the display format handed to the helper belongs to
      // the same parameter as the value beside it.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER2.Dorvatia.8451"),
        Parameter.DisplayFormat("_USER2.Dorvatia.8451")));
    }
    /// <summary>
    /// 8528 starts a second run of three "_USER2." registers, 8528 through 8530, with the same
    /// HasCommunicationService flag as the first run.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER2.Dorvatia.8528",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.8528",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUser2Register8528()
    {
      // The helper is named in MappingHelperMethodDependencyAttribute as a plain string, so the
      // compiler does not tie that string to this call. Renaming MapRegisterValueNumericDirect
      // would leave the attribute text unchanged.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER2.Dorvatia.8528"),
        Parameter.DisplayFormat("_USER2.Dorvatia.8528")));
    }
    /// <summary>
    /// Register 8529 declares its dependency on ItemProperty.Value of its key, the same property
    /// that every method in this file declares.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER2.Dorvatia.8529",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.8529",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUser2Register8529()
    {
      // The value comes from the "_USER2.Dorvatia.8529" parameter only. No other parameter or
      // register feeds into the result.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER2.Dorvatia.8529"),
        Parameter.DisplayFormat("_USER2.Dorvatia.8529")));
    }
    /// <summary>
    /// 8530 is the last method with a "_USER2." key. Every method after it reads "_USER." keys.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER2.Dorvatia.8530",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.8530",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUser2Register8530()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER2.Dorvatia.8530"),
        Parameter.DisplayFormat("_USER2.Dorvatia.8530")));
    }
    /// <summary>
    /// From here on the keys use the "_USER." prefix instead of "_USER2.". The register name still
    /// drops the prefix, so "_USER.Dorvatia.9091" feeds "Dorvatia.9091". The method name changes from
    /// MapUser2Register to MapUserRegister to match the prefix. Keep that pairing when adding
    /// entries so two methods never claim the same register.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9091",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9091",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9091()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9091"),
        Parameter.DisplayFormat("_USER.Dorvatia.9091")));
    }
    /// <summary>
    /// The methods are not in numeric order here: 9087 and 9089 come after 9091. Nothing in the
    /// shown code depends on member order, but each register number may appear on only one method.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9087",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9087",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9087()
    {
      // Like the others, this method reads its own parameter afresh on each call and keeps no
      // cached result.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9087"),
        Parameter.DisplayFormat("_USER.Dorvatia.9087")));
    }
    /// <summary>
    /// 9089 completes a group of three together with 9091 and 9087, all with the same flag and
    /// helper dependency.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9089",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9089",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9089()
    {
      // Both literals must read 9089. A mismatch would format one parameter's value with another
      // parameter's display format.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9089"),
        Parameter.DisplayFormat("_USER.Dorvatia.9089")));
    }
    /// <summary>
    /// 16553 opens a block of ten registers between 16537 and 16555, listed in the order 16553,
    /// 16555, 16537, 16538, 16551, 16544, 16545, 16546, 16540, 16543.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16553",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16553",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16553()
    {
      // The method name MapUserRegister16553 carries the same number as both literals, which makes
      // a mismatched copy easy to spot.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16553"),
        Parameter.DisplayFormat("_USER.Dorvatia.16553")));
    }
    /// <summary>
    /// 16555 is the highest number in this block of ten. It follows 16553 directly in the file,
    /// even though 16554 lies between them numerically.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16555",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16555",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16555()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16555"),
        Parameter.DisplayFormat("_USER.Dorvatia.16555")));
    }
    /// <summary>
    /// 16537 is the lowest number in the block of ten but appears third. When adding an entry,
    /// search by number rather than relying on position.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16537",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16537",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16537()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16537"),
        Parameter.DisplayFormat("_USER.Dorvatia.16537")));
    }
    /// <summary>
    /// 16538 pairs with 16537 as consecutive registers, each with its own method and its own
    /// parameter.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16538",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16538",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16538()
    {
      // Consecutive numbers do not share a lookup: 16537 and 16538 each read and format their own
      // key.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16538"),
        Parameter.DisplayFormat("_USER.Dorvatia.16538")));
    }
    /// <summary>
    /// 16551 sits between 16538 and 16544 in the listing order, not in the numeric order.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16551",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16551",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16551()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16551"),
        Parameter.DisplayFormat("_USER.Dorvatia.16551")));
    }
    /// <summary>
    /// 16544, 16545 and 16546 form a consecutive run of three within the block.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16544",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16544",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16544()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16544"),
        Parameter.DisplayFormat("_USER.Dorvatia.16544")));
    }
    /// <summary>
    /// 16545 is the middle of the 16544–16546 run, and its number appears in all five places.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16545",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16545",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16545()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16545"),
        Parameter.DisplayFormat("_USER.Dorvatia.16545")));
    }
    /// <summary>
    /// 16546 ends that run. The attribute register name "Dorvatia.16546" is the key with "_USER."
    /// removed.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16546",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16546",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16546()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16546"),
        Parameter.DisplayFormat("_USER.Dorvatia.16546")));
    }
    /// <summary>
    /// 16540 and 16543 close the block of ten. They are not consecutive, because 16541 and 16542
    /// lie between them.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16540",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16540",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16540()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16540"),
        Parameter.DisplayFormat("_USER.Dorvatia.16540")));
    }
    /// <summary>
    /// 16543 is the last of the ten, which puts the block's final entry below 16551 and 16553
    /// numerically.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16543",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16543",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16543()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16543"),
        Parameter.DisplayFormat("_USER.Dorvatia.16543")));
    }
    /// <summary>
    /// 16451 and 16452 form a consecutive pair that sits below the 16537–16555 block numerically
    /// yet follows it in the file.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16451",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16451",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16451()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16451"),
        Parameter.DisplayFormat("_USER.Dorvatia.16451")));
    }
    /// <summary>
    /// 16452 repeats the pattern; worked through, "_USER.Dorvatia.16452" loses its prefix and
    /// becomes the register name "Dorvatia.16452".
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16452",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16452",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16452()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16452"),
        Parameter.DisplayFormat("_USER.Dorvatia.16452")));
    }
    /// <summary>
    /// 9028 starts the longest consecutive run here: nineteen methods from 9028 to 9046 inclusive,
    /// since 9046 − 9028 + 1 = 19.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9028",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9028",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9028()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9028"),
        Parameter.DisplayFormat("_USER.Dorvatia.9028")));
    }
    /// <summary>
    /// 9029 is the second of the nineteen. Each step in the run raises all five occurrences of the
    /// number by one.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9029",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9029",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9029()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9029"),
        Parameter.DisplayFormat("_USER.Dorvatia.9029")));
    }
    /// <summary>
    /// 9030 is the third method of the run, with the same three attributes as its neighbours.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9030",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9030",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9030()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9030"),
        Parameter.DisplayFormat("_USER.Dorvatia.9030")));
    }
    /// <summary>
    /// 9031 is the fourth, and the flag remains HasCommunicationService.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9031",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9031",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9031()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9031"),
        Parameter.DisplayFormat("_USER.Dorvatia.9031")));
    }
    /// <summary>
    /// 9032 is the fifth of the run that begins at 9028.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9032",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9032",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9032()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9032"),
        Parameter.DisplayFormat("_USER.Dorvatia.9032")));
    }
    /// <summary>
    /// 9033 is the sixth, and its helper dependency string still names
    /// MapRegisterValueNumericDirect.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9033",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9033",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9033()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9033"),
        Parameter.DisplayFormat("_USER.Dorvatia.9033")));
    }
    /// <summary>
    /// 9034 is the seventh. No method in the run reads another register's parameter.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9034",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9034",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9034()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9034"),
        Parameter.DisplayFormat("_USER.Dorvatia.9034")));
    }
    /// <summary>
    /// 9035 is the eighth of nineteen.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9035",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9035",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9035()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9035"),
        Parameter.DisplayFormat("_USER.Dorvatia.9035")));
    }
    /// <summary>
    /// 9036 is the ninth, and its parameter dependency is again ItemProperty.Value.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9036",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9036",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9036()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9036"),
        Parameter.DisplayFormat("_USER.Dorvatia.9036")));
    }
    /// <summary>
    /// 9037 is the tenth, just past the middle of the run.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9037",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9037",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9037()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9037"),
        Parameter.DisplayFormat("_USER.Dorvatia.9037")));
    }
    /// <summary>
    /// 9038 is the eleventh of the run.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9038",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9038",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9038()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9038"),
        Parameter.DisplayFormat("_USER.Dorvatia.9038")));
    }
    /// <summary>
    /// 9039 is the twelfth, leaving seven more up to 9046.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9039",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9039",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9039()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9039"),
        Parameter.DisplayFormat("_USER.Dorvatia.9039")));
    }
    /// <summary>
    /// 9040 is the thirteenth.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9040",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9040",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9040()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9040"),
        Parameter.DisplayFormat("_USER.Dorvatia.9040")));
    }
    /// <summary>
    /// 9041 is the fourteenth. The method name and both literals must all carry 9041.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9041",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9041",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9041()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9041"),
        Parameter.DisplayFormat("_USER.Dorvatia.9041")));
    }
    /// <summary>
    /// 9042 is the fifteenth.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9042",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9042",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9042()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9042"),
        Parameter.DisplayFormat("_USER.Dorvatia.9042")));
    }
    /// <summary>
    /// 9043 is the sixteenth.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9043",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9043",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9043()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9043"),
        Parameter.DisplayFormat("_USER.Dorvatia.9043")));
    }
    /// <summary>
    /// 9044 is the seventeenth.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9044",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9044",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9044()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9044"),
        Parameter.DisplayFormat("_USER.Dorvatia.9044")));
    }
    /// <summary>
    /// 9045 is the eighteenth, one before the end of the run.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9045",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9045",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9045()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9045"),
        Parameter.DisplayFormat("_USER.Dorvatia.9045")));
    }
    /// <summary>
    /// 9046 is the nineteenth and last, and it is the highest register in the 90xx group, above
    /// 9091 only in listing position.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.9046",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.9046",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister9046()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.9046"),
        Parameter.DisplayFormat("_USER.Dorvatia.9046")));
    }
    /// <summary>
    /// 16702 and 16703 form the final consecutive pair, and 16703 is the highest register number in
    /// this file.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16702",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16702",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16702()
    {
      // 16702's value and format are both looked up by "_USER.Dorvatia.16702" before the helper
      // runs.
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16702"),
        Parameter.DisplayFormat("_USER.Dorvatia.16702")));
    }
    /// <summary>
    /// 16703 is the last method, matching the upper bound in the file name; the lower bound, 8449,
    /// is the first method.
    /// </summary>
    [MappingParameterDependencyAttribute(
      "_USER.Dorvatia.16703",
      ItemProperty.Value)]
    [RegisterMappingAttribute(
      "Dorvatia.16703",
      MappingAttrFlags.HasCommunicationService)]
    [MappingHelperMethodDependencyAttribute(
      "MapRegisterValueNumericDirect")]
    public double MapUserRegister16703()
    {
      return ToDouble(MapRegisterValueNumericDirect(
        Parameter.Get("_USER.Dorvatia.16703"),
        Parameter.DisplayFormat("_USER.Dorvatia.16703")));
    }
	}
}
