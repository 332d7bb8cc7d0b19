namespace Ixnemex.Datalog
{
    /// <summary>
    /// Texts of the device log helpers: error messages and the prefix that marks alarm series.
    /// </summary>
    internal static class Strings
    {
        public const string ALARM = DatalogConstants.ALARM;
        public const string DESCRIPTION_IS_NULL_OR_EMPTY = "The device log description is null or empty.";
        public const string DEVICELOGTYPE_ERROR = "The device log type is not supported.";
    }
}
