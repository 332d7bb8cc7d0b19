using System;
using System.Collections.Immutable;
using System.Globalization;
using Ixnemex.SelveZa.Devicelog.Properties;
namespace Ixnemex.SelveZa.Devicelog
{
    /// <summary>
    /// This class handles all the functions needed to show the right information for specific events.
    /// With the right information we mean, serial numbers, sw versions, date fields.
    /// </summary>
    public class FentazaFunctions
    {
        private readonly ImmutableDictionary<string, Func<UInt64, string>> _functions;
        /// <summary>
        /// Constructor creates a dictionary with the right functions available in the class.
        /// Easy to add new functions that needs to be supported.
        /// </summary>
        public FentazaFunctions()
        {
            // Keys come from resource strings, so two resources with the same text make
            // construction throw on the duplicate key.
            _functions = new System.Collections.Generic.Dictionary<string, Func<UInt64, String>>() {
                {Resources.Int64ToBcdAscii, Int64ToBcdAscii},
                {Resources.Int64ToOldEventCurrentFormat, Int64ToOldEventCurrentFormat},
                {Resources.Int64ToSwappedWords, Int64ToSwappedWords},
                {Resources.Int64ToFcSerial,Int64ToFcSerial },
                {Resources.Int64ToModuleSerial,Int64ToModuleSerial },
                {Resources.Int64ToFentazaSerial,Int64ToFentazaSerial },
                {Resources.Int64ToFCFirmwareVersion,Int64ToFCFirmwareVersion },
                {Resources.Int64ToDosDate,Int64ToDosDate },
                {Resources.Int64ToDosTime,Int64ToDosTime },
                {Resources.Int64ToOldEvent40Format,Int64ToOldEvent40Format }

            }.ToImmutableDictionary();
        }

        /// <summary>
        /// Get functions from the class.
        /// </summary>
        public ImmutableDictionary<string, Func<UInt64, String>> Functions
        {
            get
            {
                return _functions;
            }
        }

        /// <summary>
        /// This event shows the BcdAscii text in the event dataview for unknown events (divided in GroupNumber.ItemNumber || OrdinalNumber || RawEvent)
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToBcdAscii(UInt64 ulValue) {
            Byte ubCurrentChar = 0;
            var sConvertString = "";
            // Walks all eight bytes from the low end and prepends each, so the highest byte ends
            // up leftmost; bytes outside printable ASCII 0x20..0x7E are dropped, not replaced.
            for (var ubIndex = 0; ubIndex < 8; ubIndex++)
            {
                ubCurrentChar = (Byte)(ulValue & 0xFF);
                if ((ubCurrentChar >= 0x20) &&
                    (ubCurrentChar <= 0x7E))
                {
                    sConvertString = Convert.ToChar(ubCurrentChar).ToString() + sConvertString;
                }
                ulValue >>= 8;
            }

            // An all-zero or fully unprintable value gives an empty string.
            return sConvertString.ToLower();
        }

        private static String Int64ToOldEventCurrentFormat(UInt64 ulValue)
        {
            // Byte order follows the platform; on little-endian bytes[0] is the lowest byte of the
            // value.
            var bytes = BitConverter.GetBytes(ulValue);

            // Each pair of the first four bytes is shown high byte first, and every byte is shown
            // as a character, printable or not.
            var displayBytes = String.Format(Resources.Int64ToOldEventCurrentFormatBytes, Convert.ToChar(bytes[1]), Convert.ToChar(bytes[0]), Convert.ToChar(bytes[3]), Convert.ToChar(bytes[2]));

            // Bytes 4..5 and 6..7 are read as little-endian 16 bit numbers, e.g. bytes 0x10,0x27
            // give 10000.
            var cycleTime = (bytes[5] << 8) | bytes[4];
            var offset = (bytes[7] << 8) | bytes[6];
            var displayValus = String.Format(Resources.Int64ToOldEventCurrentFormatMessage, cycleTime, offset);

            return displayBytes + displayValus;
        }

        /// <summary>
        /// This event will show in the 64 bit dataview an old event text. Old events are events like: Power connection information, unsupported device...
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToOldEvent40Format(UInt64 ulValue)
        {
            var shortValues = new Int16[4];

            //Seperate 8 bytes into 4 shorts
            shortValues[0] = ((Int16)(ulValue & 0xffff));
            // The casts to Int16 make words of 0x8000 and above negative, which the minute checks
            // below rely on.
            shortValues[1] = ((Int16)((ulValue >> 16) & 0xffff));
            shortValues[2] = ((Int16)((ulValue >> 32) & 0xffff));
            shortValues[3] = ((Int16)((ulValue >> 48) & 0xffff));
            
            // Minutes in a day; a word at or above this cannot be a minute of the day.
            var maxDayMinutes = (Int16)1440;

            // Gives the old text unless word0 is zero and word1 is outside 0..1439, with an
            // exception when word2 masked by 0x7ff0 is zero and word3 is 1440 or more.
            var oddFaultCheck = !((shortValues[0] == 0) &&
                                 ((shortValues[1] < 0) || (shortValues[1] >= maxDayMinutes))) ||
                                     (((shortValues[2] & 0x7ff0) == 0) && (shortValues[3] >= maxDayMinutes));

            if (oddFaultCheck)
            {
                return Resources.Int64ToOldEvent40FormatOldFault;
            }

            return Resources.Int64ToOldEvent40FormatNewFault;
        }

        private static String Int64ToSwappedWords(UInt64 ulValue)
        {
            //Swap the two bytes of every 16 bit word, highest word first
            var firstWord = (ulValue & 0x00FF000000000000) >> 40 | (ulValue & 0xFF00000000000000) >> 56;
            // Each word is built from one byte pair with the two bytes swapped, e.g. bytes
            // 0x12,0x34 of a word read as 0x3412.
            var secondWord = (ulValue & 0x000000FF00000000) >> 24 | (ulValue & 0x0000FF0000000000) >> 40;
            var thirdWord = (ulValue & 0x0000000000FF0000) >> 8 | (ulValue & 0x00000000FF000000) >> 24;
            var fourthWord = (ulValue & 0x00000000000000FF) << 8 | (ulValue & 0x000000000000FF00) >> 8;

            return String.Format(Resources.Int64ToSwappedWordsPart, firstWord) + String.Format(Resources.Int64ToSwappedWordsPart, secondWord) + String.Format(Resources.Int64ToSwappedWordsPart, thirdWord) + String.Format(Resources.Int64ToSwappedWordsLastPart, fourthWord);
        }

        /// <summary>
        /// Show fleet change events serial number events.
        /// Fleet Changed 
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToFcSerial(UInt64 ulValue)
        {
            //Combine masked out 65535 (0x000000000000FFFF) , 4294901760 (0x00000000FFFF0000)
            ulValue = (ulValue & 0x000000000000FFFF) << 16 | (ulValue & 0x00000000FFFF0000) >> 16;

            // Only the low 32 bits count, with their two 16 bit halves swapped; the result is
            // split into three-digit groups, e.g. 12345678 gives 012-345-678, and the first group
            // widens beyond 999.
            return String.Format("{0:000}-{1:000}-{2:000}", (ulValue / 1000000), ((ulValue / 1000) % 1000), (ulValue % 1000));
        }

        /// <summary>
        /// This function shows the serial number of the module connected to the fleet card. Found in fleetcards. Used in trh-e board, FENTAZA 2G.
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToModuleSerial(UInt64 ulValue)
        {
            var shortValues = new UInt16[4];


            //Seperate 8 bytes into 4 shorts
            shortValues[0] = ((UInt16)(ulValue & 0xffff));
            shortValues[1] = ((UInt16)((ulValue >> 16) & 0xffff));
            shortValues[2] = ((UInt16)((ulValue >> 32) & 0xffff));
            shortValues[3] = ((UInt16)((ulValue >> 48) & 0xffff));

            // A first word above 99 marks the serial as not available.
            if (shortValues[0] > 99)
            {
                return Resources.Int64ToModuleSerialUnavailable;
            }

            // First words 10..99 use the A layout, 0..9 the B layout.
            if (shortValues[0] > 9)
            {
                return string.Format(Resources.Int64ToModuleSerialAPosition, shortValues[0], shortValues[1], shortValues[2], shortValues[3]);
            }

            return string.Format(Resources.Int64ToModuleSerialBPosition, shortValues[0], shortValues[1], shortValues[2], shortValues[3]);
        }

        /// <summary>
        /// This will show the FENTAZA string consisting of 3 groups of digits followed by 1 group of letters. Shows only for 2G fleet cards.
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToFentazaSerial(UInt64 ulValue)
        {
            // Bit 7 of the lowest byte selects the letter; it is masked off the first number
            // below, so bits 8..15 are ignored.
            var kuletter = (Char)(((ulValue & 0x0080) == 0) ? 'P' : 'A');
            var shortValues = new UInt16[4];

            //Create four shorts value and strip of the kuletter from the first portion of the 64 bits
            shortValues[0] = ((UInt16)(ulValue & 0x007F)) ;
            shortValues[1] = ((UInt16)((ulValue >> 16) & 0xffff));
            shortValues[2] = ((UInt16)((ulValue >> 32) & 0xffff));
            shortValues[3] = ((UInt16)((ulValue >> 48) & 0xffff));

            return string.Format(Resources.Int64ToFentazaSerialString, kuletter, shortValues[0], shortValues[1],shortValues[2],shortValues[3]);
        }

        /// <summary>
        /// Show the fleet card 2G firmware version in the events
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToFCFirmwareVersion(UInt64 ulValue)
        {
            var bytes = BitConverter.GetBytes(ulValue);

            // A zero third byte selects the shorter format that leaves that byte out.
            if (bytes[2] <=0 )
            {
                return string.Format(Resources.Int64ToFCFirmwareVersionAIProtocol, bytes[1], bytes[0], bytes[3]);
            }

            return string.Format(Resources.Int64ToFCFirmwareVersionMBlueprotocol, bytes[1], bytes[0], bytes[3], bytes[2]);

        }

        /// <summary>
        /// Show DOS date
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static String Int64ToDosDate(UInt64 ulValue)
        {
            try
            {
                // Bits 9..15 hold years since 1980, bits 5..8 the month, bits 0..4 the day; e.g.
                // 0x4E51 gives 2019-02-17. Higher bits are ignored.
                DateTime returncValue = new DateTime((Int32)((ulValue >> 9 & 0x7f) + 1980), (Int32)(ulValue >> 5 & 0xf), (Int32)(ulValue & 0x1f));

                return returncValue.ToString("d", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // A zero month or day, or a day past the month's end, makes DateTime throw and
                // lands here.
                return "Unavailable";
            }
        }

        /// <summary>
        /// Show DOS time. Having this function makes it possible to show hours besides the specific minute and second of the minute.
        /// </summary>
        /// <param name="ulValue"></param>
        /// <returns></returns>
        public static string Int64ToDosTime(UInt64 ulValue)
        {
            try
            {
                // The date part is fixed and only the time is shown. Seconds are stored halved, so
                // the field 0..29 maps to 0..58 seconds; hour 24+, minute 60+ or second 60+ make
                // DateTime throw.
                DateTime returncValue = new DateTime(2019, 02, 20, (Int32)(ulValue >> 11 & 0x1f), (Int32)(ulValue >> 5 & 0x3f), (Int32)((ulValue & 0x1f) * 2));
                // "t" with the invariant culture shows hours and minutes only, so the seconds
                // field affects only whether the value is accepted.
                return returncValue.ToString("t", CultureInfo.InvariantCulture);
            }
            catch
            {
                return "Unavailable";
            }
        }
    }
}
