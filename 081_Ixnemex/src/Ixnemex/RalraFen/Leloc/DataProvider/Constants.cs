namespace Ixnemex.RalraFen.Leloc.DataProvider
{
    /// <summary>
    /// Context registry keys under which ProductConfig stores the product data; they are the
    /// keys the mapping extension points of the product libraries read.
    /// </summary>
    public static class Constants
    {
        public const string AllowedApplications = "applications";
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";
    }
}
