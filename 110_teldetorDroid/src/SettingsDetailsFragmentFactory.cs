/*
 * Extension methods that build the settings detail fragments for a menu view model. Each one
 * creates its fragment type, stores the activity, sets the model and attaches a
 * DetailsApplicationSetingsCollectionAdapter built from the same activity, model and service
 * factory. The three methods differ only in the fragment type they create.
 */
using Android.App;
using teldetor.ViewModels;
using teldetor.Services;

namespace teldetor.Droid
{
    public static class SettingsDetailsFragmentFactory
    {
        public static SettingsDetailsFragment LanguageFragment(this BaseMenuAppSettingsViewModel model, Activity context, IServiceFactory factory)
        {
            var fragment = new SettingsDetailsFragment
            {
                activity = context
            };
            fragment.SetModel(model);
            // The adapter is assigned before the fragment's view exists, because OnCreateView
            // needs it.
            fragment.Adapter = new DetailsApplicationSetingsCollectionAdapter(context, model, factory);
            return fragment;
        }

        public static UnlockFeatureFragment UnlockFeatureFragment(this BaseMenuAppSettingsViewModel model, Activity context, IServiceFactory factory)
        {
            var fragment = new UnlockFeatureFragment
            {
                activity = context
            };
            fragment.SetModel(model);
            fragment.Adapter = new DetailsApplicationSetingsCollectionAdapter(context, model, factory);
            return fragment;
        }

        public static UnitSystemsFragment UnitSystemsFragment(this BaseMenuAppSettingsViewModel model, Activity context, IServiceFactory factory)
        {
            var fragment = new UnitSystemsFragment
            {
                activity = context
            };
            fragment.SetModel(model);
            fragment.Adapter = new DetailsApplicationSetingsCollectionAdapter(context, model, factory);
            return fragment;
        }
    }
}
