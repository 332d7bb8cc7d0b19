using Ixnemex.Mapping.Mapping;

namespace Ixnemex.CM_RC_01.Mapping
{
    /// <summary>
    /// The mapping library of the data foundation's LeLoc database (Resources/DataFoundation/Leloc/CM-RC-01.xml,
    /// named by its SHA-1) for the SOLDETIX and BEST applications: its registers are mapped to the parameters of
    /// the same name directly (the ICP provisioning automaps), so it adds no mapping of its own.
    /// </summary>
    [MappingLibraryIdentity("6f57f223904ad0b4fe01720802a5cd9b56528d89", default(CodeGenTime), "SOLDETIX", "BEST")]
    public class SOLDETIX_BEST_DemoCmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
    {
        public SOLDETIX_BEST_DemoCmrc01LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }
    }
}
