/*
 * Holds the values and category of the current record and decides whether a new record repeats it.
 * Values are compared as text in the buffer's culture.
 */
using System.Globalization;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder
{
  public class LogBuffer
  {
    public LogBuffer(string timeStampColumnName, CultureInfo cultureInfo)
    {
      TimeStampColumnName = timeStampColumnName;
      CultureInfo = cultureInfo;
    }

    public string TimeStampColumnName { get; private set; }
    public LogCategory LogCategory { get; set; }

    public CultureInfo CultureInfo { get; private set; }

    public int Count => Dictionary.Count;

    public ValueList Dictionary { get; } = new ValueList();

    public IValue this[string index]
    {
      get => Dictionary[index];
      set => Dictionary[index] = value;
    }

    public void Initialize(LogCategory logCategory)
    {
      Dictionary.Clear();
      LogCategory = logCategory;
    }

    public bool Matches(LogCategory logCategory, ValueList values)
    {
      // An empty buffer matches any record.
      if (Dictionary.Count == 0)
      {
        return true;
      }

      // Only a None or Data buffer can match, and only a None or Data record; any other pairing
      // returns false.
      if (LogCategory == LogCategory.None || LogCategory == LogCategory.Data)
      {
        switch (logCategory)
        {
          case LogCategory.None:
          case LogCategory.Data:
            foreach (var val in values)
            {
              // Keys not in the buffer, hidden values and the timestamp column are skipped, so
              // they never cause a mismatch.
              if (Dictionary.ContainsKey(val.Key) && !val.Value.Hidden && (val.Key != TimeStampColumnName))
              {
                // When both sides are date-times, their Value fields are compared directly;
                // otherwise the check falls through to text comparison.
                var vl = val.Value as IValueDateTime;
                if (vl != null)
                {
                  var vl2 = Dictionary[val.Key] as IValueDateTime;
                  if (vl2 != null)
                  {
                    if (vl.Value == vl2.Value)
                    {
                      continue;
                    }

                    return false;
                  }
                }

                if (!val.Value.ToString(CultureInfo).Equals(Dictionary[val.Key].ToString(CultureInfo)))
                {
                  return false;
                }
              }
            }

            return true;
        }
      }

      return false;
    }

    public void SetValues(ValueList values)
    {
      foreach (var val in values)
      {
        Dictionary[val.Key] = val.Value;
      }
    }
  }
}
