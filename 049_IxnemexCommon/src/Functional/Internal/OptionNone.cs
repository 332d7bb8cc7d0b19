namespace Ixnemex.Common.Functional.Internal
{
    /// <summary>
    /// A field-less marker struct exposing one shared internal Instance.
    /// </summary>
    public struct OptionNone
    {
        internal static OptionNone Instance { get; } = new OptionNone();
    }
}
