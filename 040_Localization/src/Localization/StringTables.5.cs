/*
 * Supplies text to the enclosing StringTables class through parameterless accessors of two kinds,
 * all on the nested LocalizedStrings class. LiteralText methods pass a fixed integer to
 * EmbeddedStringTable.DecodeString and return its result. ResourceText methods decode a key the
 * same way, then look that key up through the CompSelResource ResourceManager. Their result
 * therefore depends on the current UI culture and on which resource files are present. None of
 * these methods holds state or caches a result, so every call repeats the decode and, for
 * ResourceText, the lookup. Many ResourceText methods pass the same key argument and therefore
 * return the same resource string.
 */
using System.Text;

namespace Localization
{
    partial class StringTables
    {
        private sealed partial class LocalizedStrings
        {
            /// <summary>
            /// LiteralText01 is the first of the LiteralText accessors, which differ from one
            /// another only in the integer passed to DecodeString. LocalizedStrings is a private
            /// nested class, so these internal methods can be reached only from code inside
            /// StringTables, and renaming or removing one affects only callers in that class. The
            /// LiteralText arguments are all distinct and rise in the order the methods are
            /// declared, from 26451 here to 27319 in LiteralText612.
            /// </summary>
            internal string LiteralText01()
            {
                // The result of DecodeString is returned untouched, with no trimming, formatting
                // or null check, so callers of LiteralText01 receive exactly what that call
                // yields, empty or null included.
                return EmbeddedStringTable.DecodeString(26451);
            }

            /// <summary>
            /// ResourceText012 and the eleven ResourceText methods after it, down to
            /// ResourceText126, all pass 11687 to DecodeString. For a given UI culture the twelve
            /// of them look up the same resource name and return the same text. No shared constant
            /// links them, so editing the argument in one method changes only that method.
            /// </summary>
            internal string ResourceText012()
            {
                // ResourceManager.GetString with only a name resolves it against the current
                // thread's CurrentUICulture and falls back through parent cultures to the neutral
                // resources. It returns null when no resource of that name exists, and it can
                // throw MissingManifestResourceException when no usable resource set is found at
                // all. The key is decoded again on every call, because nothing here keeps it
                // between calls.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText025()
            {
                // LiteralText025 passes 26464, which is 13 more than the 26451 of LiteralText01.
                // The gap between consecutive LiteralText arguments stays 13 up to LiteralText095
                // at 26555.
                return EmbeddedStringTable.DecodeString(26464);
            }

            internal string ResourceText02()
            {
                // ResourceText02 returns the same lookup as ResourceText012 because both pass
                // 11687. The digits at the end of a ResourceText name give no hint of its key
                // argument, so the argument is the only reliable guide to which resource a method
                // reads.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText037()
            {
                return EmbeddedStringTable.DecodeString(26477);
            }

            internal string ResourceText032()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText04()
            {
                return EmbeddedStringTable.DecodeString(26490);
            }

            internal string ResourceText044()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText053()
            {
                return EmbeddedStringTable.DecodeString(26503);
            }

            internal string ResourceText055()
            {
                // The decode and the ResourceManager lookup form one expression, so if
                // DecodeString throws, GetString is never reached and the exception passes
                // straight to the caller of ResourceText055.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText063()
            {
                return EmbeddedStringTable.DecodeString(26516);
            }

            internal string ResourceText06()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText072()
            {
                return EmbeddedStringTable.DecodeString(26529);
            }

            internal string ResourceText074()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText083()
            {
                return EmbeddedStringTable.DecodeString(26542);
            }

            internal string ResourceText08()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText095()
            {
                return EmbeddedStringTable.DecodeString(26555);
            }

            internal string ResourceText093()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText10()
            {
                // From here the step between neighbouring LiteralText arguments becomes 15: 26555
                // in LiteralText095, then 26570 here, 26585 in LiteralText11 and 26600 in
                // LiteralText123.
                return EmbeddedStringTable.DecodeString(26570);
            }

            internal string ResourceText104()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText11()
            {
                return EmbeddedStringTable.DecodeString(26585);
            }

            internal string ResourceText116()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            internal string LiteralText123()
            {
                return EmbeddedStringTable.DecodeString(26600);
            }

            internal string ResourceText126()
            {
                // ResourceText126 is the last method that reads the 11687 key; the ResourceText
                // methods below it use other keys.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }

            /// <summary>
            /// ResourceText135 and ResourceText162 are the only two methods that pass 11020, so
            /// they return identical text for the same culture.
            /// </summary>
            internal string ResourceText135()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11020));
            }

            /// <summary>
            /// ResourceText14 passes 10556, the same argument as ResourceText56 much further down,
            /// so the two return the same resource even though they are far apart in the class.
            /// </summary>
            internal string ResourceText14()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10556));
            }

            /// <summary>
            /// Every ResourceText method from ResourceText15 down to ResourceText544 passes 11724,
            /// and LiteralText methods sit between them. All of them read one resource name, so a
            /// change to that resource's value in the resource files appears through each of them
            /// at once.
            /// </summary>
            internal string ResourceText15()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string ResourceText162()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11020));
            }

            /// <summary>
            /// LiteralText132 sits between ResourceText methods and passes 26615, straight on from
            /// LiteralText123's 26600. The sequence of literal arguments runs unbroken across the
            /// ResourceText methods placed between them.
            /// </summary>
            internal string LiteralText132()
            {
                return EmbeddedStringTable.DecodeString(26615);
            }

            internal string ResourceText173()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText14()
            {
                // LiteralText14 passes 26628, 13 above LiteralText132. From here the step stays 13
                // until LiteralText202 at 26706.
                return EmbeddedStringTable.DecodeString(26628);
            }

            internal string ResourceText18()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText153()
            {
                return EmbeddedStringTable.DecodeString(26641);
            }

            internal string ResourceText195()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText16()
            {
                return EmbeddedStringTable.DecodeString(26654);
            }

            internal string ResourceText20()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText174()
            {
                return EmbeddedStringTable.DecodeString(26667);
            }

            internal string ResourceText215()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText183()
            {
                return EmbeddedStringTable.DecodeString(26680);
            }

            internal string ResourceText22()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText192()
            {
                return EmbeddedStringTable.DecodeString(26693);
            }

            internal string ResourceText23()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText202()
            {
                return EmbeddedStringTable.DecodeString(26706);
            }

            internal string ResourceText244()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText21()
            {
                // LiteralText21 passes 26721, which brings back a step of 15. That step holds
                // through LiteralText374 at 26961 and on to LiteralText38 at 26976.
                return EmbeddedStringTable.DecodeString(26721);
            }

            internal string ResourceText253()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText223()
            {
                return EmbeddedStringTable.DecodeString(26736);
            }

            internal string ResourceText262()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText232()
            {
                return EmbeddedStringTable.DecodeString(26751);
            }

            internal string ResourceText273()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText243()
            {
                return EmbeddedStringTable.DecodeString(26766);
            }

            internal string ResourceText283()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText25()
            {
                return EmbeddedStringTable.DecodeString(26781);
            }

            internal string ResourceText296()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText264()
            {
                return EmbeddedStringTable.DecodeString(26796);
            }

            internal string ResourceText30()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText273()
            {
                return EmbeddedStringTable.DecodeString(26811);
            }

            internal string ResourceText312()
            {
                // Like every ResourceText accessor, ResourceText312 returns the GetString result
                // directly. If the resource files for the current culture and its fallbacks lack
                // the name decoded from 11724, this method returns null, and callers must allow
                // for that.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText28()
            {
                return EmbeddedStringTable.DecodeString(26826);
            }

            internal string ResourceText32()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText29()
            {
                return EmbeddedStringTable.DecodeString(26841);
            }

            internal string ResourceText336()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText30()
            {
                return EmbeddedStringTable.DecodeString(26856);
            }

            internal string ResourceText345()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText312()
            {
                return EmbeddedStringTable.DecodeString(26871);
            }

            internal string ResourceText35()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText324()
            {
                return EmbeddedStringTable.DecodeString(26886);
            }

            internal string ResourceText36()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText334()
            {
                return EmbeddedStringTable.DecodeString(26901);
            }

            internal string ResourceText372()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText344()
            {
                return EmbeddedStringTable.DecodeString(26916);
            }

            internal string ResourceText382()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText354()
            {
                return EmbeddedStringTable.DecodeString(26931);
            }

            internal string ResourceText392()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText363()
            {
                return EmbeddedStringTable.DecodeString(26946);
            }

            internal string ResourceText404()
            {
                // The decoded string is used as the resource name, so it must match a name in the
                // resource files exactly as this ResourceManager compares names. That comparison
                // is case-sensitive unless IgnoreCase has been set on the manager.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText374()
            {
                return EmbeddedStringTable.DecodeString(26961);
            }

            internal string ResourceText41()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText38()
            {
                return EmbeddedStringTable.DecodeString(26976);
            }

            internal string ResourceText42()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText39()
            {
                // LiteralText39 passes 26989, 13 above LiteralText38's 26976. The step stays 13
                // for LiteralText403 at 27002 and LiteralText412 at 27015, then returns to 15 with
                // LiteralText42 at 27030.
                return EmbeddedStringTable.DecodeString(26989);
            }

            internal string ResourceText433()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText403()
            {
                return EmbeddedStringTable.DecodeString(27002);
            }

            internal string ResourceText444()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText412()
            {
                return EmbeddedStringTable.DecodeString(27015);
            }

            internal string ResourceText453()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText42()
            {
                return EmbeddedStringTable.DecodeString(27030);
            }

            internal string ResourceText46()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText433()
            {
                return EmbeddedStringTable.DecodeString(27045);
            }

            internal string ResourceText472()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText443()
            {
                return EmbeddedStringTable.DecodeString(27060);
            }

            internal string ResourceText482()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText454()
            {
                return EmbeddedStringTable.DecodeString(27075);
            }

            internal string ResourceText493()
            {
                // The lookup reads CurrentUICulture at call time, so two calls to ResourceText493
                // can return different text if the thread's UI culture changes between them. The
                // LiteralText methods around it pass no culture and do not go through the
                // ResourceManager.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText46()
            {
                return EmbeddedStringTable.DecodeString(27090);
            }

            internal string ResourceText503()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText474()
            {
                return EmbeddedStringTable.DecodeString(27105);
            }

            internal string ResourceText515()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText483()
            {
                return EmbeddedStringTable.DecodeString(27120);
            }

            internal string ResourceText52()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText49()
            {
                return EmbeddedStringTable.DecodeString(27135);
            }

            internal string ResourceText53()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            internal string LiteralText50()
            {
                return EmbeddedStringTable.DecodeString(27150);
            }

            internal string ResourceText544()
            {
                // ResourceText544 is the last method that passes 11724.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11724));
            }

            /// <summary>
            /// ResourceText55 and ResourceText584 are the only methods here that pass 10643, so
            /// they return the same text.
            /// </summary>
            internal string ResourceText55()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10643));
            }

            /// <summary>
            /// ResourceText56 repeats ResourceText14's lookup, since both pass 10556.
            /// </summary>
            internal string ResourceText56()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10556));
            }

            /// <summary>
            /// ResourceText573 begins the last run of shared keys: it and the ten ResourceText
            /// methods after it, through ResourceText683, all pass 11367.
            /// </summary>
            internal string ResourceText573()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string ResourceText584()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10643));
            }

            internal string LiteralText514()
            {
                // LiteralText514 passes 27165, 15 above LiteralText50's 27150, even though five
                // ResourceText methods stand between the two.
                return EmbeddedStringTable.DecodeString(27165);
            }

            internal string ResourceText592()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText522()
            {
                // LiteralText522 passes 27182 and LiteralText533 passes 27199; these are the only
                // two steps of 17 between LiteralText arguments in the class. From LiteralText543
                // at 27214 the step is 15 again.
                return EmbeddedStringTable.DecodeString(27182);
            }

            internal string ResourceText602()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText533()
            {
                return EmbeddedStringTable.DecodeString(27199);
            }

            internal string ResourceText61()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText543()
            {
                return EmbeddedStringTable.DecodeString(27214);
            }

            internal string ResourceText62()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText553()
            {
                return EmbeddedStringTable.DecodeString(27229);
            }

            internal string ResourceText632()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText56()
            {
                return EmbeddedStringTable.DecodeString(27244);
            }

            internal string ResourceText643()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText57()
            {
                return EmbeddedStringTable.DecodeString(27259);
            }

            internal string ResourceText652()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText583()
            {
                return EmbeddedStringTable.DecodeString(27274);
            }

            internal string ResourceText664()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText59()
            {
                return EmbeddedStringTable.DecodeString(27289);
            }

            internal string ResourceText674()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            internal string LiteralText603()
            {
                return EmbeddedStringTable.DecodeString(27304);
            }

            internal string ResourceText683()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11367));
            }

            /// <summary>
            /// LiteralText612 passes 27319, the largest argument in the class, and is the last
            /// accessor of LocalizedStrings. ResourceText683 just above it is the last ResourceText
            /// method and the last to read the 11367 key.
            /// </summary>
            internal string LiteralText612()
            {
                return EmbeddedStringTable.DecodeString(27319);
            }
        }
    }
}
