#region Auto Generated Code

#pragma warning disable CA1707 

#nullable enable

using System.Linq;

using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping 
{
    public partial class BEST_DorvatiaA2LLeLocMappingLibrary : Ixnemex.DorvatiaA2L.Mapping.DORVATIA_A2L_MappingLibrary
    {
        [MappingRegisterDependency("Dorvatia.16430", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16430", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister16430Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16430"))); 
 
        /// <summary>
        /// Attribute order changes from method to method, and here ParameterMapping comes first.
        /// The language attaches all three attributes whatever their source order, so reordering
        /// them while editing does not change which attributes this method carries.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16431", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16431", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16431Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16431"))); 
 
        /// <summary>
        /// The key string is typed three times: in the register dependency, in the parameter id
        /// after "_USER.", and in the Register.Get call. The compiler compares none of them with
        /// the others, so a typo in one gives a method whose declared dependency or parameter id
        /// differs from the register it actually reads.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16432", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.16432", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16432Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16432"))); 
 
        /// <summary>
        /// Keys jump here from 16432 to 16434. Each method stands alone on its own string key, so a
        /// gap between numbers changes nothing about how this one resolves "Dorvatia.16434".
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16434", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16434", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister16434Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16434"))); 
 
        /// <summary>
        /// The helper dependency names MapParameterValueNumericDirect only as a string literal. If
        /// the helper is renamed, the compiler flags the direct call in the body but not this
        /// string, so the attribute text has to be updated by hand to keep both in step.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16435", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16435", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16435Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16435"))); 
 
        [ParameterMapping("_USER.Dorvatia.16436", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16436", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16436Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16436"))); 
 
        /// <summary>
        /// These are expression-bodied members with no caching. Every call repeats the register
        /// lookup and the helper call, so two calls return the same number only if the value behind
        /// "Dorvatia.16437" has not changed between them.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16437", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.16437", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister16437Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16437"))); 
 
        /// <summary>
        /// MappingAttrFlags.Writable is the only flag passed on every ParameterMapping in this
        /// part, and the third argument is null on each of them. A new mapping copied from any
        /// block here carries both settings unless they are edited.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16460", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.16460", new [] { ItemProperty.Value })]
        public double MapRegister16460Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16460"))); 
 
        /// <summary>
        /// The method is public and takes no parameters, so any caller holding the library instance
        /// can read this parameter by calling it directly, with no need to go through the
        /// attributes.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16461", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16461", new [] { ItemProperty.Value })]
        public double MapRegister16461Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16461"))); 
 
        /// <summary>
        /// Method names embed the register number, for example MapRegister16462Double for
        /// "Dorvatia.16462". When changing a key, rename the method too so the two stay aligned.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16462", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.16462", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16462Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16462"))); 
 
        [MappingRegisterDependency("Dorvatia.16463", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.16463", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister16463Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16463"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.16464".
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16464", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.16464", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16464Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16464"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.16465".
        /// </summary>
        [MappingRegisterDependency("Dorvatia.16465", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.16465", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister16465Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16465"))); 
 
        /// <summary>
        /// Last entry of the 1646x run, keyed to register "Dorvatia.16466".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.16466", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.16466", new [] { ItemProperty.Value })]
        public double MapRegister16466Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.16466"))); 
 
        /// <summary>
        /// The 819x keys start a lower range. Each method keeps the "Dorvatia." prefix in both the
        /// register key and the parameter id.
        /// </summary>
        [MappingRegisterDependency("Dorvatia.8193", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.8193", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister8193Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8193"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8194".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.8194", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.8194", new [] { ItemProperty.Value })]
        public double MapRegister8194Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8194"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8195".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8195", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8195", new [] { ItemProperty.Value })]
        public double MapRegister8195Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8195"))); 
 
        /// <summary>
        /// Source order does not follow key order: 8531 to 8533 come before 8336 to 8340 further
        /// down. Because each method carries its own key, moving methods within the class does not
        /// change the register that any of them reads.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8531", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8531", new [] { ItemProperty.Value })]
        public double MapRegister8531Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8531"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8532".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8532", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8532", new [] { ItemProperty.Value })]
        public double MapRegister8532Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8532"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8533".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8533", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.8533", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister8533Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8533"))); 
 
        [ParameterMapping("_USER.Dorvatia.8336", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8336", new [] { ItemProperty.Value })]
        public double MapRegister8336Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8336"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8337".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8337", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.8337", new [] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister8337Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8337"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8338".
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.8338", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8338", new [] { ItemProperty.Value })]
        public double MapRegister8338Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8338"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8339".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.8339", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.8339", new [] { ItemProperty.Value })]
        public double MapRegister8339Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8339"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8340".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Dorvatia.8340", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingRegisterDependency("Dorvatia.8340", new [] { ItemProperty.Value })]
        public double MapRegister8340Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8340"))); 
 
        /// <summary>
        /// To add a mapping, copy a block like this one and change the number in four places: both
        /// attribute strings, the Register.Get argument and the method name. All parts of a partial
        /// class form one type, so a method name that repeats a name from any other part of the
        /// class fails to compile.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8448", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.8448", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister8448Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8448"))); 
 
        /// <summary>
        /// Same pattern as above, keyed to register "Dorvatia.8452".
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.8452", new [] { ItemProperty.Value })]
        [ParameterMapping("_USER.Dorvatia.8452", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        public double MapRegister8452Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.8452"))); 
 
        /// <summary>
        /// Last mapping in this part of the class, keyed to register "Dorvatia.15744". New mappings
        /// added here must repeat the same three-way key match and the same property list.
        /// </summary>
        [ParameterMapping("_USER.Dorvatia.15744", MappingAttrFlags.Writable, null, new [] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Dorvatia.15744", new [] { ItemProperty.Value })]
        public double MapRegister15744Double()
            => ToDouble(MapParameterValueNumericDirect(Register.Get("Dorvatia.15744"))); 
    }
}

#nullable restore

#pragma warning restore CA1707 
 
#endregion
