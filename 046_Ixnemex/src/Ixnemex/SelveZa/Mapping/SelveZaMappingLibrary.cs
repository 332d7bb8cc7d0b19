using Ixnemex.Mapping.Mapping;

namespace Ixnemex.SelveZa.Mapping
{
    /// <summary>
    /// Base of the SelveZa mapping libraries; adds nothing to the base library, its type is what
    /// the generated libraries derive from.
    /// </summary>
    public class SelveZaMappingLibrary : MappingLibrary
    {
        public SelveZaMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }
}
