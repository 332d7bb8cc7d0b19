namespace Ixnemex.VARIPACK2.Mapping
{
   // using Application = Ixnemex.Shared.TORDALIO.Application;
   using Ixnemex.Core;
   // using Ixnemex.Core.Common;
   // using Ixnemex.Core.Common.Serializer;
   using Ixnemex.Core.Mapping;
   using Ixnemex.Alarms;
   // using Ixnemex.Device.Protocol;
   using Ixnemex.Mapping;
   // using Ixnemex.Mapping.AttributeParams;
   using Ixnemex.Mapping.Mapping;
   using Ixnemex.Mapping.Models;
   // using Ixnemex.Mapping.Preferences.CAN;
   using Ixnemex.DataFoundation;
   
   /// <summary>
   /// Mapper data LeLoc library SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary (Mapping requirements: SOLDETIX, BEST)
   /// </summary>
   public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : global::Ixnemex.VARIPACK2.Mapping.VARIPACK2_MappingLibrary
   {
      
      /// <summary>
      /// ParameterMapping takes the parameter id "P2-21", MappingAttrFlags.None, a null third
      /// argument, and a list of item properties. That list is PercentMin, PercentMax, NomValue,
      /// MinValue, MaxValue, PercentNom and Unit. Every mapper in this file passes the same seven
      /// values in the same order, so a new mapper written to match should copy the list unchanged.
      /// </summary>
      [ParameterMapping("P2-21", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P2.P2-21", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP2_21()
      {
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P2.P2-21")));
      }
      
      /// <summary>
      /// The key in MappingRegisterDependency ("P2.P2-26") must be the same string as the one
      /// passed to Register.Get in the body. The compiler does not compare the two strings, so a
      /// typo in either one goes unnoticed at build time.
      /// </summary>
      [ParameterMapping("P2-26", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P2.P2-26", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP2_26()
      {
         // The method name comes from the id with its dash replaced by an underscore: "P2-26"
         // becomes MapParameterP2_26. That keeps each name a valid C# identifier and unique within
         // the class.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P2.P2-26")));
      }
      
      /// <summary>
      /// Only listed ids get a mapper here. Group P2 jumps from P2-21 to P2-26, P2-27 and P2-37,
      /// and the ids in between have no method in this file.
      /// </summary>
      [ParameterMapping("P2-27", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P2.P2-27", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP2_27()
      {
         // The same three steps as in every other mapper here; only the register key "P2.P2-27"
         // differs.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P2.P2-27")));
      }
      
      /// <summary>
      /// MappingRegisterDependency names only ItemProperty.Percent, even though ParameterMapping
      /// lists seven other properties. The two attributes carry separate lists, and neither one is
      /// derived from the other.
      /// </summary>
      [ParameterMapping("P2-37", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P2.P2-37", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP2_37()
      {
         // Last mapper of group P2; the key prefix changes with the next method.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P2.P2-37")));
      }
      
      /// <summary>
      /// Group P3 starts here, so the key prefix becomes "P3.". Example: id "P3-02" gives the key
      /// "P3.P3-02" and the method name MapParameterP3_02.
      /// </summary>
      [ParameterMapping("P3-02", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-02", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_02()
      {
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-02")));
      }
      
      /// <summary>
      /// MappingHelperMethodDependency holds the helper's name as a plain string. If the body is
      /// changed to call a different helper, this string has to change with it, because the
      /// compiler does not check it against the call.
      /// </summary>
      [ParameterMapping("P3-03", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-03", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_03()
      {
         // Register is reached through this; the method takes no arguments, so the register key in
         // the string literal alone decides which value is read.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-03")));
      }
      
      [ParameterMapping("P3-04", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-04", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_04()
      {
         // Ids P3-02 through P3-09 run without gaps, and each has its own mapper with a matching
         // key.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-04")));
      }
      
      [ParameterMapping("P3-05", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-05", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_05()
      {
         // Key "P3.P3-05"; the group prefix is the part of the id before the dash.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-05")));
      }
      
      [ParameterMapping("P3-06", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-06", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_06()
      {
         // Same pattern, with key "P3.P3-06".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-06")));
      }
      
      [ParameterMapping("P3-07", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-07", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_07()
      {
         // Same pattern, with key "P3.P3-07".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-07")));
      }
      
      [ParameterMapping("P3-08", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-08", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_08()
      {
         // Same pattern, with key "P3.P3-08".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-08")));
      }
      
      [ParameterMapping("P3-09", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-09", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_09()
      {
         // P3-09 is followed by P3-11, so there is no mapper for P3-10 in this file.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-09")));
      }
      
      /// <summary>
      /// The dependency key below keeps the id's leading zero: "P3.P3-11". P3-02 is likewise
      /// written "P3.P3-02" and not "P3.P3-2", so ids and keys must be written in that two-digit
      /// form.
      /// </summary>
      [ParameterMapping("P3-11", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-11", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_11()
      {
         // Same pattern, with key "P3.P3-11".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-11")));
      }
      
      [ParameterMapping("P3-12", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-12", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_12()
      {
         // Same pattern, with key "P3.P3-12".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-12")));
      }
      
      [ParameterMapping("P3-13", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-13", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_13()
      {
         // Same pattern, with key "P3.P3-13".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-13")));
      }
      
      [ParameterMapping("P3-14", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-14", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_14()
      {
         // Same pattern, with key "P3.P3-14".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-14")));
      }
      
      [ParameterMapping("P3-15", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-15", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_15()
      {
         // Same pattern, with key "P3.P3-15".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-15")));
      }
      
      [ParameterMapping("P3-16", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P3.P3-16", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP3_16()
      {
         // Last mapper of group P3; ids P3-11 through P3-16 run without gaps.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P3.P3-16")));
      }
      
      /// <summary>
      /// Group P5 starts here, with the key prefix "P5.". P5-02 has no mapper, and neither do P5-07
      /// through P5-10, so the next group of methods starts at P5-11.
      /// </summary>
      [ParameterMapping("P5-01", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-01", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_01()
      {
         // Same pattern, with key "P5.P5-01".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-01")));
      }
      
      [ParameterMapping("P5-03", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-03", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_03()
      {
         // Same pattern, with key "P5.P5-03".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-03")));
      }
      
      [ParameterMapping("P5-04", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-04", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_04()
      {
         // Same pattern, with key "P5.P5-04".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-04")));
      }
      
      [ParameterMapping("P5-05", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-05", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_05()
      {
         // Same pattern, with key "P5.P5-05".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-05")));
      }
      
      [ParameterMapping("P5-06", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-06", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_06()
      {
         // Last method before the jump to P5-11.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-06")));
      }
      
      [ParameterMapping("P5-11", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-11", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_11()
      {
         // Same pattern, with key "P5.P5-11".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-11")));
      }
      
      [ParameterMapping("P5-12", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-12", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_12()
      {
         // Same pattern, with key "P5.P5-12".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-12")));
      }
      
      [ParameterMapping("P5-13", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-13", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_13()
      {
         // Same pattern, with key "P5.P5-13".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-13")));
      }
      
      [ParameterMapping("P5-14", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P5.P5-14", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP5_14()
      {
         // Last mapper of group P5.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P5.P5-14")));
      }
      
      /// <summary>
      /// Group P8 starts at P8-04, with the key prefix "P8."; this file has no mappers for P8-01 to
      /// P8-03.
      /// </summary>
      [ParameterMapping("P8-04", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P8.P8-04", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP8_04()
      {
         // Same pattern, with key "P8.P8-04".
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P8.P8-04")));
      }
      
      /// <summary>
      /// The id "P8-05", the key "P8.P8-05" and the method name MapParameterP8_05 all follow the
      /// same derivation as every earlier mapper.
      /// </summary>
      [ParameterMapping("P8-05", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, ItemProperty.PercentMin, ItemProperty.PercentMax, ItemProperty.NomValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.PercentNom, ItemProperty.Unit)]
      [MappingRegisterDependency("P8.P8-05", Ixnemex.Core.Mapping.ItemProperty.Percent)]
      [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
      public double MapParameterP8_05()
      {
         // This is the last mapper of the partial class. Other parts of
         // SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary can add further mappers, so a new parameter id
         // should be checked against them to avoid declaring two methods for the same
         // ParameterMapping id.
         return ToDouble(MapParameterValueNumericDirect(this.Register.Get("P8.P8-05")));
      }
   }
}
