using System.Collections.Generic;
using Ixnemex.Datalog.Core;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder
{
  /// <summary>
  /// Interface to provide external functions used by devicelog decoder
  /// </summary>
  public interface IDeviceLogConsumer: IValueValidatorConsumer, IProgressConsumer
  {
    /// <summary>
    /// Called when a header event is observed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="value"></param>
    /// <param name="title"></param>
    void HeaderEvent(object sender, string title, IValue value);

    /// <summary>
    /// Called to initialize consumer to decode columns as defined in the device log definition
    /// </summary>
    /// <param name="columns"></param>
    void Initialize(List<Column> columns);

    /// <summary>
    /// Called with a record to be decoded
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="logCategory"></param>
    /// <param name="values"></param>
    void RecordEvent(object sender, LogCategory logCategory, ValueList values, long inputStreamPosition = 0, long nextInputStreamPosition = 0);

    /// <summary>
    /// Called when the devicelog decoder is done (called, even if it failed to decode non succesfull)
    /// </summary>
    /// <param name="sender"></param>
    void DecodeComplete(object sender);
  }
}
