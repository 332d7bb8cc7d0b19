/*
 * Extends the base mapping library with overloaded helpers that turn bools into 1/0 or "1"/"0" and
 * pass doubles and strings through unchanged.
 */
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Best.LFC201;
using Ixnemex.Best.LFC201.Mapping;

namespace Ixnemex.Best.LFC201._CodeGen.Mapping
{
    [MappingLibraryIdentity("16cdce8cd9d18f2d1efb8181ae2fab8944b8890d")]
    public class LFC201_GeneratedMappingLibrary : LFC201MappingLibrary
    {
        public LFC201_GeneratedMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        } 
 
        /// <summary>
        /// Lets a flag enter numeric formulas: true gives 1 and false gives 0.
        /// </summary>
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }
 
        private double ToDouble(double value)
        {
            return value;
        }
 
        /// <summary>
        /// The text form of the numeric overload, so true becomes "1" rather than "True".
        /// </summary>
        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }
 
        private string ToStr(string value)
        {
            return value;
        }    }
}
