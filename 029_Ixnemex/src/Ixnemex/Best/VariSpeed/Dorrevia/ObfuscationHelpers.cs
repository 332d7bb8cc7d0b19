using System;
using System.Globalization;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringTable
    {
        internal static string GetString(int index)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (index " + index + ").");
        }
    }

    internal static class StringEquality
    {
        internal static bool AreEqual(string a, string b) => string.Equals(a, b);
    }

    internal static class StringInequality
    {
        internal static bool AreNotEqual(string a, string b) => !string.Equals(a, b);
    }

    internal static class ParameterNumericAs
    {
        internal static ParameterNumeric TryCast(Parameter parameter) => parameter as ParameterNumeric;
    }

    /// <summary>
    /// The alarm type an alarm keeps while its code text is not a number: none.
    /// </summary>
    internal static class AlarmTypeHolder
    {
        internal static readonly AlarmType CachedAlarmType = null;
    }

    internal static class DorreviaMappingLibraryTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Ixnemex.Best.VariSpeed.Dorrevia.DorreviaMappingLibrary).TypeHandle;
    }

    /// <summary>
    /// No extra set-up of the mapping library after it is created.
    /// </summary>
    internal static class MappingLibraryActionHolder
    {
        internal static readonly Action<MappingLibrary> CachedMappingAction = null;
    }
}

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// A time stamp given in operating hours (hours with a fractional part), shown as hours and
    /// minutes and ordered by the hours.
    /// </summary>
    internal class TimeStampOperationalValue : TimeStampValue
    {
        public TimeStampOperationalValue(double operatingHours)
        {
            OperatingHours = operatingHours;
        }

        public double OperatingHours { get; }

        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        public override string ToString(CultureInfo cultureInfo)
        {
            var hours = Math.Floor(OperatingHours);
            var minutes = Math.Round((OperatingHours - hours) * 60);
            return string.Format(cultureInfo, "{0} h {1:00} min", hours, minutes);
        }

        public override int CompareTo(TimeStampValue other)
        {
            if (other == null)
            {
                return 1;
            }
            return OperatingHours.CompareTo(((TimeStampOperationalValue)other).OperatingHours);
        }
    }
}
