/*
 * Alarm severity levels, numbered from Inactive at 0 up to Fault at 30.
 */
namespace Ixnemex.ProductSupport.Model
{
    public enum AlarmDataSeverity
    {
        Inactive = 0,
        Warning = 10,
        Critical = 20,
        Fault = 30
    }
}
