/*
 * Runs a wizard step that collects a system's name, location, refrigerant and system type, and
 * lists its products through SystemInformationProductAdapter. OnCreateView inflates the layout,
 * fills every field from ViewModel.Data.System in Init, and then wires the refrigerant
 * autocomplete, whose accepted values are the names from RefrigerantStore.List. The system type is
 * picked from a single-choice dialog that opens when the description field is clicked.
 * RightButtonClickCondition validates the fields and writes them to the view model before the
 * wizard may advance. The add-compressors card saves the fields without validating them and jumps
 * to the compressor QR step.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CALMENO.Mobile.Services;
using Ixnemex.Data.Refrigerant;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    public class SystemInformationFragment : WizardStepFragment, View.IOnTouchListener, View.IOnLongClickListener, View.IOnClickListener, TextView.IOnEditorActionListener
    {
        View RootView;

        LinearLayout LLSystemInformation;

        TextView TvOrderNumber;
        TextView TvLabel;
        TextView TvDetails;
        TextView TvLocation;
        TextView TvSystemName;
        TextView TvRefrigerant;
        ImageView IvArrow;
        TextView TvSystemType;
        CardView CvAddCompressors;
        TextView TvAddCompressors;
        TextView TvProductsHeader;

        EditText EtLocation;
        EditText EtSystemName;
        TextView TvRequiredFields;

        AppCompatAutoCompleteTextView AcTvRefrigerant;
        EditText EtSystemDescription;
        /// <summary>
        /// A deferred LINQ projection over the immutable refrigerant list, so every Contains call
        /// enumerates the names again and sees the same values.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> Refrigerants;

        RecyclerView RecyclerView;
        SystemInformationProductAdapter Adapter;

        AlertDialog.Builder _systemTypeDialogBuilder;
        AlertDialog _systemTypeDialog;

        private CompositeDisposable disposables = new CompositeDisposable();

        private SystemInformationViewModel ViewModel => Model as SystemInformationViewModel;

        /// <summary>
        /// Captured once when the fragment is created; the autocomplete suggestions and the
        /// validity checks both come from this list.
        /// </summary>
        private IImmutableList<RefrigerantInfo> _refrigerants = RefrigerantStore.List;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Init must run before InitAutocomplete, because Init is what looks up
            // AcTvRefrigerant.
            base.OnCreateView(inflater, container, savedInstanceState);

            RootView = inflater.Inflate(Resource.Layout.fragment_system_information, container, false);

            Init();
            InitAutocomplete();

            return RootView;
        }

        void Init()
        {
            // The dialog is built once and reused by OnClick, so its items are the SystemTypes
            // known at view creation; -1 means no item starts selected.
            _systemTypeDialogBuilder = new AlertDialog.Builder(Context, Resource.Style.MyAlertDialogTheme);
            _systemTypeDialogBuilder.SetTitle(Locale.SystemType);
            // The item index passed to SystemTypeListClicked indexes the same SystemTypes list,
            // which keeps the chosen text aligned with the shown item.
            _systemTypeDialogBuilder.SetSingleChoiceItems(ViewModel.SystemTypes.ToArray(), -1, SystemTypeListClicked);
            _systemTypeDialogBuilder.SetCancelable(false);
            _systemTypeDialog = _systemTypeDialogBuilder.Create();
            _systemTypeDialog.SetCanceledOnTouchOutside(true);

            LLSystemInformation = RootView.FindViewById<LinearLayout>(Resource.Id.llSystemInformation);

            RecyclerView = RootView.FindViewById<RecyclerView>(Resource.Id.rvProducts);
            RecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
            Adapter = new SystemInformationProductAdapter(Activity, ViewModel, false);
            RecyclerView.SetAdapter(Adapter);

            TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.tvOrderNumber);
            TvOrderNumber.Text = ViewModel.OrderNumber.ToString();

            TvLabel = RootView.FindViewById<TextView>(Resource.Id.tvLabel);
            TvLabel.Text = ViewModel.Title;

            TvDetails = RootView.FindViewById<TextView>(Resource.Id.tvDetails);
            TvDetails.Text = Locale.AdditionalInformation;

            TvLabel.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));
            TvDetails.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));

            TvLocation = RootView.FindViewById<TextView>(Resource.Id.tvLocation);
            TvLocation.Text = Locale.Location;
            TvSystemName = RootView.FindViewById<TextView>(Resource.Id.tvSystemName);
            TvSystemName.Text = Locale.SystemName;
            TvRefrigerant = RootView.FindViewById<TextView>(Resource.Id.tvRefrigerant);
            TvRefrigerant.Text = $"{Locale.Refrigerant}*";

            IvArrow = RootView.FindViewById<ImageView>(Resource.Id.ivArrow);
            IvArrow.SetColorFilter(Color.LightGray);

            TvSystemType = RootView.FindViewById<TextView>(Resource.Id.tvSystemType);
            TvSystemType.Text = $"{Locale.TypeOfSystem}*";

            CvAddCompressors = RootView.FindViewById<CardView>(Resource.Id.cvAddCompressorss);

            TvAddCompressors = RootView.FindViewById<TextView>(Resource.Id.tvAddCompressorss);
            TvAddCompressors.Text = Locale.AddAditionalCompressor ?? "";

            TvProductsHeader = RootView.FindViewById<TextView>(Resource.Id.tvNoOfProducts);
            TvProductsHeader.Text = Locale.Products.ToUpper();

            EtLocation = RootView.FindViewById<EditText>(Resource.Id.etLocation);
            EtLocation.Text = ViewModel.Data.System.Location.ToText() ?? string.Empty;
            EtLocation.Hint = Locale.Location;

            EtSystemName = RootView.FindViewById<EditText>(Resource.Id.etSystemName);
            // With no stored name a default is proposed: if NumberOfProducts is 2, the field shows
            // DefaultSystemName followed by " 3".
            EtSystemName.Text = ViewModel.Data.System.Name ?? $"{Locale.DefaultSystemName} {ViewModel.ParentCasted.NumberOfProducts + 1}";

            AcTvRefrigerant = RootView.FindViewById<AppCompatAutoCompleteTextView>(Resource.Id.acTvRefrigerant);
            AcTvRefrigerant.Text = ViewModel.Data.System.Refrigerant ?? string.Empty;

            EtSystemDescription = RootView.FindViewById<EditText>(Resource.Id.etSystemType);
            EtSystemDescription.Text = ViewModel.Data.System.Type ?? string.Empty;
            EtSystemDescription.Hint = Locale.SystemDesription;
            EtSystemDescription.SetOnClickListener(this);

            TvRequiredFields = RootView.FindViewById<TextView>(Resource.Id.tvRequiredFields);
            TvRequiredFields.Text = "*" + Locale.RequiredFields;
        }

        /// <summary>
        /// Copies all four fields into the view model unvalidated, so an empty name or an unknown
        /// refrigerant is saved as typed before the wizard switches to the compressor QR step.
        /// </summary>
        void TvAddCompressorsOnClick(object sender, EventArgs e)
        {
            ViewModel.SetSystemName(EtSystemName.Text);
            ViewModel.SetLocation(EtLocation.Text);
            ViewModel.SetSystemType(EtSystemDescription.Text);
            ViewModel.SetRefrigerant(AcTvRefrigerant.Text);
            Model.WizardModel.ActivateStep(Constants.COMPRESSOR_SERIAL_NUMBER_QR_STEP_INDEX);
        }

        void InitAutocomplete()
        {
            Refrigerants = _refrigerants.Select(x => x.Name);

            var adapter = new ArrayAdapter<string>(Context, Resource.Layout.item_autocomplete_suggestion, Refrigerants.ToArray());
            // The dropdown is also opened explicitly with ShowDropDown in the touch, focus and
            // text handlers below.
            AcTvRefrigerant.Threshold = 0;
            AcTvRefrigerant.Adapter = adapter;
            AcTvRefrigerant.Hint = Locale.PleaseSelect;
            // The touch listener replaces the default tap behaviour with OnTouch, and the
            // long-click listener suppresses the context menu.
            AcTvRefrigerant.SetOnTouchListener(this);
            AcTvRefrigerant.SetOnLongClickListener(this);
        }

        void AcTvRefrigerantOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // After a suggestion is picked the caret goes back to pointing down.
            IvArrow.SetImageDrawable(ContextCompat.GetDrawable(Activity, Resource.Drawable.surplus_drop_down_caret));
        }

        /// <summary>
        /// Each handler attached here is removed in UnsubscribeEvents, so the pair must be kept in
        /// step when adding handlers.
        /// </summary>
        protected override void SubscribeEvents()
        {
            CvAddCompressors.Click += TvAddCompressorsOnClick;
            AcTvRefrigerant.FocusChange += OnRefrigerantFocusChange;
            AcTvRefrigerant.ItemClick += AcTvRefrigerantOnItemClick;
            AcTvRefrigerant.TextChanged += OnRefridgerantTextChanged;
            LLSystemInformation.Touch += OnSystemInformationTouch;
        }

        protected override void UnsubscribeEvents()
        {
            CvAddCompressors.Click -= TvAddCompressorsOnClick;
            TvAddCompressors.Click -= TvAddCompressorsOnClick;
            AcTvRefrigerant.FocusChange -= OnRefrigerantFocusChange;
            AcTvRefrigerant.ItemClick -= AcTvRefrigerantOnItemClick;
            AcTvRefrigerant.TextChanged -= OnRefridgerantTextChanged;
            LLSystemInformation.Touch -= OnSystemInformationTouch;
        }

        void OnSystemInformationTouch(object sender, View.TouchEventArgs e)
        {
            // Touching the form background dismisses the keyboard; CurrentFocus can be null when
            // nothing holds focus, and then there is nothing to hide.
            if (Activity.CurrentFocus != null)
            {
                InputManager.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// When the user clears the refrigerant text while still in the field, the full suggestion
        /// list and the keyboard are reopened after a 200 ms pause. An empty text without focus,
        /// such as the clearing done on blur, does nothing.
        /// </summary>
        async void OnRefridgerantTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var actv = sender as AppCompatAutoCompleteTextView;

            if (string.IsNullOrEmpty(actv.Text) && actv.IsFocused)
            {
                await Task.Delay(200);
                actv.ShowDropDown();
                InputManager.ShowSoftInput(actv, 0);
            }
        }

        void OnRefrigerantFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                InputManager.ShowSoftInput(AcTvRefrigerant, 0);
                AcTvRefrigerant.ShowDropDown();
            }
            else
            {
                // On losing focus any text that is not exactly one of the known names, e.g. a
                // partly typed name, is wiped. Contains compares the whole string,
                // case-sensitively.
                if (!Refrigerants.Contains(AcTvRefrigerant.Text))
                {
                    AcTvRefrigerant.Text = string.Empty;
                }
            }

            // Runs for both gaining and losing focus, so the caret points up while the field is
            // focused and down otherwise.
            IvArrow.SetImageDrawable(ContextCompat.GetDrawable(Activity, AcTvRefrigerant.IsFocused ? Resource.Drawable.surplus_drop_down_caret_up : Resource.Drawable.surplus_drop_down_caret));
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The system name is always written
        /// first, falling back to the numbered default when empty, so it is saved even when a later
        /// check fails. An empty refrigerant or system type shows an error. An unknown refrigerant
        /// is cleared without a message. Location, refrigerant and type reach the view model only
        /// when all checks pass.
        /// </summary>
        protected override bool RightButtonClickCondition()
        {
            if (string.IsNullOrEmpty(EtSystemName.Text))
            {
                ViewModel.SetSystemName($"{Locale.DefaultSystemName} {ViewModel.ParentCasted.NumberOfProducts + 1}");
            }
            else
            {
                ViewModel.SetSystemName(EtSystemName.Text);
            }

            if (string.IsNullOrEmpty(AcTvRefrigerant.Text))
            {
                Factory.Messages.ShowError(Locale.RefrigerantCannotBeEmpty);
                return false;
            }

            if (string.IsNullOrEmpty(EtSystemDescription.Text))
            {
                Factory.Messages.ShowError(Locale.SystemTypeCannotBeEmpty);
                return false;
            }

            if (!Refrigerants.Contains(AcTvRefrigerant.Text))
            {
                AcTvRefrigerant.Text = string.Empty;

                return false;
            }

            ViewModel.SetLocation(EtLocation.Text);
            ViewModel.SetRefrigerant(AcTvRefrigerant.Text);
            ViewModel.SetSystemType(EtSystemDescription.Text);

            if (Activity.CurrentFocus != null)
            {
                InputManager.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
            }

            return base.RightButtonClickCondition();
        }

        /// <summary>
        /// Clicks on the system description field open the shared system type dialog instead of
        /// editing the text directly.
        /// </summary>
        public void OnClick(View v)
        {
            _systemTypeDialog.Show();
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            // Only the finger-up event is handled; returning false for the others lets the view
            // process them normally.
            if (e.Action != MotionEventActions.Up)
            {
                return false;
            }

            var actv = v as AutoCompleteTextView;

            // A tap on the already focused field closes it: the dropdown and keyboard are
            // dismissed, and focus moves to the order number view, which fires the focus-change
            // check that clears an unknown refrigerant.
            if (actv.IsFocused)
            {
                actv.DismissDropDown();
                InputManager.HideSoftInputFromWindow(actv.WindowToken, HideSoftInputFlags.None);
                actv.ClearFocus();
                TvOrderNumber.RequestFocus();

                return true;
            }

            // A tap on the unfocused field opens the full list and the keyboard, and returning
            // true keeps the view's own tap handling from running.
            actv.ShowDropDown();
            InputManager.ShowSoftInput(actv, 0);
            actv.RequestFocus();

            return true;
        }

        public bool OnLongClick(View v)
        {
            // To block context menu.
            return true;
        }

        public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
        {
            // Done hides the keyboard and leaves the field. Every action returns true, so other
            // editor actions are consumed without effect.
            if (actionId == ImeAction.Done)
            {
                InputManager.HideSoftInputFromWindow(EtSystemDescription.WindowToken, HideSoftInputFlags.None);
                EtSystemDescription.ClearFocus();
            }

            return true;
        }

        private void SystemTypeListClicked(object sender, DialogClickEventArgs eventargs)
        {
            // Which is the tapped item's index in SystemTypes; the dialog is closed right after
            // the choice is written.
            EtSystemDescription.Text = ViewModel.SystemTypes[eventargs.Which];
            EtSystemDescription.ClearFocus();
            _systemTypeDialog.Dismiss();
        }

    }
}
