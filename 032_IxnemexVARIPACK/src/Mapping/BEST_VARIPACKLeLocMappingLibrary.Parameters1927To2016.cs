using Ixnemex.Core.Mapping;
using Ixnemex.Device;
// using Ixnemex.Device.Attributes;
// using Ixnemex.Device.Modbus;
// using Ixnemex.Device.SinamicsDrive;
using Ixnemex.Leloc;
// using Ixnemex.Leloc.Parameters;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using static System.Buffers.Binary.BinaryPrimitives;

// using static Ixnemex.Datalog.LogAssert;
// using static Ixnemex.Leloc.Common.AlarmTordalio;
// using static Ixnemex.Leloc.Common.AlarmIxneMex;

namespace Ixnemex.VARIPACK.Mapping
{
  public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
  {
    /// <summary>
    /// The mapping name is the register key below with a _USER. prefix added, so
    /// "_USER.VariPack.1927" is fed by "VariPack.1927". That number appears in three strings per
    /// method, and all three must agree, or the declared metadata and the actual read name
    /// different parameters.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1927", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1927", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1927Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1927" ) ) );
    }

    /// <summary>
    /// The numbering skips 1928 here, so this range maps only the numbers that have a method of
    /// their own.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1929", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1929", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1929Value()
    {
      // Same chain as 1927, keyed by "VariPack.1929"; the key string alone decides which register
      // is read.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1929" ) ) );
    }

    /// <summary>
    /// After the flags and a null argument, ParameterMapping lists seven item properties: unit,
    /// min, max, default_, scale, decimals and reference. Value is not among them; it appears
    /// instead in the register dependency on the next attribute.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1930", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1930", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1930Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1930" ) ) );
    }

    /// <summary>
    /// The helper is named by a plain string rather than nameof. Renaming
    /// MapParameterValueNumericDirect would leave this attribute, and every one like it, pointing
    /// at the old name without a compile error.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1944", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1944", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1944Value()
    {
      // Reads "VariPack.1944"; a typo in this key would not be caught at compile time, since it is
      // an ordinary string.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1944" ) ) );
    }

    /// <summary>
    /// After 1944 the numbers resume at 1970 and then run through 1972 without a gap.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1970", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1970", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1970Value()
    {
      // Identical body to the others apart from the key; it changes nothing except what it
      // returns.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1970" ) ) );
    }

    /// <summary>
    /// MappingRegisterDependency ties this method only to the value property of register
    /// "VariPack.1971". The seven properties named in ParameterMapping are not declared as register
    /// dependencies on this method.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1971", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1971", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1971Value()
    {
      // No check or fallback sits between the register lookup and the conversion, so the result
      // depends entirely on Register.Get and the helper.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1971" ) ) );
    }

    /// <summary>
    /// The flag is an enum member written as IgnoreNonFUnctional, and a new method must copy that
    /// exact spelling to compile.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1972", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1972", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1972Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1972" ) ) );
    }

    /// <summary>
    /// The numbering skips 1973 and 1974, going from 1972 to 1975.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1975", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1975", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1975Value()
    {
      // Worked key: this method reads "VariPack.1975" and its mapping publishes as
      // "_USER.VariPack.1975".
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1975" ) ) );
    }

    /// <summary>
    /// 1975 through 1977 are consecutive, each with the same attribute set.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1976", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1976", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1976Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1976" ) ) );
    }

    /// <summary>
    /// To add a parameter, copy one method and change the number in all three attribute strings,
    /// the key below and the method name together.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1977", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1977", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1977Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1977" ) ) );
    }

    /// <summary>
    /// The numbering skips 1978 to 1980, resuming at 1981 before skipping 1982.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1981", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1981", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1981Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1981" ) ) );
    }

    /// <summary>
    /// Only odd numbers 1981 and 1983 are mapped before the run from 1985 resumes.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1983", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1983", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1983Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1983" ) ) );
    }

    /// <summary>
    /// 1985 through 1988 form a consecutive block of four methods.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1985", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1985", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1985Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1985" ) ) );
    }

    /// <summary>
    /// The null third argument of ParameterMapping is passed the same way in every method here.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1986", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1986", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1986Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1986" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.1987", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1987", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1987Value()
    {
      // The method name MapVariPack1987Value mirrors the number, but only the strings decide what
      // is read and published.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1987" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.1988", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1988", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1988Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1988" ) ) );
    }

    /// <summary>
    /// The numbering skips 1989, and 1990 through 1992 follow consecutively.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.1990", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1990", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1990Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1990" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.1991", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1991", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1991Value()
    {
      // Reads "VariPack.1991" through the same helper, so it is formatted no differently from its
      // neighbours.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1991" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.1992", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.1992", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack1992Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.1992" ) ) );
    }

    /// <summary>
    /// The numbering jumps from 1992 to 2000, and 2000 through 2002 follow consecutively.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.2000", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2000", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2000Value()
    {
      // Worked key: register "VariPack.2000" feeds mapping "_USER.VariPack.2000" through method
      // MapVariPack2000Value, with the same number in all three places.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2000" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.2001", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2001", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2001Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2001" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.2002", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2002", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2002Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2002" ) ) );
    }

    /// <summary>
    /// The numbering skips 2003 to 2009, and 2010 through 2014 run consecutively.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.2010", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2010", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2010Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2010" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.2011", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2011", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2011Value()
    {
      // Same register, helper and double chain, keyed by "VariPack.2011".
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2011" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.2012", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2012", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2012Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2012" ) ) );
    }

    [ParameterMapping( "_USER.VariPack.2013", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2013", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2013Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2013" ) ) );
    }

    /// <summary>
    /// 2014 closes the consecutive block that began at 2010.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.2014", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2014", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2014Value()
    {
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2014" ) ) );
    }

    /// <summary>
    /// The last mapping in this range skips 2015. Its attributes follow the same pattern as 1927,
    /// so the range's bound numbers are 1927 and 2016.
    /// </summary>
    [ParameterMapping( "_USER.VariPack.2016", MappingAttrFlags.IgnoreNonFUnctional, null, ItemProperty.unit, ItemProperty.min, ItemProperty.max, ItemProperty.default_, ItemProperty.scale, ItemProperty.decimals, ItemProperty.reference )]
    [MappingRegisterDependency( "VariPack.2016", ItemProperty.value )]
    [MappingHelperMethodDependency( "MapParameterValueNumericDirect" )]
    public double MapVariPack2016Value()
    {
      // Reads "VariPack.2016" and returns its double through the same helper as every method
      // above.
      return ToDouble( MapParameterValueNumericDirect( Register.Get( "VariPack.2016" ) ) );
    }
  }
}
