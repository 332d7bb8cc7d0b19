/*
 * Turns bool values into 1/0 numbers or "1"/"0" strings, with pass-through overloads for double
 * and string values, in a mapping library subclass that hands its property, register and parameter
 * objects unchanged to the base constructor.
 */
using Ixnemex.Mapping.Mapping;
namespace Ixnemex.VARIPACK._CodeGen.Mapping
{
    /// <summary>
    /// Auto-generated mapping class that keeps track of the mapping library
    /// </summary>
    [MappingLibraryIdentity("b711406ccbd46487e3f017a8ecaa512d83cba525")]
    public class VARIPACK_GeneratedMappingLibrary : Ixnemex.VARIPACK.Mapping.VARIPACK_MappingLibrary
    {
        public VARIPACK_GeneratedMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {}

        /// <summary>
        /// Maps true to 1 and false to 0.
        /// </summary>
        private double ToDouble(bool value)
        {
            if (value)
                return 1;

            return 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        /// <summary>
        /// Text form of the numeric overload: true gives "1", false gives "0".
        /// </summary>
        private string ToStr(bool value)
        {
            if (value)
                return "1";

            return "0";
        }

        private string ToStr(string value)
        {
            return value;
        }

    }
}
