/*
 * Wizard step fragment that inflates the compressor QR step layout and only writes the step
 * model's OrderNumber into its number text view.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using teldetor.ViewModels;
using System.Reactive.Disposables;

namespace teldetor.Droid
{
    public class DummyFragment : WizardStepFragment
    {
        private View RootView;
        private TextView tvNumber;
        private CompositeDisposable disposables;
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The view is inflated with attachToRoot false, so the fragment manager can add it to
            // the container itself.
            RootView = inflater.Inflate(Resource.Layout.compressorQRWizardStep, container, false);
            InitializeFields();
            return RootView;
        }

        private void InitializeFields()
        {
            tvNumber = RootView.FindViewById<TextView>(Resource.Id.tvNumber);
            tvNumber.Text = Model.OrderNumber.ToString();
        }
    }
}
