/*
 * Product-specific mapping library type that passes its property, register and parameter
 * dependencies unchanged to MappingLibrary.
 */
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LMC311.Mapping
{
    public class LMC311MappingLibrary : MappingLibrary
    {
        public LMC311MappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }
}
