namespace Ixnemex.Datalog.DataSource
{
    internal static class LivelogCaster
    {
        /// <summary>
        /// The datalog as a live log, or null when it is a stored one.
        /// </summary>
        public static ILivelog AsLivelog(IDatalog datalog) => datalog as ILivelog;
    }
}
