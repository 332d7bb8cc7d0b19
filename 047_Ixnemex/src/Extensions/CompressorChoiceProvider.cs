/*
 * Builds a two-level tree of compressor choices for setup. The supported compressor names are
 * sorted with a custom comparer. Their leading letters then group them into CV and CVW families
 * under two generic family entries. The constructor adds the generic entry for each group, then
 * that group's sub-families. It then hangs each compressor under the family whose Id equals its
 * letter prefix. Leaf choices carry the product Guid found by name, or Guid.Empty.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC100;
using Ixnemex.LFC100.DeviceUpdate;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Res = Ixnemex.Best.LFC100.Properties.Resources;
using ResC = Ixnemex.Best.Common.Properties.Resources;

namespace Extensions
{
    internal class CompressorChoiceProvider
    {
        /// <summary>
        /// Holds only the top-level family choices; compressors are added to each family's Children
        /// collection, not to this list.
        /// </summary>
        private List<Choice<SetupItemDescription, System.Guid>> choices = new List<Choice<SetupItemDescription, System.Guid>>();

        /// <summary>
        /// Creates a new compressor family settings list.
        /// </summary>
        public CompressorChoiceProvider()
        {
            // Sorting here fixes the order in which sub-families are first met and the order of
            // leaves under each family.
            List<string> supportedCompressorsShort = LFC100SystemData.GetSupportedCompressors(StringSequenceHolder.Value)
                                                                     .OrderBy(compressor => compressor, new CompressorNameComparer())
                                                                     .ToList();

            // Keyed by family prefix so each sub-family is created once, however many compressors
            // share it.
            var compressorTypeForCSCV = new Dictionary<string, SetupItemDescription>();
            var compressorTypeCSCVW = new Dictionary<string, SetupItemDescription>();

            foreach (string compressorShort in supportedCompressorsShort)
            {
                // The family prefix is the run of letters before the first non-letter,
                // upper-cased; for example "xcv12-3" gives "XCV".
                string compressorType = new string(compressorShort.TakeWhile(char.IsLetter).ToArray()).Trim().ToUpper();

                // The generic CSCV entry is excluded because it is added separately below; a
                // prefix ending in "CVW" never ends in "CV", so the two groups never overlap.
                if (compressorType.EndsWith(@"CV") && compressorType != Res.M6024_ChoiceDesc_CSCV)
                {
                    if (!compressorTypeForCSCV.ContainsKey(compressorType))
                    {
                        // Sub-family entries get a product id from GetProductID, which is null for
                        // every prefix except the two it recognises.
                        var choice = new SetupItemDescription(compressorType, () => compressorType,
                                                              () => ResC.ChoiceTypeCompressorFamily,
                                                              GetProductID(compressorType),
                                                              () => Res.ChoiceCompFamCSCVHDescription);
                        compressorTypeForCSCV.Add(compressorType, choice);
                    }
                }

                // Same grouping as above for the CVW group, again skipping the generic CVW entry
                // that is added on its own.
                if (compressorType.EndsWith(@"CVW") && compressorType != Res.M6024_ChoiceDesc_CSCVW)
                {
                    if (!compressorTypeCSCVW.ContainsKey(compressorType))
                    {
                        var choice = new SetupItemDescription(compressorType, () => compressorType,
                                                              () => ResC.ChoiceTypeCompressorFamily,
                                                              GetProductID(compressorType),
                                                              () => Res.ChoiceCompFamCSCVWDescription);
                        compressorTypeCSCVW.Add(compressorType, choice);
                    }
                }
            }

            // One counter numbers every choice, families first and then leaves, so keys never
            // repeat. With one CV sub-family and two CVW sub-families, families take 1 to 5 and
            // the first compressor gets 6.
            int sortNo = 1;

            // The generic CSCV family goes first, followed by its sub-families, so it always holds
            // sort number 1.
            choices.Add(Choice.Create(new SetupItemDescription(Res.M6024_ChoiceDesc_CSCV, () => Res.M6024_ChoiceDesc_CSCV, () => ResC.ChoiceTypeCompressorFamily, null, () => Res.ChoiceCompFamCSVHDescription), (sortNo++).ToString(StringDecoder.GetString(745), CultureInfo.InvariantCulture), new Choice<SetupItemDescription, System.Guid>[0]));
            choices.AddRange(compressorTypeForCSCV.Values.Select(choice => Choice.Create(choice, (sortNo++).ToString(StringDecoder.GetString(745), CultureInfo.InvariantCulture), new Choice<SetupItemDescription, System.Guid>[0])));

            // The generic CVW family comes next, numbered after all CV sub-families, followed by
            // its own sub-families.
            choices.Add(Choice.Create(new SetupItemDescription(Res.M6024_ChoiceDesc_CSCVW, () => Res.M6024_ChoiceDesc_CSCVW, () => ResC.ChoiceTypeCompressorFamily, null, () => Res.ChoiceCompFamCSVWDescription), (sortNo++).ToString(StringDecoder.GetString(745), CultureInfo.InvariantCulture), new Choice<SetupItemDescription, System.Guid>[0]));
            choices.AddRange(compressorTypeCSCVW.Values.Select(choice => Choice.Create(choice, (sortNo++).ToString(StringDecoder.GetString(745), CultureInfo.InvariantCulture), new Choice<SetupItemDescription, System.Guid>[0])));

            // Second pass over the sorted names, so leaves inside each family keep the comparer's
            // order.
            foreach (string compressor in supportedCompressorsShort)
            {
                string compressorType = new string(compressor.TakeWhile(char.IsLetter).ToArray()).Trim().ToUpper();

                // Each compressor's letter prefix must equal the Item.Id of a family built above;
                // otherwise First throws InvalidOperationException.
                var compressorParent = choices.First(c => c.Item.Id == compressorType).Children;

                SetupItemDescription itemDescription = new SetupItemDescription(compressor, () => compressor, () => ResC.ChoiceTypeCompressor);
                compressorParent.Add(CreateChoice(itemDescription, (sortNo++).ToString(StringDecoder.GetString(745), CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// Return the choices
        /// </summary>
        public IEnumerable<Choice<SetupItemDescription, System.Guid>> Choices
        {
            // Returns the list built in the constructor rather than a new collection.
            get { return choices; }
        }

        /// <summary>
        /// Convert char compressor to ProductGuid
        /// </summary>
        private string GetProductID(string compressor)
        {
            // Trimming and upper-casing make the match ignore case and surrounding spaces, so "
            // b3fsi " also maps.
            string compressorU = compressor.Trim().ToUpper();
            if (compressorU.Equals("B3F") || compressorU.Equals("B3FSI"))
            {
                return ("P_B3Fsi");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates a compressor choice linked to the product guid of the compressor, if known.
        /// </summary>
        private static Choice<SetupItemDescription, System.Guid> CreateChoice(SetupItemDescription item, string sortKey, bool selected = false)
        {
            // If the id is not in ProductGuids.Lookup, TryGetValue leaves productGuid null, and
            // the choice gets Guid.Empty.
            ProductGuid productGuid;
            ProductGuids.Lookup.TryGetValue(item.Id, out productGuid);
            System.Guid guid = productGuid == null ? System.Guid.Empty : productGuid.LFCGuid;
            // The 0 argument and the default false for selected are passed through unchanged.
            return new Choice<SetupItemDescription, System.Guid>(item, sortKey, 0, guid, selected);
        }

        /// <summary>
        /// Orders compressor names by prefix, model number and the version parts after the dashes.
        /// </summary>
        private class CompressorNameComparer : IComparer<string>
        {
            /// <summary>
            /// Compares up to three dash-separated parts in turn. Only the first part that differs
            /// decides, and x and y are compared in full only when all three match.
            /// </summary>
            public int Compare(string x, string y)
            {
                // Parts 1 and 2 are indexed below, so each input, with the decoded text appended,
                // must split into at least three parts; null inputs are treated as empty.
                string[] left = ((x ?? string.Empty) + StringDecoder.GetString(10485)).Split('-').Take(3).ToArray();
                string[] right = ((y ?? string.Empty) + StringDecoder.GetString(10485)).Split('-').Take(3).ToArray();

                // Shorter letter prefixes sort first. Equal-length prefixes are compared as
                // strings, then by the number after the letters: "AB5" follows "C7", and "B3"
                // precedes "B10".
                if (left[0] != right[0])
                {
                    string leftPrefix = new string(left[0].TakeWhile(char.IsLetter).ToArray());
                    string rightPrefix = new string(right[0].TakeWhile(char.IsLetter).ToArray());
                    // int.Parse needs at least one digit right after the letters, so a differing
                    // first part with no such digits throws FormatException.
                    int leftNumber = int.Parse(new string(left[0].SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray()));
                    int rightNumber = int.Parse(new string(right[0].SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray()));

                    if (leftPrefix.Length != rightPrefix.Length)
                    {
                        return leftPrefix.Length <= rightPrefix.Length ? -1 : 1;
                    }
                    if (leftPrefix != rightPrefix)
                    {
                        return string.Compare(leftPrefix, rightPrefix);
                    }
                    if (leftNumber != rightNumber)
                    {
                        return leftNumber <= rightNumber ? -1 : 1;
                    }
                    // Prefix and number are equal here, so trailing text after the number decides.
                    return string.Compare(left[0], right[0]);
                }

                // The second part is ordered by its leading number, then by the text after it,
                // shorter first. For example, "2" precedes "10", and "4" precedes "4a".
                if (left[1] != right[1])
                {
                    int leftNumber = int.Parse(new string(left[1].TakeWhile(char.IsDigit).ToArray()));
                    int rightNumber = int.Parse(new string(right[1].TakeWhile(char.IsDigit).ToArray()));
                    if (leftNumber != rightNumber)
                    {
                        return leftNumber <= rightNumber ? -1 : 1;
                    }

                    string leftSuffix = new string(left[1].SkipWhile(char.IsDigit).ToArray());
                    string rightSuffix = new string(right[1].SkipWhile(char.IsDigit).ToArray());
                    if (leftSuffix.Length != rightSuffix.Length)
                    {
                        return leftSuffix.Length <= rightSuffix.Length ? -1 : 1;
                    }
                    return string.Compare(leftSuffix, rightSuffix);
                }

                if (left[2] != right[2])
                {
                    // A third part containing the decoded marker text sorts after one without it,
                    // before any number is compared.
                    bool leftMarked = left[2].Contains(StringDecoder.GetString(10490));
                    bool rightMarked = right[2].Contains(StringDecoder.GetString(10490));
                    if (leftMarked != rightMarked)
                    {
                        return !leftMarked ? -1 : 1;
                    }

                    // When neither or both parts are marked, the leading number decides, then the
                    // shorter trailing text.
                    int leftNumber = int.Parse(new string(left[2].TakeWhile(char.IsDigit).ToArray()));
                    int rightNumber = int.Parse(new string(right[2].TakeWhile(char.IsDigit).ToArray()));
                    if (leftNumber != rightNumber)
                    {
                        return leftNumber <= rightNumber ? -1 : 1;
                    }

                    string leftSuffix = new string(left[2].SkipWhile(char.IsDigit).ToArray());
                    string rightSuffix = new string(right[2].SkipWhile(char.IsDigit).ToArray());
                    if (leftSuffix.Length != rightSuffix.Length)
                    {
                        return leftSuffix.Length <= rightSuffix.Length ? -1 : 1;
                    }
                    return string.Compare(leftSuffix, rightSuffix);
                }

                // Reached only when the first three parts are equal, for example when the inputs
                // differ after a third dash.
                return string.Compare(x, y);
            }
        }
    }
}
