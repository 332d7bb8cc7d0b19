/*
 * Elements accepting a view model, either untyped or constrained to one IViewModel type.
 */
namespace CALMENO.Mobile.Routing
{
    public interface IModelEnabledElement
    {
        void SetModel(IViewModel model);
    }

    public interface IModelEnabledElement<T> where T : IViewModel
    {
        void SetModel(T model);
    }
}
