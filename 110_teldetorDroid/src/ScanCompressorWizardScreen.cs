/*
 * Hosts the compressor scan wizard. On create it sets the upper-cased title, shows the back button
 * and builds the step fragments. OnResume shows the fragment for the model's active step, and back
 * navigation drops any saved wizard state.
 */
using teldetor.Domain;
using System;
using System.Collections.Generic;
using Android.App;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using static teldetor.Services.FactoryFacade;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using teldetor.Types;
using Android.Support.V7.Widget;
using CALMENO.Mobile.Services.Common;
using Android.Content;
using Android.Content.PM;
using CALMENO.Mobile.Routing;

namespace teldetor.Droid {
    [Activity(Theme = "@style/X.Theme", ScreenOrientation = ScreenOrientation.Portrait
    , ConfigurationChanges = global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.Orientation)]
    public class ScanCompressorWizardScreen : WizardAppCompatActivity<ScanCompressorWizardViewModel> {
        protected override void OnCreateActivity(Bundle savedInstanceState) {
            base.OnCreateActivity(savedInstanceState);
            Title = Model.Title.ToUpper();
            ShowBackButton();
            GenerateNeededFragments();
        }

        /// <summary>
        /// The fragment instances are created with the activity and reused for its lifetime.
        /// </summary>
        private Dictionary<int, WizardStepFragment> OrderNumberToFragment = new Dictionary<int, WizardStepFragment>
        {
            { 0, new ScanCompressorBarcodeFragment() },
            { 1, new EnterSerialNumberFragment() },
            { 2, new EnterCompressorTypeFragment() },
        };

        private void GenerateNeededFragments() {
            // Each step number with a mapped fragment gets its step model and this activity as
            // Parent and is appended to Fragments. Unmapped steps only show a message.
            for(int wizardStepNumber = 0; wizardStepNumber < Model.WizardStepsCount; wizardStepNumber++) {
                if(OrderNumberToFragment.ContainsKey(wizardStepNumber)) {
                    var wizardStepModel = Model.WizardList[wizardStepNumber];
                    var wizardStepFragment = OrderNumberToFragment[wizardStepNumber];
                    wizardStepFragment.SetModel(wizardStepModel);
                    wizardStepFragment.Parent = this;
                    Fragments.Add(wizardStepFragment);
                }
                else {
                    Factory.Messages.ShowMessage("Unsupported item", "");
                }
            }
        }

        protected override void OnResume() {
            base.OnResume();
            // Fragments is indexed by ActiveStepNumber, so list position must match step number;
            // that holds while every step up to the active one has a mapping.
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.wizard_screen_fragment_container, Fragments[Model.ActiveStepNumber]).Commit();
        }

        public override void OnBackPressed() {
            base.OnBackPressed();
            // The saved state is discarded only when the router's current view model is a wizard
            // model with IsStateSaved set.
            if(AppRouter.Current.ViewModel is BaseWizardViewModel model && model.IsStateSaved) model.DiscardState();
        }
    }
}
