/*
 * Supplies text through parameterless accessors of two kinds, all members of the nested
 * LocalizedStrings class. Literal accessors pass a fixed integer to
 * EmbeddedStringTable.DecodeString and return that result unchanged. Resource accessors first
 * decode a fixed integer the same way, then use the decoded string as the resource name given to
 * the CompSelResource ResourceManager's GetString, so their text follows the current UI culture.
 * Nothing is stored in this class and no call order is required: every call runs DecodeString
 * again, and resource accessors repeat the lookup each time. Many resource accessors pass the same
 * argument and therefore yield the same string.
 */
namespace Localization {
    internal partial class StringTables {
        private sealed partial class LocalizedStrings {
            /// <summary>
            /// LocalizedStrings is a private nested class, so these internal methods can only be
            /// reached from code inside StringTables; the internal modifier adds no wider reach.
            /// This accessor's result is exactly what DecodeString gives for 25605, with no
            /// culture, trimming or null handling applied on this side.
            /// </summary>
            internal string LiteralText017() {
                return EmbeddedStringTable.DecodeString(25605);
            }
            /// <summary>
            /// Two steps: DecodeString(11221) produces a resource name, and GetString resolves that
            /// name against CultureInfo.CurrentUICulture, falling back through parent cultures to
            /// the neutral resources. If no culture has the name, GetString returns null rather
            /// than throwing, so callers must allow for null. A null name makes GetString throw
            /// ArgumentNullException, and it throws MissingManifestResourceException when no usable
            /// resource set is found at all. Every resource accessor from here down to
            /// ResourceText112 passes 11221, so they all resolve the same resource name.
            /// </summary>
            internal string ResourceText016() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            /// <summary>
            /// The number in a method's name does not follow its argument. LiteralText03 below
            /// passes 25635, which is larger than this method's 25620 although its name suffix is
            /// smaller. Look up text by the argument, not by the name.
            /// </summary>
            internal string LiteralText027() {
                return EmbeddedStringTable.DecodeString(25620);
            }
            /// <summary>
            /// Identical to ResourceText016: same decoded name, same culture, same string. Changing
            /// the argument here makes this accessor return different text from its duplicates,
            /// which stay as they are.
            /// </summary>
            internal string ResourceText022() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            /// <summary>
            /// Returns the decoded text for 25635. Because it has no resource lookup, this text
            /// stays the same when CurrentUICulture changes.
            /// </summary>
            internal string LiteralText03() {
                return EmbeddedStringTable.DecodeString(25635);
            }
            /// <summary>
            /// A caller that keeps the returned string holds the text for the culture that was
            /// current at the time of the call. It will not pick up a later UI-culture change
            /// unless it calls this accessor again.
            /// </summary>
            internal string ResourceText038() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            internal string LiteralText047() {
                return EmbeddedStringTable.DecodeString(25650);
            }
            internal string ResourceText043() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            /// <summary>
            /// The literal arguments climb with uneven gaps: 25605, 25620, 25635, 25650, 25667,
            /// 25684. When adding an accessor, take its argument from the table rather than adding
            /// a fixed step to the previous value.
            /// </summary>
            internal string LiteralText056() {
                return EmbeddedStringTable.DecodeString(25667);
            }
            /// <summary>
            /// Also looks up the name decoded from 11221. Two calls can return different strings
            /// only if the UI culture changed in between.
            /// </summary>
            internal string ResourceText056() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            internal string LiteralText065() {
                return EmbeddedStringTable.DecodeString(25684);
            }
            internal string ResourceText062() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            internal string LiteralText073() {
                return EmbeddedStringTable.DecodeString(25701);
            }
            /// <summary>
            /// Another accessor with the 11221 argument, so for any given culture it returns the
            /// same string as ResourceText016.
            /// </summary>
            internal string ResourceText07() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            internal string LiteralText085() {
                return EmbeddedStringTable.DecodeString(25718);
            }
            internal string ResourceText082() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            /// <summary>
            /// Passes 25733, fifteen above LiteralText085's 25718. The gap is worked out from the
            /// two arguments only and says nothing about what lies between them.
            /// </summary>
            internal string LiteralText09() {
                return EmbeddedStringTable.DecodeString(25733);
            }
            internal string ResourceText094() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            internal string LiteralText105() {
                return EmbeddedStringTable.DecodeString(25748);
            }
            /// <summary>
            /// Same lookup as the other 11221 accessors. A null result here means that name is
            /// missing from the current culture and from every fallback culture alike.
            /// </summary>
            internal string ResourceText102() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            internal string LiteralText113() {
                return EmbeddedStringTable.DecodeString(25763);
            }
            internal string ResourceText112() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
            }
            /// <summary>
            /// From here the resource names vary. This accessor decodes 10614, an argument also
            /// passed by ResourceText153, ResourceText423 and ResourceText633, so those four return
            /// the same text for a given culture.
            /// </summary>
            internal string ResourceText122() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10614));
            }
            /// <summary>
            /// Decodes 10556, an argument none of its neighbours share, so its text can differ from
            /// every surrounding resource accessor.
            /// </summary>
            internal string ResourceText136() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10556));
            }
            /// <summary>
            /// Starts a long run of accessors that all decode 11584. The run reaches ResourceText40
            /// and is broken only by ResourceText153's 10614, so all of them return one shared
            /// string per culture.
            /// </summary>
            internal string ResourceText142() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string ResourceText153() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10614));
            }
            /// <summary>
            /// The literal accessors continue upward from LiteralText113's 25763 with 25778 here.
            /// The literal and resource accessors are interleaved, but the literal arguments keep
            /// rising in the order the methods appear.
            /// </summary>
            internal string LiteralText12() {
                return EmbeddedStringTable.DecodeString(25778);
            }
            /// <summary>
            /// Another 11584 lookup. If the decoded name is absent from the current culture,
            /// GetString returns the neutral resource's value before it would ever return null.
            /// </summary>
            internal string ResourceText163() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText134() {
                return EmbeddedStringTable.DecodeString(25793);
            }
            internal string ResourceText176() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            /// <summary>
            /// Gaps of 13 begin here (25793 to 25806 to 25819) and continue through LiteralText31's
            /// 26027. LiteralText322 then steps by 15 again, to 26042.
            /// </summary>
            internal string LiteralText142() {
                return EmbeddedStringTable.DecodeString(25806);
            }
            internal string ResourceText183() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText15() {
                return EmbeddedStringTable.DecodeString(25819);
            }
            internal string ResourceText193() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText164() {
                return EmbeddedStringTable.DecodeString(25832);
            }
            /// <summary>
            /// Shares 11584 with the run around it. Changing that resource value in the resource
            /// file changes the result of every accessor in the run at once.
            /// </summary>
            internal string ResourceText204() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText173() {
                return EmbeddedStringTable.DecodeString(25845);
            }
            internal string ResourceText216() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText182() {
                return EmbeddedStringTable.DecodeString(25858);
            }
            internal string ResourceText222() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            /// <summary>
            /// Decodes 25871. No resource manager is involved, so a missing satellite assembly
            /// cannot affect this result.
            /// </summary>
            internal string LiteralText19() {
                return EmbeddedStringTable.DecodeString(25871);
            }
            internal string ResourceText236() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText204() {
                return EmbeddedStringTable.DecodeString(25884);
            }
            internal string ResourceText243() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText214() {
                return EmbeddedStringTable.DecodeString(25897);
            }
            internal string ResourceText255() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText224() {
                return EmbeddedStringTable.DecodeString(25910);
            }
            internal string ResourceText263() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText23() {
                return EmbeddedStringTable.DecodeString(25923);
            }
            /// <summary>
            /// Same 11584 lookup. Each call repeats both the decode and the culture-resolving
            /// lookup; nothing in this class keeps the result.
            /// </summary>
            internal string ResourceText276() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText244() {
                return EmbeddedStringTable.DecodeString(25936);
            }
            internal string ResourceText28() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText254() {
                return EmbeddedStringTable.DecodeString(25949);
            }
            internal string ResourceText294() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText263() {
                return EmbeddedStringTable.DecodeString(25962);
            }
            internal string ResourceText304() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            /// <summary>
            /// Returns the decoded text for 25975. Like every literal accessor, it takes no
            /// parameters, so its result depends only on the argument written here.
            /// </summary>
            internal string LiteralText274() {
                return EmbeddedStringTable.DecodeString(25975);
            }
            internal string ResourceText316() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText282() {
                return EmbeddedStringTable.DecodeString(25988);
            }
            internal string ResourceText322() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText292() {
                return EmbeddedStringTable.DecodeString(26001);
            }
            internal string ResourceText333() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText304() {
                return EmbeddedStringTable.DecodeString(26014);
            }
            internal string ResourceText343() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            /// <summary>
            /// Passes 26027, the last value in the run of 13-step gaps. The next literal,
            /// LiteralText322, passes 26042.
            /// </summary>
            internal string LiteralText31() {
                return EmbeddedStringTable.DecodeString(26027);
            }
            internal string ResourceText354() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText322() {
                return EmbeddedStringTable.DecodeString(26042);
            }
            internal string ResourceText364() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText333() {
                return EmbeddedStringTable.DecodeString(26057);
            }
            internal string ResourceText375() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText343() {
                return EmbeddedStringTable.DecodeString(26072);
            }
            /// <summary>
            /// Still 11584. The name suffix 38 is shorter than its neighbours' and matches nothing
            /// in the argument, so again go by the argument.
            /// </summary>
            internal string ResourceText38() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText352() {
                return EmbeddedStringTable.DecodeString(26087);
            }
            internal string ResourceText396() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            internal string LiteralText364() {
                return EmbeddedStringTable.DecodeString(26102);
            }
            /// <summary>
            /// Last accessor of the 11584 run. The next resource accessor switches to a different
            /// decoded name.
            /// </summary>
            internal string ResourceText40() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11584));
            }
            /// <summary>
            /// Starts a run that decodes 11654. It runs through ResourceText613 and is interrupted
            /// once by ResourceText423, so every accessor in it returns the same text for a given
            /// culture.
            /// </summary>
            internal string ResourceText416() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            /// <summary>
            /// Decodes 10614 again, so it matches ResourceText122, ResourceText153 and
            /// ResourceText633 rather than the 11654 accessors on either side.
            /// </summary>
            internal string ResourceText423() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10614));
            }
            /// <summary>
            /// Passes 26117, fifteen above LiteralText364's 26102. The literal sequence carries on
            /// across the change of resource names.
            /// </summary>
            internal string LiteralText37() {
                return EmbeddedStringTable.DecodeString(26117);
            }
            internal string ResourceText434() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText384() {
                return EmbeddedStringTable.DecodeString(26132);
            }
            internal string ResourceText442() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText392() {
                return EmbeddedStringTable.DecodeString(26147);
            }
            internal string ResourceText454() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            /// <summary>
            /// Back to 13-step gaps: 26147, 26160, 26173 and on through 26290. LiteralText512 then
            /// steps by 15, to 26305.
            /// </summary>
            internal string LiteralText402() {
                return EmbeddedStringTable.DecodeString(26160);
            }
            internal string ResourceText462() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText413() {
                return EmbeddedStringTable.DecodeString(26173);
            }
            /// <summary>
            /// Part of the 11654 run. A culture whose resources lack this name falls back to the
            /// parent or neutral value, and GetString returns null only when no culture has the
            /// name.
            /// </summary>
            internal string ResourceText473() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText422() {
                return EmbeddedStringTable.DecodeString(26186);
            }
            internal string ResourceText484() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText434() {
                return EmbeddedStringTable.DecodeString(26199);
            }
            internal string ResourceText494() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText44() {
                return EmbeddedStringTable.DecodeString(26212);
            }
            internal string ResourceText504() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText45() {
                return EmbeddedStringTable.DecodeString(26225);
            }
            /// <summary>
            /// Another 11654 accessor. Its two-digit suffix, 51, breaks the naming pattern around
            /// it without changing behaviour.
            /// </summary>
            internal string ResourceText51() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText462() {
                return EmbeddedStringTable.DecodeString(26238);
            }
            internal string ResourceText522() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText473() {
                return EmbeddedStringTable.DecodeString(26251);
            }
            internal string ResourceText536() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText484() {
                return EmbeddedStringTable.DecodeString(26264);
            }
            internal string ResourceText54() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText493() {
                return EmbeddedStringTable.DecodeString(26277);
            }
            internal string ResourceText553() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText502() {
                return EmbeddedStringTable.DecodeString(26290);
            }
            internal string ResourceText562() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            /// <summary>
            /// Passes 26305. From here the literal arguments step by 15 up to 26425, then by 13 to
            /// 26438.
            /// </summary>
            internal string LiteralText512() {
                return EmbeddedStringTable.DecodeString(26305);
            }
            internal string ResourceText575() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText52() {
                return EmbeddedStringTable.DecodeString(26320);
            }
            internal string ResourceText582() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText532() {
                return EmbeddedStringTable.DecodeString(26335);
            }
            internal string ResourceText594() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText542() {
                return EmbeddedStringTable.DecodeString(26350);
            }
            /// <summary>
            /// Still 11654, so for any given culture it returns the same text as ResourceText416.
            /// </summary>
            internal string ResourceText604() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            internal string LiteralText552() {
                return EmbeddedStringTable.DecodeString(26365);
            }
            internal string ResourceText613() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11654));
            }
            /// <summary>
            /// Starts the last run, which decodes 11687. Every resource accessor after this point
            /// passes 11687 except ResourceText633.
            /// </summary>
            internal string ResourceText622() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }
            /// <summary>
            /// The fourth accessor that decodes 10614. For a given culture, all four return one
            /// string.
            /// </summary>
            internal string ResourceText633() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10614));
            }
            /// <summary>
            /// Decodes 26380. This result stays the same whatever the UI culture, unlike the 11687
            /// accessors on either side.
            /// </summary>
            internal string LiteralText563() {
                return EmbeddedStringTable.DecodeString(26380);
            }
            internal string ResourceText64() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }
            internal string LiteralText572() {
                return EmbeddedStringTable.DecodeString(26395);
            }
            internal string ResourceText65() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }
            internal string LiteralText582() {
                return EmbeddedStringTable.DecodeString(26410);
            }
            /// <summary>
            /// Another 11687 lookup. Repeated calls under an unchanged culture give equal strings,
            /// but the shown code does not say whether they are the same instance.
            /// </summary>
            internal string ResourceText663() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }
            internal string LiteralText592() {
                return EmbeddedStringTable.DecodeString(26425);
            }
            internal string ResourceText673() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }
            /// <summary>
            /// The last literal accessor, with the largest literal argument here, 26438, thirteen
            /// above LiteralText592's 26425.
            /// </summary>
            internal string LiteralText60() {
                return EmbeddedStringTable.DecodeString(26438);
            }
            /// <summary>
            /// The final accessor in the class, resolving the name decoded from 11687 against the
            /// current UI culture. It returns null when no culture defines that name.
            /// </summary>
            internal string ResourceText68() {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11687));
            }
        }
    }
}
