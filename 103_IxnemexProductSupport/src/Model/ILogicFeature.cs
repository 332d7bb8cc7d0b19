namespace Ixnemex.ProductSupport.Model
{
    /// <summary>
    /// Marker for the features a logic device offers; a FeatureRegistry keys them by their type.
    /// </summary>
    public interface ILogicFeature
    {
    }
}
