/*
 * Tells the transfer logic which user values to clear: a fixed set built from seven string-table
 * entries. The window id is null and no commissioning data transfer handler is supplied.
 */
using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System;

using Ixnemex.Core.Extensions;
using Ixnemex.Core.Models;
namespace Ixnemex.Best.Zalmefen.LHV6E
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string windowId;
        /// <summary>
        /// Built once in the constructor; the property hands out this same set, so a caller that
        /// changes it changes what every later caller sees.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<System.String> userValuesToClear;
        public TransferExtensionPoint()
        {
            windowId = null;
            // Entries that read to the same text collapse into one, so the set can hold fewer than
            // seven values.
            userValuesToClear = new System.Collections.Generic.HashSet<System.String>(new string[]
            {
                StringTable.ReadString(6183),
                StringTable.ReadString(5564),

                StringTable.ReadString(5587),
                StringTable.ReadString(5606),

                StringTable.ReadString(6206),
                StringTable.ReadString(6227),

                StringTable.ReadString(6246),
            });
        }

        public string WindowId { get => windowId; }

        public HashSet<string> UserValuesToClearOnTransfer
        { get => userValuesToClear; }

        public ICommissioningDataTransferHandler CommissioningDataTransferHandler
        {
            get
            {
                // Returning null means this product supplies no handler for commissioning data.
                return null;
            }
        }
    }
}
