/*
 * Describes a two-level setup item tree for this product: one group choice holding one item choice
 * keyed by a Guid. The static constructor resolves the group and item resources once, from
 * absolute URIs read from the string table, and SetupItems wraps them in new descriptions and
 * choices on every read. Text and other values are passed as lambdas, so they are evaluated
 * whenever a consumer asks rather than when the tree is built.
 */
using Ixnemex.Core.Extensions;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen
{
    internal static class SetupItemCatalog
    {
        private static readonly object groupResource;
        private static readonly object itemResource;

        static SetupItemCatalog()
        {
            // The fallback is set before the try so it stays in place when the URI string is
            // malformed; only UriFormatException is caught, so any other exception here fails the
            // type initializer.
            itemResource = PayloadHolder104.Payload;
            try
            {
                itemResource = InstanceHolder073.Invoke(new System.Uri(StringTable.ReadString(5874), System.UriKind.Absolute));
            }
            catch (System.UriFormatException)
            {
            }
            // Same fallback pattern as the item resource, applied to the group.
            groupResource = PayloadHolder104.Payload;
            try
            {
                groupResource = InstanceHolder073.Invoke(new System.Uri(StringTable.ReadString(6022), System.UriKind.Absolute));
            }
            catch (System.UriFormatException)
            {
            }
        }

        public static System.Collections.Generic.IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>> SetupItems
        {
            // Each read creates new objects, so callers should not compare results by reference.
            get
            {
                Ixnemex.Core.Models.SetupItemDescription groupDescription = new Ixnemex.Core.Models.SetupItemDescription(
                        StringTable.ReadString(5753),
                        () => InternalHolder70.Invoke(),
                        () => InternalHolder31.Invoke(),
                        null,
                        () => SingletonHolder085.Invoke(),
                        groupResource,
                        false
                    );

                Ixnemex.Core.Models.SetupItemDescription itemDescription = new Ixnemex.Core.Models.SetupItemDescription(
                        StringTable.ReadString(5770),
                        () => StringTable.ReadString(6174),
                        () => InternalHolder31.Invoke(),
                        null,
                        () => DefaultTextHolder.Invoke(),
                        itemResource,
                        false
                    );

                // The group choice nests the item choice; the item's Guid is parsed from the same
                // entry that Version5ProductSelectionExtensionPoint returns for matching text.
                return new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[]
                {
                    Ixnemex.Core.Models.Choice.Create<Ixnemex.Core.Models.SetupItemDescription, System.Guid>
                    (
                        groupDescription,
                        StringTable.ReadString(5795),
                        (System.Collections.Generic.IEnumerable<Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>>)new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[]
                        {
                            Ixnemex.Core.Models.Choice.Create<Ixnemex.Core.Models.SetupItemDescription, System.Guid>
                            (
                                itemDescription,
                                StringTable.ReadString(5798),
                                2002,
                                new System.Guid(StringTable.ReadString(5801)),
                                false
                            ),
                        },
                        false
                    ),
                };
            }
        }
    }
}
