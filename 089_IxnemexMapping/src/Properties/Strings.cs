namespace Ixnemex.Mapping.Properties
{
    /// <summary>
    /// Message texts of the mapping.
    /// </summary>
    internal static class Strings
    {
        /// <summary>{0}: target property, {1}: parameter id.</summary>
        internal static string ParameterPropertyMappingNotDefined => "No property mapping is defined for property '{0}' of parameter '{1}'.";
    }
}
