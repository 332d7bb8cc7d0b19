namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// Column headers of the new-project product list: the list has a single column, so none.
    /// </summary>
    internal static class StringArrayCache
    {
        public static string[] Values => new string[0];
    }
}
