/*
 * Registers, through MEF, the transfer window for this product together with
 * LegacyRefrigerantTransferViewModel as its view model.
 */
using System;
using System.ComponentModel.Composition;
using Extensions;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [ExportMetadata("WindowId", "E083F0E7-66A5-4B06-8661-AC8A9C19B108")]
    public class TransferWindowExtensionPoint : IWindowExtensionPoint
    {
        public TransferWindowExtensionPoint()
        {
        }

        public string Name { get; set; }

        public Type GetWindowType()
        {
            return typeof(TransferWindow);
        }

        public Type GetViewModelType()
        {
            // Using this view model is what brings the password-gated legacy-refrigerant
            // conversion into the transfer dialog.
            return typeof(LegacyRefrigerantTransferViewModel);
        }
    }
}
