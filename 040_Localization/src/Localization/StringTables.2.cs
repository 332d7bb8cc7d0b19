/*
 * Builds fixed four-string label sets by looking entries up in an embedded string table. Each
 * LoadLabelSetNN method asks StringArrayFactory for a four-slot array, fills slots 0 to 3 in order
 * by calling EmbeddedStringTable.DecodeString with hard-coded integer indices, and returns that
 * array. The methods read and write no fields, so they can be called in any order and any number
 * of times, and each call makes four fresh DecodeString calls. Because LocalizedStrings is a
 * private nested class, these internal methods can be reached only from code inside StringTables.
 */
namespace Localization
{
	internal partial class StringTables
	{
		private sealed partial class LocalizedStrings
		{
			/// <summary>
			/// Slot 1 is always 21690 or 21693 and slot 3 is always 22805 or 22827 in this file,
			/// while slots 0 and 2 vary more. This list (2242, 21693, 22917, 22827) is also built
			/// by sets 09, 15, 21, 29 and 36. Editing an index here leaves those sets unchanged, so
			/// they would need the same edit to keep matching.
			/// </summary>
			internal string[] LoadLabelSet01()
			{
				// The four writes below assume CreateArray returns at least four elements. With a
				// shorter array, the first out-of-range write throws IndexOutOfRangeException and
				// nothing is returned.
				string[] labels = StringArrayFactory.CreateArray(4);
				// Every distinct index list in this file has its own slot 0 value, which ranges
				// from 2094 to 2359. Slot 0 alone therefore tells the lists apart.
				labels[0] = EmbeddedStringTable.DecodeString(2242);
				// This set uses 21693 in slot 1, as do sets 03 to 07.
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				// Slot 2 indices fall between 22788 and 22985. The most common value is 22788,
				// used by the lists of sets 02, 07, 12, 19 and 40 and their repeats.
				labels[2] = EmbeddedStringTable.DecodeString(22917);
				// DecodeString calls run in slot order, so if this last call throws, the three
				// entries already decoded are lost with the array.
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				// The reference obtained from CreateArray is returned as is, now holding all four
				// decoded entries.
				return labels;
			}

			/// <summary>
			/// This list (2184, 21690, 22788, 22805) is repeated by sets 16, 22, 30 and 37.
			/// </summary>
			internal string[] LoadLabelSet02()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2184);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Uses 2300, 21693, 22968, 22805, and set 10 builds the same indices.
			/// </summary>
			internal string[] LoadLabelSet03()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2300);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22968);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Its slot 2 index 22985 is the highest in this file and appears in no other set.
			/// </summary>
			internal string[] LoadLabelSet04()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2322);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22985);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Indices 2206, 21693, 22866, 22827 recur unchanged in sets 11, 24 and 31.
			/// </summary>
			internal string[] LoadLabelSet05()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2206);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22866);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// The same index list is built by sets 25 and 32.
			/// </summary>
			internal string[] LoadLabelSet06()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2293);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22951);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Shares 22788 and 22805 with set 02 but pairs them with 21693 in slot 1 instead of
			/// 21690. Sets 13, 18, 27 and 34 repeat this list.
			/// </summary>
			internal string[] LoadLabelSet07()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2235);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// The list 2109, 21690, 22849, 22827 appears six times in this file, here and in sets
			/// 14, 20, 28, 35 and 41, as often as set 01's list.
			/// </summary>
			internal string[] LoadLabelSet08()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2109);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22849);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 01, in the same slots.
			/// </summary>
			internal string[] LoadLabelSet09()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2242);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22917);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 03.
			/// </summary>
			internal string[] LoadLabelSet10()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2300);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22968);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 05.
			/// </summary>
			internal string[] LoadLabelSet11()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2206);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22866);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Uses 2094, the lowest slot 0 index in this file. Sets 17, 26, 33 and 38 repeat this
			/// list.
			/// </summary>
			internal string[] LoadLabelSet12()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2094);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 07.
			/// </summary>
			internal string[] LoadLabelSet13()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2235);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 08.
			/// </summary>
			internal string[] LoadLabelSet14()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2109);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22849);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 01.
			/// </summary>
			internal string[] LoadLabelSet15()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2242);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22917);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 02.
			/// </summary>
			internal string[] LoadLabelSet16()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2184);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 12.
			/// </summary>
			internal string[] LoadLabelSet17()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2094);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 07.
			/// </summary>
			internal string[] LoadLabelSet18()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2235);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// This list (2307, 21690, 22788, 22827) is repeated only by set 39. It is the one list
			/// that pairs 22788 in slot 2 with 22827 in slot 3.
			/// </summary>
			internal string[] LoadLabelSet19()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2307);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 08.
			/// </summary>
			internal string[] LoadLabelSet20()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2109);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22849);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 01.
			/// </summary>
			internal string[] LoadLabelSet21()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2242);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22917);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 02.
			/// </summary>
			internal string[] LoadLabelSet22()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2184);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// This list is built only here, with 2199 in slot 0 and 22810 in slot 2, values no
			/// other set uses.
			/// </summary>
			internal string[] LoadLabelSet23()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2199);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22810);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 05.
			/// </summary>
			internal string[] LoadLabelSet24()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2206);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22866);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 06.
			/// </summary>
			internal string[] LoadLabelSet25()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2293);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22951);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 12.
			/// </summary>
			internal string[] LoadLabelSet26()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2094);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 07.
			/// </summary>
			internal string[] LoadLabelSet27()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2235);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 08.
			/// </summary>
			internal string[] LoadLabelSet28()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2109);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22849);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 01.
			/// </summary>
			internal string[] LoadLabelSet29()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2242);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22917);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 02.
			/// </summary>
			internal string[] LoadLabelSet30()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2184);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 05.
			/// </summary>
			internal string[] LoadLabelSet31()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2206);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22866);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 06.
			/// </summary>
			internal string[] LoadLabelSet32()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2293);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22951);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 12.
			/// </summary>
			internal string[] LoadLabelSet33()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2094);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 07.
			/// </summary>
			internal string[] LoadLabelSet34()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2235);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 08.
			/// </summary>
			internal string[] LoadLabelSet35()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2109);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22849);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 01.
			/// </summary>
			internal string[] LoadLabelSet36()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2242);
				labels[1] = EmbeddedStringTable.DecodeString(21693);
				labels[2] = EmbeddedStringTable.DecodeString(22917);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 02.
			/// </summary>
			internal string[] LoadLabelSet37()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2184);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 12.
			/// </summary>
			internal string[] LoadLabelSet38()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2094);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 19.
			/// </summary>
			internal string[] LoadLabelSet39()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2307);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// This list is built only here and differs from set 02 only in slot 0, which holds
			/// 2344 instead of 2184.
			/// </summary>
			internal string[] LoadLabelSet40()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2344);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22788);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}

			/// <summary>
			/// Builds the same four indices as set 08.
			/// </summary>
			internal string[] LoadLabelSet41()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2109);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22849);
				labels[3] = EmbeddedStringTable.DecodeString(22827);
				return labels;
			}

			/// <summary>
			/// The last list is unique to this method. 2359 is the highest slot 0 index in this
			/// file, and 22900 occurs in no other set's slot 2.
			/// </summary>
			internal string[] LoadLabelSet42()
			{
				string[] labels = StringArrayFactory.CreateArray(4);
				labels[0] = EmbeddedStringTable.DecodeString(2359);
				labels[1] = EmbeddedStringTable.DecodeString(21690);
				labels[2] = EmbeddedStringTable.DecodeString(22900);
				labels[3] = EmbeddedStringTable.DecodeString(22805);
				return labels;
			}
		}
	}
}
