/*
 * Reads the device clock through the date/time extension point and compares it with the local
 * clock against a fixed ten-minute limit. The registers and connection state come from the
 * supplied functions on every read, so each read uses the caller's current values.
 */
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;
using System;
using System.Collections.Generic;

namespace Ixnemex.ProductSupport.Model.Features
{
  public class LogicDateTimeHandlingFeature : ILogicDateTimeHandlingFeature
  {
    private IDeviceDateTimeHandlingExtensionPoint dateTimeHandlingExtPoint;
    private Func<IEnumerable<Register>> getRegistersFunction;
    private Func<bool> isConnectedFunction;

    /// <inheritdoc/>
    public TimeSpan DeviceDateTimeDeviationLimit { get; } = TimeSpan.FromMinutes(10);

    public LogicDateTimeHandlingFeature(IDeviceDateTimeHandlingExtensionPoint dateTimeHandling,
      Func<IEnumerable<Register>> getRegistersFunc, Func<bool> isConnectedFunc)
    {
      this.dateTimeHandlingExtPoint = dateTimeHandling ?? throw new ArgumentNullException(nameof(dateTimeHandling));

      this.getRegistersFunction = getRegistersFunc ?? throw new ArgumentNullException(nameof(getRegistersFunc));
      this.isConnectedFunction = isConnectedFunc ?? throw new ArgumentNullException(nameof(isConnectedFunc));
    }

    /// <inheritdoc/>
    public DateTime? GetDeviceDateTime()
    {
      if (this.dateTimeHandlingExtPoint is null)
        return null;

      // Now you can query the device for its date and time
      var date = this.dateTimeHandlingExtPoint.GetDeviceDateTime(this.getRegistersFunction(), this.isConnectedFunction());
      return date;
    }

    public bool IsDeviceDateTimeDeviating(out TimeSpan deviation)
    {
      // When the device returns no time, the client time fills both sides, so the deviation is
      // zero and the result is false.
      var now = DateTime.Now;

      return this.IsDeviceDateTimeDeviating(now, this.GetDeviceDateTime() ?? now, out deviation);
    }

    /// <inheritdoc/>
    public bool IsDeviceDateTimeDeviating(DateTime clientDateTime, DateTime deviceDateTime, out TimeSpan deviation)
    {
      // The deviation is positive when the device runs ahead. For example, client 12:00 and device
      // 12:15 give +15 min, which is over 10, so the result is true. Device 11:55 gives -5 min,
      // which is false, and exactly 10 min is false too.
      deviation = (deviceDateTime - clientDateTime);
      return (deviation.Duration() > this.DeviceDateTimeDeviationLimit);
    }
  }
}
