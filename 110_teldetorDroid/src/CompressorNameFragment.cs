/*
 * Shows the wizard step where the user names a compressor and sees the IQ products attached to it,
 * via a list adapter bound to the same view model. Values shown come from the view model and the
 * localized strings, and the label colors come from the theme configuration. The right navigation
 * button saves the typed name, or a numbered default when the field is empty. The left button
 * removes the last IQ product before the base class navigates back. Tapping the add card jumps the
 * wizard to the IQ serial-number scanning step.
 */
using System;
using System.Reactive.Disposables;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CALMENO.Mobile.Services;
using teldetor.Domain;
using teldetor.ViewModels;


namespace teldetor.Droid
{
    public class CompressorNameFragment : WizardStepFragment, TextView.IOnEditorActionListener
    {
        private View RootView;
        private TextView TvOrderNumber;
        private TextView TvLabel;
        private TextView TvDetails;
        private CardView CvAddIqModule;
        private TextView TvAddIqModule;
        private EditText EtCompressorName;
        private RecyclerView RecyclerView;
        private CompressorNameAdapter Adapter;
        /// <summary>
        /// Uses an "as" cast, so this is null whenever the step's model is not a
        /// CompressorNameViewModel, and every member access below would then throw.
        /// </summary>
        private CompressorNameViewModel ViewModel => Model as CompressorNameViewModel;
        private CompositeDisposable disposables = new CompositeDisposable();
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base call runs first because it fetches the input method manager that
            // OnEditorAction uses to hide the keyboard.
            base.OnCreateView(inflater, container, savedInstanceState);
            RootView = inflater.Inflate(Resource.Layout.CompressorName, container, false);
            
            InitializeFields();
            
            return RootView;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // The handler is detached in OnDestroy, so a view recreated by OnCreateView gets a
            // fresh subscription through InitializeFields.
            CvAddIqModule.Click -= OnAddIqModuleClicked;
            disposables.Clear();
        }
        
        private void InitializeFields()
        {
            TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.CompressorNameFragment_TvOrderNumber);
            TvOrderNumber.Text = ViewModel.OrderNumber.ToString();
            TvLabel = RootView.FindViewById<TextView>(Resource.Id.CompressorNameFragment_TvLabel);
            TvLabel.Text = ViewModel.Title;
            TvDetails = RootView.FindViewById<TextView>(Resource.Id.CompressorNameFragment_TvDetails);
            TvDetails.Text = teldetor.Services.Localization.Locale.InfoCompressorName;
            TvLabel.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_icons));
            TvDetails.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_icons));
            
            CvAddIqModule = RootView.FindViewById<CardView>(Resource.Id.CompressorNameFragment_CvAddIqModule);
            CvAddIqModule.Click += OnAddIqModuleClicked;

            TvAddIqModule = RootView.FindViewById<TextView>(Resource.Id.CompressorNameFragment_TvAddIq);
            TvAddIqModule.Text = teldetor.Services.Localization.Locale.AddIqProductToCompressor ?? "";
            
            EtCompressorName = RootView.FindViewById<EditText>(Resource.Id.CompressorNameFragment_EtCompressorName);
            // The hint is the localized default name followed by the current compressor count,
            // e.g. with 2 compressors already in the data it reads as the default name then " 2".
            EtCompressorName.Hint = string.Format("{0} {1}", teldetor.Services.Localization.Locale.DefaultCompressorName, ViewModel.ParentCasted.Data.Compressors.Count);
            
            RecyclerView = RootView.FindViewById<RecyclerView>(Resource.Id.CompressorNameFragment_IqProductsView);
            RecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            // The adapter is only built here; it is attached to the RecyclerView in OnResume.
            Adapter = new CompressorNameAdapter(Activity, ViewModel);
            EtCompressorName.SetOnEditorActionListener(this);
        }

        public override void OnResume()
        {
            // The adapter is set again on every resume, so the list rebinds to the view model each
            // time the step becomes visible.
            RecyclerView.SetAdapter(Adapter);
            base.OnResume();
        }

        private void OnAddIqModuleClicked(object sender, EventArgs e)
        {
            // Activating the step by its fixed index makes the wizard raise a step change, and the
            // hosting activity then swaps in that step's fragment.
            Model.WizardModel.ActivateStep(Constants.IQ_PRODUCT_SERIAL_NUMBER_QR_STEP_INDEX);
        }

        protected override bool RightButtonClickCondition()
        {
            // An empty field falls back to the same text used as the hint, so the saved name
            // matches what the user saw.
            if (string.IsNullOrEmpty(EtCompressorName.Text))
            {
                EtCompressorName.Text = string.Format("{0} {1}", teldetor.Services.Localization.Locale.DefaultCompressorName, ViewModel.ParentCasted.Data.Compressors.Count);
            }
            ViewModel.SetCompressorName(EtCompressorName.Text);
            // The field is cleared after saving, so it starts empty the next time this fragment is
            // shown for another compressor.
            EtCompressorName.Text = string.Empty;
            // Returning true lets the base class move on to the next step or finish the wizard.
            return true;
        }

        protected override bool LeftButtonClickCondition()
        {
            // Dropping the last IQ product undoes the most recent addition before the base class
            // calls NavigateBack.
            ViewModel.DeleteLastIQProduct();
            return true;
        }
        
        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            // Only the Done action hides the keyboard and drops focus; other actions do nothing
            // here.
            if (actionId == ImeAction.Done)
            {
                inputMethodManager.HideSoftInputFromWindow(EtCompressorName.WindowToken, 0);
                EtCompressorName.ClearFocus();
            }

            // Returning true marks every editor action as handled, so the system performs no
            // default action for it.
            return true;
        }
    }
}
