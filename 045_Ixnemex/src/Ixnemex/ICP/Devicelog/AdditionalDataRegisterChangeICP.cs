/*
 * Reads the fourth record item of a register-change log entry as space-separated text and fills
 * the register id, old value and new value from tokens 0, 2 and 4.
 */
using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.ICP.Devicelog
{
    public class AdditionalDataRegisterChangeICP : Datalog.AdditionalDataRegisterChange
    {
        public AdditionalDataRegisterChangeICP(RecordItem[] Items) : base(Items)
        {
            if (Items.Length > 3)
            {
                // Throws if the fourth item is not a ValueItem.
                var reg = ((ValueItem)Items[3]).ValueAsString;

                if (!string.IsNullOrWhiteSpace(reg))
                {
                    // Example: "A B C D E" gives register A, old value C and new value E.
                    var values = reg.Split(' ');
                    RegisterId = values[0];
                    if (values.Length > 2)
                    {
                        OldValue = values[2];
                    }
                    if (values.Length > 4)
                    {
                        NewValue = values[4];
                    }
                }
            }
        }
    }
}
