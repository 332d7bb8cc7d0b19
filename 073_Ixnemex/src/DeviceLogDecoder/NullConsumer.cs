/*
 * Implements the consumer interface with handlers that do nothing, so decoding can run without
 * acting on headers or records; only ValueValidator keeps state.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Datalog.Core;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder
{
  public sealed class NullConsumer : IDeviceLogConsumer, IUnitFormatProvider<int>, IDisposable
  {
    private IValueValidator _ValueValidator;

    public NullConsumer()
    {
    }

    /// <summary>
    /// Each read returns a new delegate that ignores its progress argument.
    /// </summary>
    public ProgressDelegate Progress { get => (x) => { }; }

    public IValueValidator ValueValidator { get => _ValueValidator; set => _ValueValidator = value; }

    public void DecodeComplete(object sender)
    {
    }

    public void HeaderEvent(object sender, string title, IValue value)
    {
    }

    public void Initialize(List<Column> columns)
    {
    }

    public void RecordEvent(object sender, LogCategory logCategory, ValueList values, long inputStreamPosition = 0, long nextInputStreamPosition = 0)
    {
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// Every unit formats as an empty string.
    /// </summary>
    public string UnitToText(int unit) => string.Empty;
  }
}
