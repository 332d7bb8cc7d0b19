namespace Ixnemex.Datalog
{
    /// <summary>
    /// Messages of the device log helpers.
    /// </summary>
    internal static class MainApp
    {
        public const string UnexpectedMessage = "An unexpected error occurred while decoding the device log.";
    }
}
