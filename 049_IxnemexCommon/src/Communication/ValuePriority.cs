namespace Ixnemex.Common.Communication
{
    /// <summary>
    /// Cold values are read at once, Warm values are refreshed in between; High reads as Cold,
    /// Normal and Low read as Warm.
    /// </summary>
    public enum ValuePriority
    {
        Cold,
        Warm,
        High = Cold,
        Normal = Warm,
        Low = Warm
    }
}
