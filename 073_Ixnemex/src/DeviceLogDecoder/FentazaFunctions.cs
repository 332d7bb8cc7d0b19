// using Ixnemex.Core.BitDecoding; (namespace declared nowhere in the suite; nothing from it is used)
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System;
using System.Text;
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// Value formatters for log fields; each takes the raw field as a ulong and returns display
    /// text, and they are looked up by name through Functions.
    /// </summary>
    public class FentazaFunctions : ICustomFunctions
    {
        /// <summary>
        /// Reads eight bytes, lowest byte first, and prepends each, so the highest byte ends up
        /// leftmost; bytes outside printable ASCII (0x20..0x7E) are dropped rather than replaced.
        /// </summary>
        public static string Int64ToBcdAscii(ulong ulValue)
        {
            string sRetVal = "";

            // Hvert tegn i ASCII arrayet, afkodes som LSB -> MSB
            for (int i = 0; i < 8; i++)
            {
                // Zero padding bytes fall outside the printable range, so a short text simply
                // yields a shorter string.
                var value = (byte)(ulValue & 0xFF);

                // Kun som visible chars.
                // SEE: https://en.wikipedia.org/wiki/ASCII

                if (value >= 0x20 && value <= 0x7E)
                {
                    sRetVal = Convert.ToChar(value) + sRetVal;
                }

                // Tager 8 bits af og sætter ind efter
                ulValue = ulValue >> 8;
            }

            // Gør resten til små bogstaver.
            return sRetVal.ToLower();
        }

        /// <summary>
        /// Integer to ContId
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        static string Int64ToContId(ulong ulValue)
        {
            // Tag allerede alle i LSB->MSB rækkefølge
            var uiArray = BitConverter.GetBytes(ulValue);

            // sRetVal sættes til de 4 ASCII characters straks
            var sRetVal = string.Format("{0}{1}{2}{3}", Convert.ToChar(uiArray[1]), Convert.ToChar(uiArray[0]), Convert.ToChar(uiArray[3]), Convert.ToChar(uiArray[2]));


            // Bytes 4..7 form two 16-bit words, byte 5 and byte 7 being the high bytes; the second
            // word is printed with at least three hex digits, so a value above 0xFFF widens the
            // result.
            var a1 = ((uiArray[5]) << 8) | (uiArray[4]);
            var a2 = ((uiArray[7]) << 8) | (uiArray[6]);


            // Example: a1 = 0x12AB and a2 = 0x0034 give "12AB034".
            sRetVal += string.Format("{0:X4}{1:X3}", a1, a2);

            return sRetVal;
        }

        /// <summary>
        /// Integer to ModulSerial
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToModuleSerial(ulong ulValue)
        {
            // We need 4 16-bit values for this:
            ushort first = (ushort)(ulValue & 0xFFFF);
            // The value is split into four 16-bit words, lowest word first; each word is a
            // separate decimal part of the serial.
            ushort second = (ushort)((ulValue >> 16) & 0xFFFF);
            ushort third = (ushort)((ulValue >> 32) & 0xFFFF);
            ushort four = (ushort)((ulValue >> 48) & 0xFFFF);

            // Values of 100 and above are rejected; 10..99 print without the "S" prefix, 0..9 with
            // it. Example: first=5, second=12, third=3, four=7 gives "S50012ID003W0007".
            if (first > 99)
            {
                // NOT VALID SERIELNUMBER.:-)
                return "--";
            }
            else if (first > 9)
            {
                // It is a BT Pump FENTAZA
                return string.Format("{0}{1:D4}ID{2:D3}W{3:D4}", first, second, third, four);
            }

            return string.Format("S{0}{1:D4}ID{2:D3}W{3:D4}", first, second, third, four);
        }

        /// <summary>
        /// Integer to FentazaSerial
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToFentazaSerial(ulong ulValue)
        {
            // Bit 7 of the lowest byte picks the letter, and only the lower seven bits are kept as
            // the number, so bits 8..15 never appear in the output.
            char cFirstLetter = ((ulValue & 0x80) == 0) ? 'P' : 'A';

            // We need 4 16-bit values for this:
            ushort first = (ushort)(ulValue & 0x7F);
            ushort second = (ushort)((ulValue >> 16) & 0xFFFF);
            ushort third = (ushort)((ulValue >> 32) & 0xFFFF);
            ushort four = (ushort)((ulValue >> 48) & 0xFFFF);

            return string.Format("{0}{1}{2:D4}ID{3:D3}W{4:D4}", cFirstLetter, first, second, third, four);
        }

        /// <summary>
        /// Integer to FCFirmwareVersion
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToFCFirmwareVersion(ulong ulValue)
        {
            // Alle i LSB->MSB rækkefølge
            var uiArray = BitConverter.GetBytes(ulValue);

            if (uiArray[2] <= 0)
            {
                return $"{uiArray[1]}.{uiArray[0]}.{uiArray[3]}";
            }

            // Returner streng
            return $"{uiArray[1]}.{uiArray[0]}.{uiArray[3]}.{uiArray[2]}";

        }

        /// <summary>
        /// Integer to DosDate
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToDosDate(ulong ulValue)
        {
            // DOS date packing: bits 0..4 day, 5..8 month, 9..15 years since 1980. A zero day or
            // month, or a month above 12, makes the DateTime constructor throw, and "NA" is
            // returned.
            try
            {
                // Create a DateTime from the DOS timestamp.
                DateTime dosDate = new DateTime(
                        year: (int)(((ulValue >> 9) & 0x7F) + 1980),
                        month: (int)((ulValue >> 5) & 0x0F),
                        day: (int)(ulValue & 0x1F)
                );

                return dosDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch
            {
                return "NA"; // Handle invalid dates gracefully.
            }
        }

        /// <summary>
        /// Integer to DosTime
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToDosTime(ulong ulValue)
        {
            // DOS time packing: bits 0..4 seconds/2, 5..10 minute, 11..15 hour; the fixed date
            // only satisfies the constructor. Hours above 23 or minutes above 59 throw and give
            // "NA"; seconds are checked but not printed.
            try
            {
                // Create a DateTime from the DOS timestamp.
                // Date is irrelevant.
                DateTime dosTime = new DateTime(
                        year: 2019,
                        month: 02,
                        day: 20,
                        hour: (int)((ulValue >> 11) & 0x1F),
                        minute: (int)((ulValue >> 5) & 0x3F),
                        second: (int)(ulValue & 0x1F) * 2
                );

                return dosTime.ToString("HH:mm", CultureInfo.InvariantCulture);
            }
            catch
            {
                return "NA"; // Handle invalid dates gracefully.
            }
        }

        /// <summary>
        /// Int to Active-Inactive
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToOldEvent40Format(ulong ulValue)
        {
            // Splits the value into four signed 16-bit words, so a word of 0x8000 or more reads as
            // negative.
            short[] sArray = new short[] { (short)((long)ulValue & 0xffff), (short)((long)(ulValue >> 16) & 0xffff), (short)((long)(ulValue >> 32) & 0xffff), (short)((long)(ulValue >> 48) & 0xffff) };

            bool sCondition1 = sArray[0] == 0 && (sArray[1] < 0 || sArray[1] >= 1440);
            // Result is "1" only when word 0 is zero with word 1 outside 0..1439, and the second
            // condition does not also hold.
            bool sCondition2 = ((sArray[2] & 0x7FF0) == 0) && sArray[3] >= 1440;

            return (!sCondition1 || sCondition2) ? "0" : "1";
        }

        /// <summary>
        /// Int to featurecode
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        static string Int64ToFeatureCode(ulong ulValue)
        {
            // Each group swaps the two bytes of a 16-bit word, and the words are printed from
            // highest to lowest. Example: 0x0102030405060708 gives "0807 0605 0403 0201".
            return string.Format("{0:X4} ", ((ulValue & 0x00FF000000000000) >> 40) | ((ulValue & 0xFF00000000000000) >> 56)) +
                   string.Format("{0:X4} ", ((ulValue & 0x000000FF00000000) >> 24) | ((ulValue & 0x0000FF0000000000) >> 40)) +
                   string.Format("{0:X4} ", ((ulValue & 0x0000000000FF0000) >> 8) | ((ulValue & 0x00000000FF000000) >> 24)) +
                   string.Format("{0:X4}", ((ulValue & 0x00000000000000FF) << 8) | ((ulValue & 0x000000000000FF00) >> 8));
        }

        /// <summary>
        /// Int to FBC serial
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToFcSerial(ulong ulValue)
        {
            // We start at the least significant 16-bit word, as the log mixes MSB and LSB all the way up and down.
            ulValue = (ulValue & 0xFFFF) << 16 | (ulValue & 0xFFFF_0000) >> 16;
            // Only the low 32 bits are used, with their two 16-bit halves swapped, then printed as
            // three dot-separated groups of three digits, so a value of 1,000,000,000 or more
            // gives a first group of four digits.
            return string.Format("{0:D3}.{1:D3}.{2:D3}", ulValue / 1000000, (ulValue / 1000) % 1000, (ulValue % 1000));

        }

        // Dictionary of functions that can be used as value fuctions for mive log parsing
        public ImmutableDictionary<string, Func<ulong, string>> Functions { get; } = new Dictionary<string, Func<ulong, string>>
        {
            {"bcdascii", Int64ToBcdAscii },
            {"ContId", Int64ToContId },
            {"FeatureCode", Int64ToFeatureCode},
            {"FCSerial", Int64ToFcSerial},
            {"Serial", Int64ToModuleSerial},
            {"FentazaSerial", Int64ToFentazaSerial},
            {"FcFwVer", Int64ToFCFirmwareVersion},
            {"DosDate", Int64ToDosDate},
            {"DosTime", Int64ToDosTime},
            {"OldEvent40Format", Int64ToOldEvent40Format}
        }.ToImmutableDictionary();
    }
}
