namespace Ixnemex.Core.Contexts;

/// <summary>
/// Names under which the project's context registry holds the values the device handling reads.
/// </summary>
internal static class ContextNames
{
    internal const string Parameters = "Parameters";
    internal const string Registers = "Registers";
    internal const string MappingParameterManager = "IParameterManager";
    internal const string SetupVariantGenerationService = "ISetupVariantGenerationService";
}
