using Ixnemex.Mapping.Mapping;

namespace Ixnemex.EXact_AHUC.Mapping
{
    /// <summary>
    /// Specific mapping class for EXact_AHUC.
    /// </summary>
    public class EXact_AHUCMappingLibrary : MappingLibrary
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EXact_AHUCMappingLibrary"/> class.
		/// </summary>
		/// <param name="property">The property.</param>
		/// <param name="register">The register.</param>
		/// <param name="parameter">The parameter.</param>
		public EXact_AHUCMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
		{
		}
	}
}
