/*
 * Tells the host, through a MEF export, which window is the transfer target and which user values
 * to clear when a transfer runs, and supplies no commissioning handler.
 */
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string windowId;
        private readonly HashSet<string> UserValues;

        public TransferExtensionPoint()
        {
            this.windowId = "OverviewWindowV5";

            // The set uses the default string comparer, so names match case-sensitively and any
            // duplicate entry would be kept once.
            this.UserValues = new HashSet<string>(new[] { 
"Time_Min_Prescaled"
,"Time_Hr_Prescaled"
,"Time_AmPm"
,"Time_Hours_Keep"
,"Time_Days_Keep"
,"THIS_DAY"
,"THIS_MONTH"
,"THIS_YEAR"
,"Run_Oven_Timer"
 });
        }

        public string WindowId
        {
            get
            {
                return this.windowId;
            }
        }

        /// <summary>
        /// Returns the same mutable set on every read, so changes a caller makes to it persist for
        /// later reads.
        /// </summary>
        public HashSet<string> UserValuesToClearOnTransfer
        {
            get
            {
                return this.UserValues;
            }
        }

        public ICommissioningDataTransferHandler CommissioningDataTransferHandler
        {
            get
            {
                return null;
            }
        }
    }
}
