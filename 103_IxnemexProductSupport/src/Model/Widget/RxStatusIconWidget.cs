/*
 * Holds device state, icon id and text id as one tuple. Each setter rebuilds the tuple and keeps
 * the other two fields.
 */
using Ixnemex.ProductSupport.Model.Features;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is part of the Header common to all device pages
    /// </summary>
    public sealed class RxStatusIconWidget : RxDataWidget<(string deviceState, string iconId, string textId)>
    {
        public RxStatusIconWidget((string deviceState, string iconId, string textId) data) : base(data)
        {
        }

        public string IconId
        {
            get => Data.iconId;
            set
            {
                // Assigning Data goes through the data notification; the explicit call also
                // notifies listeners bound to the IconId name.
                Data = (Data.deviceState, value, Data.textId);
                OnPropertyChanged(nameof(IconId));
            }
        }

        public string TextId
        {
            get => Data.textId;
            set
            {
                // Same pattern as IconId, notifying under the TextId name.
                Data = (Data.deviceState, Data.iconId, value);
                OnPropertyChanged(nameof(TextId));
            }
        }
    }
}
