/*
 * Supplies the LocalizedStrings part of StringTables with 129 parameterless accessors, each
 * producing one string from a numeric index into EmbeddedStringTable. The accessors take two
 * shapes. Some decode an index and return that text directly. Others decode an index into a
 * resource name and pass it to CompSelResource.ResourceManager.GetString, so their text comes from
 * the resources. No state is kept in this part and no accessor calls another, so they can be
 * called in any order and any number of times.
 */
using Ixnemex.Best.VariPack.Resources;

namespace Localization
{
	internal partial class StringTables
	{
		private sealed partial class LocalizedStrings
		{
			/// <summary>
			/// Decodes index 10817 into a resource name and looks it up. GetText004 passes the same
			/// index, so changing the index in only one of the two makes them return different
			/// text.
			/// </summary>
			internal string GetText001()
			{
				// The result of GetString is handed straight back, null included, with no fallback
				// or check here. Both the decode and the lookup run again on every call, since
				// nothing is cached in this method.
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10817));
			}

			/// <summary>
			/// The only accessor in this part that uses index 10788. Apart from that index it has
			/// the same shape as GetText001.
			/// </summary>
			internal string GetText002()
			{
				// The decode runs first and its result becomes the resource name. A failure in
				// either step reaches the caller, since nothing here catches it.
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10788));
			}

			/// <summary>
			/// The first accessor to pass index 11107. Every even-numbered accessor from GetText006
			/// to GetText128 passes the same index, so they all look up one resource name.
			/// </summary>
			internal string GetText003()
			{
				// For example, GetText003, GetText006 and GetText128 each run this same
				// expression. Editing the index here changes only GetText003, not the others that
				// share it.
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			/// <summary>
			/// Repeats GetText001 exactly, index 10817 included, so both accessors return whatever
			/// that one resource name yields.
			/// </summary>
			internal string GetText004()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10817));
			}

			/// <summary>
			/// Starts the run of odd-numbered accessors, up to GetText129, that return decoded text
			/// directly. Their text is never looked up through CompSelResource.
			/// </summary>
			internal string GetText005()
			{
				// Each odd accessor from here on has its own index. The indices rise strictly with
				// the method number, from 29433 here to 30791 in GetText129, so no two accessors
				// in this run share text through a shared index.
				return EmbeddedStringTable.DecodeString(29433);
			}

			/// <summary>
			/// From here the accessors strictly alternate. Each even one repeats the GetText003
			/// lookup, and the odd one after it returns its own decoded text.
			/// </summary>
			internal string GetText006()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText007()
			{
				// 29454 is 21 above GetText005's 29433. Neighbouring odd indices differ by 21, 23
				// or 25, so a new index can't be worked out by adding one fixed step.
				return EmbeddedStringTable.DecodeString(29454);
			}

			internal string GetText008()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText009()
			{
				return EmbeddedStringTable.DecodeString(29475);
			}

			internal string GetText010()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText011()
			{
				return EmbeddedStringTable.DecodeString(29496);
			}

			internal string GetText012()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText013()
			{
				return EmbeddedStringTable.DecodeString(29517);
			}

			internal string GetText014()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText015()
			{
				return EmbeddedStringTable.DecodeString(29538);
			}

			internal string GetText016()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText017()
			{
				return EmbeddedStringTable.DecodeString(29559);
			}

			internal string GetText018()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText019()
			{
				return EmbeddedStringTable.DecodeString(29580);
			}

			internal string GetText020()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText021()
			{
				return EmbeddedStringTable.DecodeString(29601);
			}

			internal string GetText022()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText023()
			{
				return EmbeddedStringTable.DecodeString(29622);
			}

			internal string GetText024()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText025()
			{
				return EmbeddedStringTable.DecodeString(29643);
			}

			internal string GetText026()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText027()
			{
				return EmbeddedStringTable.DecodeString(29664);
			}

			internal string GetText028()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText029()
			{
				return EmbeddedStringTable.DecodeString(29685);
			}

			internal string GetText030()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText031()
			{
				return EmbeddedStringTable.DecodeString(29706);
			}

			internal string GetText032()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText033()
			{
				return EmbeddedStringTable.DecodeString(29727);
			}

			internal string GetText034()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText035()
			{
				return EmbeddedStringTable.DecodeString(29748);
			}

			internal string GetText036()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText037()
			{
				// 29771 is 23 above GetText035's 29748. This is the first gap in the odd run that
				// is not 21.
				return EmbeddedStringTable.DecodeString(29771);
			}

			internal string GetText038()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText039()
			{
				return EmbeddedStringTable.DecodeString(29792);
			}

			internal string GetText040()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText041()
			{
				return EmbeddedStringTable.DecodeString(29815);
			}

			internal string GetText042()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText043()
			{
				return EmbeddedStringTable.DecodeString(29836);
			}

			internal string GetText044()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText045()
			{
				return EmbeddedStringTable.DecodeString(29859);
			}

			internal string GetText046()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText047()
			{
				return EmbeddedStringTable.DecodeString(29882);
			}

			internal string GetText048()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			/// <summary>
			/// 29905 sits in a run of 23-wide steps that lasts from GetText043 (29836) to
			/// GetText075 (30204).
			/// </summary>
			internal string GetText049()
			{
				return EmbeddedStringTable.DecodeString(29905);
			}

			internal string GetText050()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText051()
			{
				return EmbeddedStringTable.DecodeString(29928);
			}

			internal string GetText052()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText053()
			{
				return EmbeddedStringTable.DecodeString(29951);
			}

			internal string GetText054()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText055()
			{
				return EmbeddedStringTable.DecodeString(29974);
			}

			internal string GetText056()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText057()
			{
				return EmbeddedStringTable.DecodeString(29997);
			}

			internal string GetText058()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText059()
			{
				return EmbeddedStringTable.DecodeString(30020);
			}

			internal string GetText060()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText061()
			{
				return EmbeddedStringTable.DecodeString(30043);
			}

			internal string GetText062()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText063()
			{
				return EmbeddedStringTable.DecodeString(30066);
			}

			internal string GetText064()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText065()
			{
				return EmbeddedStringTable.DecodeString(30089);
			}

			internal string GetText066()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText067()
			{
				return EmbeddedStringTable.DecodeString(30112);
			}

			internal string GetText068()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText069()
			{
				return EmbeddedStringTable.DecodeString(30135);
			}

			internal string GetText070()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText071()
			{
				return EmbeddedStringTable.DecodeString(30158);
			}

			internal string GetText072()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText073()
			{
				return EmbeddedStringTable.DecodeString(30181);
			}

			internal string GetText074()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText075()
			{
				return EmbeddedStringTable.DecodeString(30204);
			}

			internal string GetText076()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText077()
			{
				// 30229 is 25 above GetText075's 30204. That is one of the two widest gaps between
				// neighbouring odd indices in this part.
				return EmbeddedStringTable.DecodeString(30229);
			}

			internal string GetText078()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText079()
			{
				// 30254 is again 25 above its neighbour, GetText077's 30229. After this the steps
				// return to 21 from GetText081 on.
				return EmbeddedStringTable.DecodeString(30254);
			}

			internal string GetText080()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText081()
			{
				return EmbeddedStringTable.DecodeString(30275);
			}

			internal string GetText082()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText083()
			{
				return EmbeddedStringTable.DecodeString(30296);
			}

			internal string GetText084()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText085()
			{
				return EmbeddedStringTable.DecodeString(30317);
			}

			internal string GetText086()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText087()
			{
				return EmbeddedStringTable.DecodeString(30338);
			}

			internal string GetText088()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText089()
			{
				return EmbeddedStringTable.DecodeString(30359);
			}

			internal string GetText090()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText091()
			{
				return EmbeddedStringTable.DecodeString(30380);
			}

			internal string GetText092()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText093()
			{
				return EmbeddedStringTable.DecodeString(30401);
			}

			internal string GetText094()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText095()
			{
				return EmbeddedStringTable.DecodeString(30422);
			}

			internal string GetText096()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText097()
			{
				return EmbeddedStringTable.DecodeString(30443);
			}

			internal string GetText098()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText099()
			{
				return EmbeddedStringTable.DecodeString(30464);
			}

			/// <summary>
			/// Like every even accessor from GetText006 on, this returns the same as GetText003
			/// whenever whatever GetString consults is unchanged between the two calls.
			/// </summary>
			internal string GetText100()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText101()
			{
				return EmbeddedStringTable.DecodeString(30485);
			}

			internal string GetText102()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText103()
			{
				return EmbeddedStringTable.DecodeString(30506);
			}

			internal string GetText104()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText105()
			{
				return EmbeddedStringTable.DecodeString(30527);
			}

			internal string GetText106()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText107()
			{
				return EmbeddedStringTable.DecodeString(30548);
			}

			internal string GetText108()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText109()
			{
				return EmbeddedStringTable.DecodeString(30569);
			}

			internal string GetText110()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText111()
			{
				// Here the steps mix again. 30592 is 23 above GetText109's 30569, while GetText113
				// is only 21 higher at 30613.
				return EmbeddedStringTable.DecodeString(30592);
			}

			internal string GetText112()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText113()
			{
				return EmbeddedStringTable.DecodeString(30613);
			}

			internal string GetText114()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText115()
			{
				return EmbeddedStringTable.DecodeString(30634);
			}

			internal string GetText116()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			/// <summary>
			/// 30657 is 23 above GetText115's 30634. The next two steps are 23 and then 21, to
			/// 30680 and 30701.
			/// </summary>
			internal string GetText117()
			{
				return EmbeddedStringTable.DecodeString(30657);
			}

			internal string GetText118()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText119()
			{
				return EmbeddedStringTable.DecodeString(30680);
			}

			internal string GetText120()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText121()
			{
				return EmbeddedStringTable.DecodeString(30701);
			}

			internal string GetText122()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText123()
			{
				return EmbeddedStringTable.DecodeString(30724);
			}

			internal string GetText124()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText125()
			{
				return EmbeddedStringTable.DecodeString(30747);
			}

			internal string GetText126()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			internal string GetText127()
			{
				return EmbeddedStringTable.DecodeString(30768);
			}

			/// <summary>
			/// The last even accessor that passes 11107. In all, 63 accessors in this part share
			/// that one resource name.
			/// </summary>
			internal string GetText128()
			{
				return CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11107));
			}

			/// <summary>
			/// The last accessor in this part. Its index 30791 is the highest used here, 23 above
			/// GetText127's 30768.
			/// </summary>
			internal string GetText129()
			{
				return EmbeddedStringTable.DecodeString(30791);
			}
		}
	}
}
