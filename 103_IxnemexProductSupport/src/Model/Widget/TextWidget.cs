/*
 * Holds a value, unit and description as one tuple; Set replaces only the parts supplied.
 */
namespace Ixnemex.ProductSupport.Model.Widget
{
    public class TextWidget : RxDataWidget<(string Value, string Unit, string Description)>
    {
        public TextWidget(string value, string unit, string description) : base((value, unit, description))
        {
        }

        public void Set(
            string Value = null,
            string Unit = null,
            string Description = null)
        {
            // Null keeps the current part, so Set(Unit: "bar") leaves the value and description
            // unchanged and cannot clear a part to null.
            Data = (Value ?? Data.Value,
                Unit ?? Data.Unit,
                Description ?? Data.Description);
        }
    }
}
