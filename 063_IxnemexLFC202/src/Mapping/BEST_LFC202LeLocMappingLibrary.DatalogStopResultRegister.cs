namespace Ixnemex.LFC202.Mapping
{
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;

    /// <summary>
    /// This class contains the registers/variables in use for BEST Mapping
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentity("9258fe48c28f19e343e2fa031d384e37055adc68", default(CodeGenTime), new string[] { "BEST" })]
    public partial class BEST_LFC202LeLocMappingLibrary : LFC202MappingLibrary
    {
        /// <summary>
        /// Value of the DatalogIntrn.StOp_Result parameter, read with its display format
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.DatalogIntrn.StOp_Result", new ItemProperty[] { ItemProperty.Value })]
        [RegisterMapping("DatalogIntrn.StOp_Result", MappingAttrFlags.Numeric)]
        public double MapStOpResultAsDouble()
        {
            // The raw value and its display format are both looked up under the same
            // "_USER.DatalogIntrn.StOp_Result" key as the dependency attributes, so renaming the
            // parameter means changing all four strings together or the generator loses this
            // register.
            return ToDouble(MapRegisterValueNumericDirect(
                Parameter.Get("_USER.DatalogIntrn.StOp_Result"),
                Parameter.DisplayFormat("_USER.DatalogIntrn.StOp_Result")));
        }
    }
}
