/*
 * Portrait-only activity that hosts the product activation wizard. The constructor maps known step
 * indexes to fragment instances. OnCreateActivity binds each step of the view model's WizardList
 * to its mapped fragment and collects the fragments in step order, then asks for any permissions
 * it still needs. OnResume either restores a saved wizard state or goes to the active step, and
 * permission results are forwarded to the active fragment.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using teldetor.Domain;
using teldetor.ViewModels;
using System.Collections.Generic;
using ZXing.Net.Mobile.Android;

namespace teldetor.Droid
{
    [Activity(Theme = "@style/X.Theme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ProductActivationWizardScreen : WizardAppCompatActivity<ProductActivationWizardViewModel>
    {
        /// <summary>
        /// Keyed by wizard step index. Each value is a single fragment instance created with the
        /// activity.
        /// </summary>
        private Dictionary<int, WizardStepFragment> OrderNumberToFragment;

        public ProductActivationWizardScreen()
        {
            OrderNumberToFragment = new Dictionary<int, WizardStepFragment>
            {
                { Constants.COMPRESSOR_SERIAL_NUMBER_QR_STEP_INDEX, new ScanCompressorQRFragment()},
                { Constants.IQ_PRODUCT_SERIAL_NUMBER_QR_STEP_INDEX, new ScanIQProductFragment()},
                { Constants.COMPRESSOR_NAME_INDEX, new CompressorNameFragment()},
                { Constants.SYSTEM_INFORMATION_INDEX, new SystemInformationFragment()}
            };
        }

        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            base.OnCreateActivity(savedInstanceState);
            Title = Model.Title.ToUpper();
            ShowBackButton();
            GenerateNeededFragments();

            if (PermissionsHandler.NeedsPermissionRequest(this))
            {
                PermissionsHandler.RequestPermissionsAsync(this);
            }
        }

        /// <summary>
        /// Walks the step indexes from 0 up to WizardStepsCount - 1. Each index that has a mapped
        /// fragment gets that step's model and this activity as parent and is appended to
        /// Fragments, so they stay in index order. Each unmapped index shows one "Unsupported item"
        /// message and adds no fragment.
        /// </summary>
        private void GenerateNeededFragments()
        {
            for (int i = 0; i < Model.WizardStepsCount; i++)
            {
                if (OrderNumberToFragment.ContainsKey(i))
                {
                    var item = Model.WizardList[i];
                    var fragment = OrderNumberToFragment[i];
                    fragment.SetModel(item);
                    fragment.Parent = this;
                    Fragments.Add(fragment);
                }
                else
                {
                    Factory.Messages.ShowMessage("Unsupported item", "");
                }
            }
        }

        protected override void OnResume()
        {
            // When the wizard model reports a saved state, it is restored instead of jumping to
            // ActiveStepNumber.
            if (Model.IsStateSaved)
            {
                Model.ResumeState();
            }
            else
            {
                GoTo(Model.ActiveStepNumber, WizardDirection.Next);
            }
            base.OnResume();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The active step fragment receives the result before PermissionsHandler does. The
            // base implementation is not called.
            ActiveWizardFragment.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
