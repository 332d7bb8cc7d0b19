/*
 * Reads a register change from a log record's items, taking positions two to five by index. Each
 * property is set only when the array is long enough to hold its position, so a short record
 * leaves later properties at their defaults.
 */
namespace Ixnemex.LFC.Devicelog
{
    using Ixnemex.DeviceLog.Domains;
    using Ixnemex.Datalog;

    public class AdditionalDataRegisterChangeLFC : AdditionalDataRegisterChange
    {
        public AdditionalDataRegisterChangeLFC(RecordItem[] Items) : base(Items)
        {
            if (Items.Length > 2)
            {
                this.SetToDefault = ((ValueItem)Items[2]).ValueAsString.Contains("Set To Default");
            }
            if (Items.Length > 3)
            {
                this.RegisterId = ((ValueItem)Items[3]).ValueAsString;
            }
            if (Items.Length > 4)
            {
                // The old and new values prefer an item's text and fall back to its double value
                // only when that text is null.
                this.OldValue = ((ValueItem)Items[4]).ValueAsString ?? (object)((ValueItem)Items[4]).ValueAsDouble;
            }
            if (Items.Length > 5)
            {
                this.NewValue = ((ValueItem)Items[5]).ValueAsString ?? (object)((ValueItem)Items[5]).ValueAsDouble;
            }
        }

        public bool SetToDefault { get; set; }
    }
}
