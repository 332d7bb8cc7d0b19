/*
 * Packs an alarm's display code, severity and active flag into one 32-bit value and unpacks it
 * again. The low 16 bits hold the display code, bits 16 to 30 hold the severity, and bit 31 holds
 * the active flag.
 */
using Ixnemex.Core.Models;
using System;

namespace Ixnemex.ProductSupport.Model
{
    public class AlarmHelper
    {
        const uint DisplayCodeMask = 0xffff;
        const uint SeverityMask = 0x7fff;
        const uint ActiveMask = 0x8000;
        const int MswShift = 16;

        public static uint EncodeAlarmValue(int displayCode, AlarmSeverity severity, bool active)
        {
            unchecked
            {
                var dc = (uint)displayCode;
                // A negative displayCode wraps to a large uint here and is rejected.
                if (dc > DisplayCodeMask)
                    throw new ArgumentException($"displayCode value greater than {DisplayCodeMask}");

                var sv = (uint)severity;
                if (sv > SeverityMask)
                    throw new ArgumentException($"severity value greater than {SeverityMask}");

                if (active) sv |= ActiveMask;

                // Example: display code 0x0102 with severity value 3 and active set gives
                // 0x80030102.
                return dc | (sv << MswShift);
            }
        }

        public static (int displayCode, AlarmSeverity severity, bool active) DecodeAlarmValue(uint alarmValue)
        {
            unchecked
            {
                var displayCode = (alarmValue & DisplayCodeMask);
                var uintSeverity = alarmValue >> MswShift;

                var uintSev = uintSeverity & SeverityMask;
                var severity = (AlarmSeverity)uintSev;

                // The active bit is tested on the upper half after the shift, so it corresponds to
                // bit 31 of the input.
                var active = (uintSeverity & ActiveMask) == ActiveMask;
                return ((int)displayCode, severity, active);
            }
        }

    }
}
