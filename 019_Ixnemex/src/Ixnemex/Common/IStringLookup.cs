namespace Ixnemex.Common
{
    /// <summary>
    /// Looks up a display text by its id.
    /// </summary>
    public interface IStringLookup
    {
        string GetString(string key);
    }
}
