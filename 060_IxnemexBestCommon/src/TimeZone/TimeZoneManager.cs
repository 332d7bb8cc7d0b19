/*
 * Resolves the machine's default time zone once, at construction, from a zone provider (TZDB
 * unless one is injected). If the system zone cannot be mapped, it falls back to UTC and leaves
 * IsTimeZoneResolved false.
 */
using Ixnemex.Best.Common.Models;
using NodaTime;
using NodaTime.TimeZones;
using System;

namespace Ixnemex.Best.Common.TimeZone
{
    public class TimeZoneManager : ITimeZoneManager
    {
        public TimeZoneManager() : this(DateTimeZoneProviders.Tzdb) { }

        public TimeZoneManager(IDateTimeZoneProvider provider)
        {
            Provider = provider;

            try
            {
                CurrentTimeZone = Provider.GetSystemDefault();
                IsTimeZoneResolved = true;
            }
            catch (DateTimeZoneNotFoundException)
            {
                CurrentTimeZone = DateTimeZone.Utc;
            }
        }

        public IDateTimeZoneProvider Provider { get; private set; }
        public DateTimeZone CurrentTimeZone { get; private set; }
        /// <summary>
        /// False means CurrentTimeZone holds the UTC fallback, not the machine's own zone.
        /// </summary>
        public bool IsTimeZoneResolved { get; private set; }
    }
}
