namespace Ixnemex.Common.Functional.Internal
{
    /// <summary>
    /// Texts used by Option&lt;T&gt;.
    /// </summary>
    internal static class _Prelude
    {
        internal const string S3 = "None";
        internal const string S4 = "Some({0})";
        internal const string S50 = "Option value must not be null.";
    }
}
