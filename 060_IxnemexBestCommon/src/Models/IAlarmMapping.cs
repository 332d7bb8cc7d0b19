/*
 * Maps an alarm value to a double, given the device error code.
 */
namespace Ixnemex.Best.Common.Models
{
  public interface IAlarmMapping
  {
    double MapAlarmValue(int deviceErrorCode, double alarmValue);
  }
}
