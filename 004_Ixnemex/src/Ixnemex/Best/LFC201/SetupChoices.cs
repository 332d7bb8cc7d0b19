/*
 * Builds, once in the static constructor, a single setup choice that pairs an item description
 * with the extension's GUID and exposes it as a read-only sequence. The description's texts and
 * image URI come from the decoded string table.
 */
using Ixnemex.Core.Models;
using Ixnemex.LFC.LFC201.UserCalls.Keys1and2.Setup;
using System;
using Ixnemex.Core;
using Ixnemex.Best.Products;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.UI.Models;
using Ixnemex.Leloc.Details;

namespace Ixnemex.Best.LFC201
{
    static class SetupChoices
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> choices;

        static SetupChoices()
        {
            BitmapImage image = null;
            // A malformed URI leaves the image null instead of failing the type's initialization.
            try { image = BestImages.GetBitmapImageByUri(new Uri(StringLookup.GetString(1173), UriKind.Absolute)); }
            catch (UriFormatException) { }
            // Header, description and help are given as delegates, so the localized strings are
            // read when invoked, not now.
            var description = SetupItemDescription.Create(StringLookup.GetString(1), new SetupItemDescription.LocalizedStringDelegate(() => Strings.ResetNightlySaveDataHeader), new SetupItemDescription.LocalizedStringDelegate(() => Strings.ResetNightlySaveDataDescription), StringLookup.GetString(1305), new SetupItemDescription.LocalizedStringDelegate(() => Strings.ResetNightlySaveDataHelp), image, false);
            // The array holds exactly one choice, tied to ExtensionIds.ExtensionGuid.
            var localArray = new Choice<SetupItemDescription, Guid>[]
            {
                Choice.Create(
                    description,
                    StringLookup.GetString(1308),
                    999,
                    ExtensionIds.ExtensionGuid,
                    false)
            };
            choices = localArray;
        }

        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices { get { return choices; } }
    }
}
