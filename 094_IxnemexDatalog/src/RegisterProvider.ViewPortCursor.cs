using Ixnemex.Core.Models;
using Ixnemex.Datalog.DataSource;

namespace Ixnemex.Datalog
{
    public sealed partial class RegisterProvider
    {
        /// <summary>
        /// When the viewport cursor moves, each register gets the logged value at the cursor.
        /// </summary>
        private void OnNextCursor(ViewPortCursorMessage message)
        {
            if (message?.UpdatedValues == null)
                return;

            lock (this)
            {
                foreach (var value in message.UpdatedValues)
                {
                    if (_registers.TryGetValue(value.Key, out Register register))
                        register.SetActualValue(value.Value.Value, value.Value.Time);
                }
            }
        }
    }
}
