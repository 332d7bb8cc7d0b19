/*
 * Event detail that holds a register id with its old and new values. GetText hands all three
 * values to the decorator's RegisterChangeEvent, while ToString builds its own fixed wording.
 */
using Ixnemex.DeviceLog.Domains;
using Ixnemex.Core.Models.Units;
// using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Datalog
{
    public class AdditionalDataRegisterChange : AdditionalData
    {
        private string _registerId;
        private object _oldValue;
        private object _newValue;

        public AdditionalDataRegisterChange(RecordItem[] Items)
        {
            
        }

        public string RegisterId { get => _registerId; set => _registerId = value; }
        public object OldValue { get => _oldValue; set => _oldValue = value; }
        public object NewValue { get => _newValue; set => _newValue = value; }

        public override string ToString()
        {
            return $"Register:{RegisterId} changed from {OldValue} to {NewValue} ";
        }

        /// <summary>
        /// All formatting is left to the decorator, and null values are passed on unchanged.
        /// </summary>
        public override string GetText(IAdditionalDataDecorator additionalDataDecorator)
        {
            return additionalDataDecorator.RegisterChangeEvent(RegisterId, OldValue, NewValue);
        }
    }
}
