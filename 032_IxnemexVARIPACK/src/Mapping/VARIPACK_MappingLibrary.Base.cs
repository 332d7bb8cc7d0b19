using Ixnemex.Mapping.Mapping;

namespace Ixnemex.VARIPACK.Mapping
{
    // The rest of VARIPACK_MappingLibrary (not in the source: the other half declares no base):
    // the common base of the VARIPACK LeLoc libraries, which pass their three sources to it.
    public partial class VARIPACK_MappingLibrary : MappingLibrary
    {
        public VARIPACK_MappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }
    }
}
