using Ixnemex.Mapping.Mapping;


namespace Ixnemex.VARIPACK.Mapping
{
    public partial class VARIPACK_MappingLibrary { }
}
