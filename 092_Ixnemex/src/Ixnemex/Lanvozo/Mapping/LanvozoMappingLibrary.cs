/*
 * Mapping library that passes its property, register and parameter dependencies straight to the
 * base MappingLibrary.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Lanvozo.Mapping
{
    public class LanvozoMappingLibrary : MappingLibrary
    {
        public LanvozoMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }
}
