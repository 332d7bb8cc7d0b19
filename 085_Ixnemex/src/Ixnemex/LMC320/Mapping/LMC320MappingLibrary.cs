using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LMC320.Mapping
{
    /// <summary>
    /// Common base of the generated LMC320 libraries: forwards the property, register and parameter
    /// sources to MappingLibrary and holds the value conversions the generated methods call.
    /// </summary>
    public class LMC320MappingLibrary : MappingLibrary
    {
        public LMC320MappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        // A flag is passed on as 1 or 0.
        protected double ToDouble(bool value) => value ? 1 : 0;

        protected double ToDouble(double value) => value;

        protected string ToStr(bool value) => value ? "1" : "0";

        protected string ToStr(string value) => value;
    }

    // The halves of the generated libraries that hold their constructors: the mapping factory
    // creates each library with the property, register and parameter sources.
    public partial class HMI350TW_LMC320LeLocMappingLibrary
    {
        public HMI350TW_LMC320LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }

    public partial class BEST_HMI350TW_LMC320LeLocMappingLibrary
    {
        public BEST_HMI350TW_LMC320LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }

    public partial class BEST_LMC320LeLocMappingLibrary
    {
        public BEST_LMC320LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }
}
