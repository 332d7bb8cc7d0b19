/*
 * Supplies display strings through parameterless accessors, each of which gets its text by passing
 * an integer to EmbeddedStringTable.DecodeString. There are three shapes of accessor. Label-set
 * methods build a new four-element array from four decoded strings. Resource methods decode a key
 * and pass it to CompSelResource.ResourceManager.GetString, so the visible text comes from the
 * resource lookup. Fixed-text methods return the decoded string directly. Nothing is cached: every
 * call decodes again, and resource methods look up again, so the methods can be called in any
 * order and none depends on another.
 */
namespace Localization
{
    internal partial class StringTables
    {
        private sealed partial class LocalizedStrings
        {
            /// <summary>
            /// Fills the array one slot at a time from four DecodeString calls. It passes the same
            /// four arguments in the same order as GetLabelSet4. Slot 1 uses 21687, the argument
            /// that all five label-set methods share at that position.
            /// </summary>
            internal string[] GetLabelSet1()
            {
                // The length is fixed at four. A caller reading index 4 or beyond gets an
                // IndexOutOfRangeException rather than an empty string.
                string[] result = new string[4];
                // The slot index is the only thing that ties each decoded string to its position.
                // Swapping two of these assignments changes which text sits where in the returned
                // array.
                result[0] = EmbeddedStringTable.DecodeString(2452);
                result[1] = EmbeddedStringTable.DecodeString(21687);
                result[2] = EmbeddedStringTable.DecodeString(23027);
                result[3] = EmbeddedStringTable.DecodeString(22805);
                // A new array is allocated on every call, so a caller that overwrites an element
                // does not change what the next call returns.
                return result;
            }

            /// <summary>
            /// Differs from GetLabelSet1 at slots 0, 2 and 3 and matches it at slot 1. The same
            /// four arguments appear in GetLabelSet3 and GetLabelSet5.
            /// </summary>
            internal string[] GetLabelSet2()
            {
                // As in every label set, four slots are allocated and all four are assigned before
                // the return, so no element is left null by this method itself.
                string[] result = new string[4];
                result[0] = EmbeddedStringTable.DecodeString(2463);
                result[1] = EmbeddedStringTable.DecodeString(21687);
                result[2] = EmbeddedStringTable.DecodeString(22849);
                result[3] = EmbeddedStringTable.DecodeString(22827);
                return result;
            }

            /// <summary>
            /// Its body is identical to GetLabelSet2's. A change meant for one of them has to be
            /// copied to each other set that should follow it.
            /// </summary>
            internal string[] GetLabelSet3()
            {
                string[] result = new string[4];
                result[0] = EmbeddedStringTable.DecodeString(2463);
                result[1] = EmbeddedStringTable.DecodeString(21687);
                result[2] = EmbeddedStringTable.DecodeString(22849);
                result[3] = EmbeddedStringTable.DecodeString(22827);
                return result;
            }

            /// <summary>
            /// Mirrors GetLabelSet1 argument for argument, so these two sets stay in step only if
            /// both are edited together.
            /// </summary>
            internal string[] GetLabelSet4()
            {
                string[] result = new string[4];
                result[0] = EmbeddedStringTable.DecodeString(2452);
                result[1] = EmbeddedStringTable.DecodeString(21687);
                result[2] = EmbeddedStringTable.DecodeString(23027);
                result[3] = EmbeddedStringTable.DecodeString(22805);
                return result;
            }

            /// <summary>
            /// The third copy of the GetLabelSet2 arguments. The five label sets use only two
            /// distinct argument lists: sets 1 and 4 share one, and sets 2, 3 and 5 share the
            /// other.
            /// </summary>
            internal string[] GetLabelSet5()
            {
                string[] result = new string[4];
                result[0] = EmbeddedStringTable.DecodeString(2463);
                result[1] = EmbeddedStringTable.DecodeString(21687);
                result[2] = EmbeddedStringTable.DecodeString(22849);
                result[3] = EmbeddedStringTable.DecodeString(22827);
                return result;
            }

            /// <summary>
            /// Resolves in two steps: DecodeString turns 10527 into a resource name, then GetString
            /// looks that name up. LoadResourceText09 repeats this exact pair of calls.
            /// </summary>
            internal string LoadResourceText06()
            {
                // The one-argument GetString overload of System.Resources.ResourceManager uses the
                // current UI culture and returns null when no entry matches. The result can
                // therefore change after a culture switch, and callers may receive null.
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10527));
            }

            /// <summary>
            /// The only method here that decodes 10498, so its resource entry is reached through no
            /// other accessor in this class.
            /// </summary>
            internal string LoadResourceText07()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10498));
            }

            /// <summary>
            /// Shares argument 10556 with LoadResourceText11. Renaming the resource entry behind
            /// that name affects both methods.
            /// </summary>
            internal string LoadResourceText08()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10556));
            }

            /// <summary>
            /// Same decoded key as LoadResourceText06. Each method still performs its own decode
            /// and lookup, because neither stores a result.
            /// </summary>
            internal string LoadResourceText09()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10527));
            }

            /// <summary>
            /// Shares argument 10585 with LoadResourceText13.
            /// </summary>
            internal string LoadResourceText10()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10585));
            }

            /// <summary>
            /// Second user of argument 10556, after LoadResourceText08.
            /// </summary>
            internal string LoadResourceText11()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10556));
            }

            /// <summary>
            /// First method to use argument 11295. LoadResourceText12 and every odd-numbered
            /// LoadResourceText from 15 through 117 pass this same value, so one resource entry
            /// feeds all of them.
            /// </summary>
            internal string LoadResourceText12()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// Second user of argument 10585, after LoadResourceText10.
            /// </summary>
            internal string LoadResourceText13()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(10585));
            }

            /// <summary>
            /// Returns the decoded text without any resource lookup, so the one-argument GetString
            /// culture rule does not apply to it. It changes only if DecodeString's output for
            /// 23036 changes.
            /// </summary>
            internal string GetFixedText14()
            {
                return EmbeddedStringTable.DecodeString(23036);
            }

            /// <summary>
            /// From here to the end, methods alternate: each odd-numbered resource method uses
            /// 11295, and each even-numbered fixed-text method uses an argument of its own.
            /// </summary>
            internal string LoadResourceText15()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// No other GetFixedText method uses 23051. The fixed-text arguments from 14 through
            /// 118 are all different and rise with the method number.
            /// </summary>
            internal string GetFixedText16()
            {
                return EmbeddedStringTable.DecodeString(23051);
            }

            /// <summary>
            /// Returns the same lookup as LoadResourceText12 and LoadResourceText15, since the
            /// decoded name is unchanged. It is re-resolved on every call.
            /// </summary>
            internal string LoadResourceText17()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// Nothing here links this fixed text to the resource method just before it. The
            /// pairing exists only in the numbering.
            /// </summary>
            internal string GetFixedText18()
            {
                return EmbeddedStringTable.DecodeString(23066);
            }

            /// <summary>
            /// A null result from the lookup is passed through unchanged. No method in this class
            /// substitutes a default.
            /// </summary>
            internal string LoadResourceText19()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText20()
            {
                return EmbeddedStringTable.DecodeString(23079);
            }

            internal string LoadResourceText21()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText22()
            {
                return EmbeddedStringTable.DecodeString(23092);
            }

            internal string LoadResourceText23()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// Like the other GetFixedText methods, this is a single DecodeString call with no
            /// fallback, so whatever that call returns, or throws, reaches the caller directly.
            /// </summary>
            internal string GetFixedText24()
            {
                return EmbeddedStringTable.DecodeString(23105);
            }

            internal string LoadResourceText25()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText26()
            {
                return EmbeddedStringTable.DecodeString(23118);
            }

            internal string LoadResourceText27()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText28()
            {
                return EmbeddedStringTable.DecodeString(23131);
            }

            internal string LoadResourceText29()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText30()
            {
                return EmbeddedStringTable.DecodeString(23144);
            }

            /// <summary>
            /// Exceptions from DecodeString or from the resource lookup are not caught anywhere in
            /// this class and propagate to whoever called the accessor.
            /// </summary>
            internal string LoadResourceText31()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText32()
            {
                return EmbeddedStringTable.DecodeString(23157);
            }

            internal string LoadResourceText33()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText34()
            {
                return EmbeddedStringTable.DecodeString(23170);
            }

            internal string LoadResourceText35()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText36()
            {
                return EmbeddedStringTable.DecodeString(23183);
            }

            /// <summary>
            /// Because the key is shared, this returns the same entry as its odd-numbered
            /// neighbours. Giving it distinct text would mean passing a different argument here
            /// alone.
            /// </summary>
            internal string LoadResourceText37()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText38()
            {
                return EmbeddedStringTable.DecodeString(23196);
            }

            internal string LoadResourceText39()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText40()
            {
                return EmbeddedStringTable.DecodeString(23209);
            }

            internal string LoadResourceText41()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText42()
            {
                return EmbeddedStringTable.DecodeString(23222);
            }

            internal string LoadResourceText43()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// The argument 23235 is used once in this class.
            /// </summary>
            internal string GetFixedText44()
            {
                return EmbeddedStringTable.DecodeString(23235);
            }

            internal string LoadResourceText45()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText46()
            {
                return EmbeddedStringTable.DecodeString(23248);
            }

            internal string LoadResourceText47()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText48()
            {
                return EmbeddedStringTable.DecodeString(23261);
            }

            /// <summary>
            /// These are instance methods, yet none reads an instance field. The LocalizedStrings
            /// instance only serves as the way to reach them, and LocalizedStrings is private to
            /// StringTables.
            /// </summary>
            internal string LoadResourceText49()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText50()
            {
                return EmbeddedStringTable.DecodeString(23274);
            }

            internal string LoadResourceText51()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText52()
            {
                return EmbeddedStringTable.DecodeString(23287);
            }

            internal string LoadResourceText53()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText54()
            {
                return EmbeddedStringTable.DecodeString(23300);
            }

            internal string LoadResourceText55()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText56()
            {
                return EmbeddedStringTable.DecodeString(23313);
            }

            internal string LoadResourceText57()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText58()
            {
                return EmbeddedStringTable.DecodeString(23326);
            }

            internal string LoadResourceText59()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText60()
            {
                return EmbeddedStringTable.DecodeString(23339);
            }

            /// <summary>
            /// Every resource method from here on repeats the identical two-call chain, so the cost
            /// of each call is one decode plus one lookup, with no reuse between calls.
            /// </summary>
            internal string LoadResourceText61()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText62()
            {
                return EmbeddedStringTable.DecodeString(23352);
            }

            internal string LoadResourceText63()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// The step between consecutive fixed-text arguments is not constant. Inserting or
            /// renumbering a method therefore cannot be done by extrapolating the next value from
            /// its neighbours.
            /// </summary>
            internal string GetFixedText64()
            {
                return EmbeddedStringTable.DecodeString(23367);
            }

            internal string LoadResourceText65()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText66()
            {
                return EmbeddedStringTable.DecodeString(23380);
            }

            internal string LoadResourceText67()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText68()
            {
                return EmbeddedStringTable.DecodeString(23393);
            }

            internal string LoadResourceText69()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText70()
            {
                return EmbeddedStringTable.DecodeString(23408);
            }

            internal string LoadResourceText71()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText72()
            {
                return EmbeddedStringTable.DecodeString(23423);
            }

            /// <summary>
            /// Same shared key again. A change to the resource name for 11295 reaches this method
            /// and all its odd-numbered peers at once.
            /// </summary>
            internal string LoadResourceText73()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText74()
            {
                return EmbeddedStringTable.DecodeString(23438);
            }

            internal string LoadResourceText75()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText76()
            {
                return EmbeddedStringTable.DecodeString(23453);
            }

            internal string LoadResourceText77()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText78()
            {
                return EmbeddedStringTable.DecodeString(23468);
            }

            internal string LoadResourceText79()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText80()
            {
                return EmbeddedStringTable.DecodeString(23483);
            }

            internal string LoadResourceText81()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText82()
            {
                return EmbeddedStringTable.DecodeString(23498);
            }

            internal string LoadResourceText83()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// 23511 is used only here.
            /// </summary>
            internal string GetFixedText84()
            {
                return EmbeddedStringTable.DecodeString(23511);
            }

            internal string LoadResourceText85()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText86()
            {
                return EmbeddedStringTable.DecodeString(23524);
            }

            internal string LoadResourceText87()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText88()
            {
                return EmbeddedStringTable.DecodeString(23537);
            }

            internal string LoadResourceText89()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText90()
            {
                return EmbeddedStringTable.DecodeString(23550);
            }

            internal string LoadResourceText91()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText92()
            {
                return EmbeddedStringTable.DecodeString(23563);
            }

            internal string LoadResourceText93()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText94()
            {
                return EmbeddedStringTable.DecodeString(23576);
            }

            internal string LoadResourceText95()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText96()
            {
                return EmbeddedStringTable.DecodeString(23589);
            }

            /// <summary>
            /// Like every resource accessor, the return value's culture is fixed at call time. A
            /// cached copy held by a caller does not follow a later culture change.
            /// </summary>
            internal string LoadResourceText97()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText98()
            {
                return EmbeddedStringTable.DecodeString(23602);
            }

            internal string LoadResourceText99()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText100()
            {
                return EmbeddedStringTable.DecodeString(23615);
            }

            internal string LoadResourceText101()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText102()
            {
                return EmbeddedStringTable.DecodeString(23628);
            }

            internal string LoadResourceText103()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText104()
            {
                return EmbeddedStringTable.DecodeString(23641);
            }

            internal string LoadResourceText105()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText106()
            {
                return EmbeddedStringTable.DecodeString(23654);
            }

            internal string LoadResourceText107()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText108()
            {
                return EmbeddedStringTable.DecodeString(23667);
            }

            /// <summary>
            /// Shared-key resource accessor, as in the methods above and below.
            /// </summary>
            internal string LoadResourceText109()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText110()
            {
                return EmbeddedStringTable.DecodeString(23680);
            }

            internal string LoadResourceText111()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText112()
            {
                return EmbeddedStringTable.DecodeString(23693);
            }

            internal string LoadResourceText113()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText114()
            {
                return EmbeddedStringTable.DecodeString(23706);
            }

            internal string LoadResourceText115()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            internal string GetFixedText116()
            {
                return EmbeddedStringTable.DecodeString(23719);
            }

            /// <summary>
            /// Last method that passes 11295, closing the alternating run that began at
            /// LoadResourceText15.
            /// </summary>
            internal string LoadResourceText117()
            {
                return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(
                    EmbeddedStringTable.DecodeString(11295));
            }

            /// <summary>
            /// Last accessor in the class. 23732 is the largest argument passed to DecodeString
            /// anywhere in this class.
            /// </summary>
            internal string GetFixedText118()
            {
                return EmbeddedStringTable.DecodeString(23732);
            }
        }
    }
}
