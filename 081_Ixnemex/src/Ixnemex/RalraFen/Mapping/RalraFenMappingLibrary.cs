using Ixnemex.Mapping.Mapping;

namespace Ixnemex.RalraFen.Mapping
{
    /// <summary>
    /// Common base of the generated RalraFen libraries; it only forwards the property, register and
    /// parameter sources to MappingLibrary.
    /// </summary>
    public class RalraFenMappingLibrary : MappingLibrary
    {
        public RalraFenMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }
}
