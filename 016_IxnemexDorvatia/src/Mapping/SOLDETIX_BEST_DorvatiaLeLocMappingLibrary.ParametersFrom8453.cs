namespace Ixnemex.Dorvatia.Mapping
{
   using Ixnemex.Mapping.Mapping;
   using Ixnemex.Mapping.Models;
   // using Ixnemex.Mapping.Constants;
   using Ixnemex.Core.Mapping;
   using Ixnemex.Alarms;
   // using Ixnemex.Mapping.Context;
   // using Ixnemex.Mapping.Models.Base;
   using Ixnemex.Datalog;
   // using Ixnemex.Common.Constants;
   // using Ixnemex.Common.Models;
   // using Ixnemex.DataFoundation.Constants;
   // using Ixnemex.DataFoundation.Models;
   using Ixnemex.Core;
   // using Ixnemex.Mapping.Models.TLLMeasurement;
   // using Ixnemex.Mapping.Models.DataExchange;
   // using Ixnemex.Mapping.Models.ImportCSV;
   // using Ixnemex.Shared.TORDALIO.Mapping;
   // using static Ixnemex.Shared.TORDALIO.Mapping.TORDALIO_MappingLibrary;
   using static Ixnemex.Dorvatia.Mapping.DORVATIA_MappingLibrary;

   public partial class SOLDETIX_BEST_DorvatiaLeLocMappingLibrary : DORVATIA_MappingLibrary
   {
      #region [Parameters]
      /// <summary>
      /// The key "Dorvatia.8453" in this attribute and the key passed to Get in the body are
      /// separate string literals. Nothing in the code ties them together, so changing one without
      /// the other leaves the declared dependency naming a different register from the one actually
      /// read.
      /// </summary>
      [MappingRegisterDependencyAttribute("Dorvatia.8453", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8453", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia8453Value()
      {
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8453")));
      }
      /// <summary>
      /// In the "_USER." group the output key is the register key with that prefix in front, so
      /// "Dorvatia.8449" becomes "_USER.Dorvatia.8449". Register 8449 is also published under
      /// "_USER2." near the end of the file.
      /// </summary>
      [MappingRegisterDependencyAttribute("Dorvatia.8449", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8449", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia8449Value()
      {
         // The method stores nothing between calls, so each call reads the register again through
         // Get rather than reusing an earlier result.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8449")));
      }
      /// <summary>
      /// A new output is added by copying one of these methods and changing the number in four
      /// places: the register attribute, the output key, the Get argument and the method name,
      /// which must stay unique.
      /// </summary>
      [MappingRegisterDependencyAttribute("Dorvatia.8450", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8450", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia8450Value()
      {
         // Register 8450 is read only by this method in this file, so it has no "_USER2." output.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8450")));
      }
      /// <summary>
      /// Here the helper dependency is written before the parameter mapping attribute. The
      /// attribute order varies between methods in this file, and C# gives the written order of
      /// attributes no meaning.
      /// </summary>
      [MappingRegisterDependencyAttribute("Dorvatia.8451", ItemProperty.Set)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [ParameterMappingAttribute("_USER.Dorvatia.8451", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8451Value()
      {
         return 
         ToDouble(
         this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8451")))
         ;
      }
      /// <summary>
      /// The helper is named by a string literal, so renaming MapParameterValueNumericDirect would
      /// not update this attribute; every method here would need its string changed by hand.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8966", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8966", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8966Value()
      {
         // Unlike 8196 and 8197, register 8966 is published only under "_USER.", so this is its
         // single reader in the file.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8966")));
      }
      /// <summary>
      /// The null third argument and the item property list match every other
      /// ParameterMappingAttribute in the file. A method copied from a neighbour therefore keeps
      /// the same output shape.
      /// </summary>
      [MappingRegisterDependencyAttribute("Dorvatia.8961", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8961", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia8961Value()
      {
         // Register 8961 is read only here.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8961")));
      }
      /// <summary>
      /// Registers 8961 to 8967 appear out of numeric order. Each method is independent, so their
      /// order in the file does not affect the values produced.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8965", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8965", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8965Value()
      {
         // The same chain as above, applied to register 8965.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8965")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8964", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8964", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8964Value()
      {
         // Register 8964 is read only by this method.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8964")));
      }
      [MappingRegisterDependencyAttribute("Dorvatia.8967", ItemProperty.Set)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [ParameterMappingAttribute("_USER.Dorvatia.8967", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8967Value()
      {
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8967")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8963", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8963", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8963Value()
      {
         // Register 8963 is read only here.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8963")));
      }
      /// <summary>
      /// Register 8196 feeds two outputs: "_USER.Dorvatia.8196" here and "_USER2.Dorvatia.8196"
      /// through MapUser2Dorvatia8196Value. Both methods declare the same register dependency.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8196", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8196", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8196Value()
      {
         // Each of the two readers makes its own Get call, so the two outputs for 8196 are
         // produced independently.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8196")));
      }
      /// <summary>
      /// Register 8197 is also paired, with MapUser2Dorvatia8197Value.
      /// </summary>
      [MappingRegisterDependencyAttribute("Dorvatia.8197", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8197", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia8197Value()
      {
         // Same chain, keyed "Dorvatia.8197".
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8197")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8528", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8528", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8528Value()
      {
         // Register 8528 is published only under "_USER.".
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8528")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8530", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.8530", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia8530Value()
      {
         // Register 8530 is read only here.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8530")));
      }
      /// <summary>
      /// The 9006 to 9020 methods use even keys listed in no numeric order; as elsewhere, file
      /// order carries no meaning.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.9020", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.9020", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia9020Value()
      {
         // Register 9020 is read only here.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9020")));
      }
      [MappingRegisterDependencyAttribute("Dorvatia.9016", ItemProperty.Set)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [ParameterMappingAttribute("_USER.Dorvatia.9016", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia9016Value()
      {
         // Same chain for register 9016.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9016")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.9012", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.9012", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia9012Value()
      {
         // Same chain for register 9012.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9012")));
      }
      /// <summary>
      /// Here the parameter mapping attribute is written first; this is a difference of layout
      /// only.
      /// </summary>
      [ParameterMappingAttribute("_USER.Dorvatia.9014", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingRegisterDependencyAttribute("Dorvatia.9014", ItemProperty.Set)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia9014Value()
      {
         // Same chain for register 9014.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9014")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.9018", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.9018", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia9018Value()
      {
         // Same chain for register 9018.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9018")));
      }
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.9010", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.9010", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapDorvatia9010Value()
      {
         // Same chain for register 9010.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9010")));
      }
      [ParameterMappingAttribute("_USER.Dorvatia.9006", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingRegisterDependencyAttribute("Dorvatia.9006", ItemProperty.Set)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia9006Value()
      {
         // Same chain for register 9006.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9006")));
      }
      [MappingRegisterDependencyAttribute("Dorvatia.9008", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER.Dorvatia.9008", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia9008Value()
      {
         // Same chain for register 9008.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.9008")));
      }
      /// <summary>
      /// 16521 is the only five-digit key in the file. Keys are plain strings, so no width or range
      /// rule applies to them.
      /// </summary>
      [ParameterMappingAttribute("_USER.Dorvatia.16521", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingRegisterDependencyAttribute("Dorvatia.16521", ItemProperty.Set)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      public double MapDorvatia16521Value()
      {
         // Same chain for register 16521, the last method of the "_USER." group.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.16521")));
      }
      /// <summary>
      /// The second group starts here: output keys use "_USER2." and method names put "User2" after
      /// "Map". Register 8192 is read only by this method and has no "_USER." output in this file.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8192", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER2.Dorvatia.8192", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapUser2Dorvatia8192Value()
      {
         // The body follows the first group's pattern exactly. Only the output key in the
         // attribute and the method name tell the groups apart.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8192")));
      }
      /// <summary>
      /// This reads the same register as MapDorvatia8196Value but publishes it under "_USER2.". The
      /// method needs its own name because C# does not allow two parameterless methods with the
      /// same name in one class. Each group therefore carries a User2 marker in its method names.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8196", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER2.Dorvatia.8196", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapUser2Dorvatia8196Value()
      {
         // The key is the same literal as in MapDorvatia8196Value. If one of them changes, the two
         // outputs stop coming from one register.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8196")));
      }
      /// <summary>
      /// This mirrors MapDorvatia8197Value for the second group with an identical body. A change to
      /// how the first group's value is produced is not carried over here automatically.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8197", ItemProperty.Set)]
      [ParameterMappingAttribute("_USER2.Dorvatia.8197", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      public double MapUser2Dorvatia8197Value()
      {
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8197")));
      }
      /// <summary>
      /// Registers 8453 and 8449 in this group pair with the first two methods of the "_USER."
      /// group.
      /// </summary>
      [ParameterMappingAttribute("_USER2.Dorvatia.8453", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [MappingRegisterDependencyAttribute("Dorvatia.8453", ItemProperty.Set)]
      public double MapUser2Dorvatia8453Value()
      {
         // Reads "Dorvatia.8453" independently of MapDorvatia8453Value.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8453")));
      }
      /// <summary>
      /// In this method the register dependency is the last of the three attributes.
      /// </summary>
      [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
      [ParameterMappingAttribute("_USER2.Dorvatia.8449", MappingAttrFlags.Output, null, ItemProperty.Name, ItemProperty.Id, ItemProperty.description, ItemProperty.SourceAddress, ItemProperty.DataType, ItemProperty.accessTyp, ItemProperty.Unit)]
      [MappingRegisterDependencyAttribute("Dorvatia.8449", ItemProperty.Set)]
      public double MapUser2Dorvatia8449Value()
      {
         // Reads "Dorvatia.8449", the same key as MapDorvatia8449Value, and returns it as a
         // double.
         return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Dorvatia.8449")));
      }

      #endregion
   }
}
