namespace Ixnemex.Datalog.Decorators
{
    /// <summary>
    /// Name parts of the internal series that the alarm detection decorators post to a live log.
    /// </summary>
    internal static class Constants
    {
        internal static class DatalogProtocol
        {
            public const string InternalValuePrefix = "___INTERNAL___";
            public const string CachedValuesPrefix = "Cached";
        }
    }
}
