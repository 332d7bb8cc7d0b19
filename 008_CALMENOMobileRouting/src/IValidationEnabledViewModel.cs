/*
 * View model reporting its overall validity and the validity of a named property.
 */
namespace CALMENO.Mobile.Routing
{
    public interface IValidationEnabledViewModel : IViewModel
    {
        bool IsValid { get; }
        bool IsPropertyValid(string propertyName);
    }
}
