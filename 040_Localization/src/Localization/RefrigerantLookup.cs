/*
 * Maps between long and short refrigerant names, and between register names and table/column
 * positions, using two static arrays built once from EmbeddedStringTable. Refrigerant lookups fall
 * back to returning their input when nothing matches, while register lookups take the first
 * matching entry. Entry order matters: each lookup returns the first hit in array order, and
 * GetRegistersForTableColumn keeps that order in its result.
 */
using System;
using System.Linq;

namespace Localization
{
    class RefrigerantLookup
    {
        /// <summary>
        /// Forty-two long refrigerant names. GetRefrigerantShort cuts the short form out of a
        /// matching entry, and GetRefrigerantLong searches these entries by substring.
        /// </summary>
        private static readonly string[] RefrigerantNames =
        {
            EmbeddedStringTable.DecodeString(15988),
            EmbeddedStringTable.DecodeString(16031),
            EmbeddedStringTable.DecodeString(16074),
            EmbeddedStringTable.DecodeString(16117),
            EmbeddedStringTable.DecodeString(16160),
            EmbeddedStringTable.DecodeString(16203),
            EmbeddedStringTable.DecodeString(16246),
            EmbeddedStringTable.DecodeString(16289),
            EmbeddedStringTable.DecodeString(16332),
            EmbeddedStringTable.DecodeString(16375),
            EmbeddedStringTable.DecodeString(16418),
            EmbeddedStringTable.DecodeString(16461),
            EmbeddedStringTable.DecodeString(16504),
            EmbeddedStringTable.DecodeString(16547),
            EmbeddedStringTable.DecodeString(16590),
            EmbeddedStringTable.DecodeString(16633),
            EmbeddedStringTable.DecodeString(16676),
            EmbeddedStringTable.DecodeString(16719),
            EmbeddedStringTable.DecodeString(16762),
            EmbeddedStringTable.DecodeString(16805),
            EmbeddedStringTable.DecodeString(16848),
            EmbeddedStringTable.DecodeString(16891),
            EmbeddedStringTable.DecodeString(16934),
            EmbeddedStringTable.DecodeString(16977),
            EmbeddedStringTable.DecodeString(17020),
            EmbeddedStringTable.DecodeString(17063),
            EmbeddedStringTable.DecodeString(17106),
            EmbeddedStringTable.DecodeString(17149),
            EmbeddedStringTable.DecodeString(17192),
            EmbeddedStringTable.DecodeString(17235),
            EmbeddedStringTable.DecodeString(17278),
            EmbeddedStringTable.DecodeString(17321),
            EmbeddedStringTable.DecodeString(17364),
            EmbeddedStringTable.DecodeString(17407),
            EmbeddedStringTable.DecodeString(17450),
            EmbeddedStringTable.DecodeString(17493),
            EmbeddedStringTable.DecodeString(17536),
            EmbeddedStringTable.DecodeString(17579),
            EmbeddedStringTable.DecodeString(17622),
            EmbeddedStringTable.DecodeString(17665),
            EmbeddedStringTable.DecodeString(17708),
            EmbeddedStringTable.DecodeString(17751)
        };
        /// <summary>
        /// Returns longName unchanged when no entry matches it through StringComparer.AreEqual, so
        /// callers can pass names that are already short or unknown.
        /// </summary>
        public static string GetRefrigerantShort(string longName)
        {
            if (RefrigerantNames.Any(name => StringComparer.AreEqual(name, longName)))
            {
                // Takes the first matching entry; the Any check above guarantees that First finds
                // one.
                string s = RefrigerantNames.Where(name => StringComparer.AreEqual(name, longName)).First();
                // Keeps the text from index 7 up to the first separator found at or after index 3.
                // If the separator sits at index 12, the length is 12 - 7 = 5, and the characters
                // at indices 7 to 11 come back. A matched name must have the separator at index 7
                // or later; if it is missing, IndexOf gives -1 and Substring throws
                // ArgumentOutOfRangeException on the negative length.
                s = s.Substring(7, s.IndexOf(EmbeddedStringTable.DecodeString(15985), 3) - 7);
                return s;
            }
            else
            {
                return longName;
            }
        }

        /// <summary>
        /// Matches by substring rather than equality, so the first entry in array order that
        /// contains shortName wins even when a later entry also contains it. A null shortName makes
        /// string.Contains throw ArgumentNullException, and an unmatched name is returned as given.
        /// </summary>
        public static string GetRefrigerantLong(string shortName)
        {
            if (RefrigerantNames.Any(name => name.Contains(shortName)))
            {
                return RefrigerantNames.Where(name => name.Contains(shortName)).First();
            }
            else
            {
                return shortName;
            }
        }
        /// <summary>
        /// Finds the first RegisterTable entry whose name matches through StringComparer.AreEqual.
        /// With no match, test1 holds the default value of TableColumnRef, and the result depends
        /// on that default.
        /// </summary>
        public static int GetTableForRegister(string registerName)
        {
            TableColumnRef test1 = RegisterTable.FirstOrDefault(entry => StringComparer.AreEqual(entry.Name, registerName));
            return test1.Table;
        }
        /// <summary>
        /// Same lookup as GetTableForRegister, returning the column instead; a name listed twice
        /// would give the position of its first entry.
        /// </summary>
        public static int GetColumnForRegister(string registerName)
        {
            TableColumnRef test1 = RegisterTable.FirstOrDefault(entry => StringComparer.AreEqual(entry.Name, registerName));
            return test1.Column;
        }

        /// <summary>
        /// Returns every register name at the given table and column, in RegisterTable order, or an
        /// empty array when none sits there. The table holds six distinct number pairs drawn from 1
        /// to 3, with three to nine names each, so any other pair yields an empty array.
        /// </summary>
        public static string[] GetRegistersForTableColumn(int table, int column)
        {
            var allRegisters = RegisterTable.Where(entry => entry.Column == column && entry.Table == table);
            return allRegisters.Select(entry => entry.Name).ToArray();
        }
        /// <summary>
        /// Each entry ties a register name to a table and column number, and entries are grouped by
        /// those numbers. The static methods above read this array only when called, after static
        /// initialization is complete, so declaring it after them does not matter.
        /// </summary>
        private static readonly TableColumnRef[] RegisterTable =
        {
            new TableColumnRef(1, 1, EmbeddedStringTable.DecodeString(10099)),
            new TableColumnRef(1, 1, EmbeddedStringTable.DecodeString(17794)),
            new TableColumnRef(1, 1, EmbeddedStringTable.DecodeString(17841)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(17888)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(17935)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(17982)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(18027)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(18072)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(18117)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(18162)),
            new TableColumnRef(1, 2, EmbeddedStringTable.DecodeString(18207)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18252)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18299)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18346)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18391)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18436)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18481)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18526)),
            new TableColumnRef(1, 3, EmbeddedStringTable.DecodeString(18571)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(9436)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18616)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18653)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18686)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18719)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18764)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18805)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18846)),
            new TableColumnRef(2, 1, EmbeddedStringTable.DecodeString(18891)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(18938)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(18987)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(19036)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(19069)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(19110)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(19151)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(19190)),
            new TableColumnRef(2, 2, EmbeddedStringTable.DecodeString(19229)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19264)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19297)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19330)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19365)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19398)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19433)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19468)),
            new TableColumnRef(2, 3, EmbeddedStringTable.DecodeString(19509))
        };

    }
}
