/*
 * Serves as the shared base for this device's mapping libraries and adds nothing to
 * MappingLibrary.
 */
using Ixnemex.DataFoundation;
using Ixnemex.LMC320DALROTIX;
using Ixnemex.LMC320DALROTIX.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public class LMC320DALROTIXMappingLibrary : MappingLibrary
    {
        /// <summary>
        /// Hands all three sources unchanged to the base constructor.
        /// </summary>
        public LMC320DALROTIXMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) { }
        
    }
}
