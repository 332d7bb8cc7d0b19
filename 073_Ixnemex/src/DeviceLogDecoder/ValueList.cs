/*
 * Dictionary of values by name whose hiding indexer returns null for a missing key; code typed as
 * the base Dictionary still throws.
 */
using System.Collections.Generic;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder
{
  public class ValueList : Dictionary<string, IValue>
  {
    public ValueList()
    {
    }

    public IValue GetSpecificVariable(string name)
    {
      return this[name];
    }

    public void SetVariable(string name, IValue value)
    {
      this[name] = value;
    }

    public new IValue this[string key] { get { return TryGetValue(key, out var value) ? value : null; } set { base[key] = value; } }
  }
}
