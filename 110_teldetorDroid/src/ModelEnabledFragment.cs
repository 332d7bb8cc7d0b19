/*
 * Fragment that carries a view model of type T, set through SetModel or the Model property;
 * disposing the fragment clears the reference after the base disposal runs.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Routing;
using teldetor.Droid.Services;
using teldetor.Services;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class ModelEnabledFragment<T> : BaseFragment, IModelEnabledElement<T> where T : class, IViewModel
    {
        public T Model { get; set; }

        public void SetModel(T model)
        {
            Model = model;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            Model = null;
        }
    }
}
