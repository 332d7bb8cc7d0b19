using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
    [MappingLibraryIdentity("2365766867673853a5de71089fb4bbb1dcf64cab", CodeGenTime.BuildTime, new string[] { "BEST" })]
    public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
    {
        #region Constructors & Destructors
        // Hands the three services straight to VARIPACK_MappingLibrary and does nothing else. Any
        // null checks or storage therefore happen in the base constructor, and the mapping methods
        // below need Register to work by the time they are called.
        public BEST_VARIPACKLeLocMappingLibrary(IProperty property,
                                            IRegister register,
                                            IParameter parameter)
                    : base(property, register, parameter)
        {
        }

        #endregion

        #region Conversion functions

        // Turns a flag into a number so that a boolean helper result can still be returned by the
        // double-returning mapping methods. True gives 1.0 and false gives 0.0, and no other value
        // can come out.
        private double ToDouble(bool value)
        {
            return value ? 1.0 : 0.0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Passes text back unchanged, so string values can use the same ToStr(...) wrapper as
        // booleans. A null argument comes back as null.
        private string ToStr(string value)
        {
            return value;
        }
        #endregion
        #region Parameters

        // Metadata for register 6. The register dependency names the key "VariPack.6" and its
        // Value property. The parameter mapping gives the path "_USER.VariPack.6", the Writable
        // flag, a null argument and seven descriptive properties, from Minimum through Access. The
        // helper dependency names MapParameterValueNumericDirect, and that helper must match the
        // one the body actually calls.
        [MappingRegisterDependency("VariPack.6", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.6", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister6Value()
        {
            // Reads and converts in a single expression with no caching, so every call makes a new
            // Register.Get lookup for "VariPack.6".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.6")));
        }

        // Every method is named MapRegister<N>Value after its register number. To add a register,
        // copy a block and replace N in the register key, the parameter path, the method name and
        // the Get key. If any one of them is missed, the metadata and the body point at different
        // registers.
        [MappingRegisterDependency("VariPack.7", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.7", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister7Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.7")));
        }

        [MappingRegisterDependency("VariPack.8", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.8", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister8Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.8")));
        }

        // Same shape as the blocks above, with key "VariPack.9" and parameter "_USER.VariPack.9".
        [MappingRegisterDependency("VariPack.9", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.9", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister9Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.9")));
        }

        // Registers 6 to 11 form an unbroken run, but the next block jumps to 26. The register
        // numbers have gaps, so each method must be matched to its register by its key, not by its
        // position in the file.
        [MappingRegisterDependency("VariPack.10", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.10", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister10Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.10")));
        }

        // Register 11 closes the first run of consecutive keys. Its Writable flag and property
        // list are the same as in every other block.
        [MappingRegisterDependency("VariPack.11", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.11", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister11Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.11")));
        }

        // Start of a second run, from 26 to 28. Only the number changes here; the helper, the
        // flags and the properties are the same as before.
        [MappingRegisterDependency("VariPack.26", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.26", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister26Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.26")));
        }

        // The key "VariPack.27" appears twice in the attributes and once in the body below, and
        // all three must stay equal.
        [MappingRegisterDependency("VariPack.27", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.27", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister27Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.27")));
        }

        // Last block of the 26 to 28 run. The parameter path is again the register key with
        // "_USER." added in front.
        [MappingRegisterDependency("VariPack.28", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.28", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister28Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.28")));
        }

        // Register 39 stands alone between 28 and 41. Its block is identical to the others apart
        // from the number.
        [MappingRegisterDependency("VariPack.39", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.39", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister39Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.39")));
        }

        // Registers 41 to 43 form a short run. Like every block here, it declares only the Value
        // property as its register dependency.
        [MappingRegisterDependency("VariPack.41", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.41", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister41Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.41")));
        }

        [MappingRegisterDependency("VariPack.42", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.42", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister42Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.42")));
        }

        // Register 43 ends that run. The next block jumps to 228, the largest gap between
        // neighbouring keys in this class.
        [MappingRegisterDependency("VariPack.43", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.43", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister43Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.43")));
        }

        // Registers 228 to 233 form a run of six, the same length as the 6 to 11 run. Each method
        // in it reads only its own key.
        [MappingRegisterDependency("VariPack.228", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.228", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister228Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.228")));
        }

        [MappingRegisterDependency("VariPack.229", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.229", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister229Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.229")));
        }

        // The key "VariPack.230" is written out as a literal string. A typo would only show up
        // when the code runs, not when it compiles.
        [MappingRegisterDependency("VariPack.230", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.230", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister230Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.230")));
        }

        [MappingRegisterDependency("VariPack.231", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.231", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister231Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.231")));
        }

        [MappingRegisterDependency("VariPack.232", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.232", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister232Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.232")));
        }

        // Last of the 228 to 233 run. After it, the numbers jump to 380.
        [MappingRegisterDependency("VariPack.233", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.233", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister233Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.233")));
        }

        // Registers 380 and 383 are mapped, but 381 and 382 are not.
        [MappingRegisterDependency("VariPack.380", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.380", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister380Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.380")));
        }

        [MappingRegisterDependency("VariPack.383", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.383", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister383Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.383")));
        }

        // Registers 392 and 393 are mapped in order, followed by 395 and 396. Register 394 is not
        // mapped.
        [MappingRegisterDependency("VariPack.392", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.392", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister392Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.392")));
        }

        [MappingRegisterDependency("VariPack.393", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.393", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister393Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.393")));
        }

        // The key "VariPack.395" matches the method name MapRegister395Value, keeping the naming
        // rule used throughout the class.
        [MappingRegisterDependency("VariPack.395", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.395", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister395Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.395")));
        }

        // Register 396 closes the 392 to 396 group. Its block keeps the Writable flag like every
        // other parameter here.
        [MappingRegisterDependency("VariPack.396", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.396", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister396Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.396")));
        }

        // Registers 401 and 402 are mapped, followed by 404. Register 403 is not mapped.
        [MappingRegisterDependency("VariPack.401", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.401", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister401Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.401")));
        }

        // Same form as register 401: the value is read, passed through the helper, and converted
        // to a double.
        [MappingRegisterDependency("VariPack.402", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.402", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister402Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.402")));
        }

        // Last mapping method, and the highest register number here. The class maps 28 registers
        // in total, each read through the same helper.
        [MappingRegisterDependency("VariPack.404", new ItemProperty[] { ItemProperty.Value })]
        [ParameterMapping("_USER.VariPack.404", MappingAttrFlags.Writable, null, new ItemProperty[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description, ItemProperty.Access })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRegister404Value()
        {
            // Like every body above, the result depends only on the register value and the helper,
            // so repeated calls need no call order between methods.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.404")));
        }


        #endregion
    }
}
