/*
 * Runs a wizard step where the user picks a compressor type from an autocomplete list filled from
 * the view model's compressor names. Tapping the field focuses it and opens both the suggestion
 * list and the soft keyboard. Tapping the background moves focus to the root layout and hides the
 * keyboard. When the field is cleared while it has focus, the list opens again after a short
 * pause. When the wizard's right button is pressed, RightButtonClickCondition checks the entered
 * text and passes it to the view model only when the view model accepts it.
 */
namespace teldetor.Droid
{
    using Android.OS;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Views.InputMethods;
    using Android.Widget;
    using teldetor.Services.Extensions;
    using teldetor.Services.Localization;
    using teldetor.ViewModels;
    using System.Linq;
    using System.Threading.Tasks;

    public class EnterCompressorTypeFragment : WizardStepFragment, View.IOnTouchListener
    {
        #region Properties
        public View RootView { get; private set; }
        #endregion

        private InputMethodManager imm;

        private TextView TvOrderNumber;
        private TextView TvLabel;
        private TextView TvDetails;
        private LinearLayout LlRoot;
        private AppCompatAutoCompleteTextView AcTvCompressorType;

        private EnterCompressorTypeViewModel ViewModel => Model as EnterCompressorTypeViewModel;

        #region Lifecycle
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            RootView = inflater.Inflate(Resource.Layout.EnterCompressorTypeFragment, container, false);
            Init();
            // imm is assigned after Init, but only the touch and text-changed handlers read it,
            // and they fire only after the view is on screen.
            imm = (InputMethodManager)Activity.GetSystemService(Android.Content.Context.InputMethodService);
            return RootView;
        }
        #endregion

        #region Private Methods

        private void Init()
        {
            LlRoot = RootView.FindViewById<LinearLayout>(Resource.Id.ll_root_layout);
            // A focusable root can take focus from the autocomplete field when OnTouch gets a Down
            // event on the background, so the field stops being the focused input.
            LlRoot.Focusable = true;
            LlRoot.FocusableInTouchMode = true;
            LlRoot.SetOnTouchListener(this);

            TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.tv_order_number);
            TvOrderNumber.Text = ViewModel.OrderNumber.ToString();
            TvLabel = RootView.FindViewById<TextView>(Resource.Id.tv_label);
            TvLabel.Text = ViewModel.Title;
            TvDetails = RootView.FindViewById<TextView>(Resource.Id.tv_details);
            // Color.ParseColor throws if the theme's navbar_text string is not a colour format
            // Android recognises.
            TvLabel.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
            TvDetails.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));

            AcTvCompressorType = RootView.FindViewById<AppCompatAutoCompleteTextView>(Resource.Id.actv_compressor_type);

            InitAutocomplete();
        }

        private void InitAutocomplete()
        {
            // ToArray copies the names when the adapter is built, so the suggestions are fixed for
            // the life of this view.
            var adapter = new ArrayAdapter<string>(Context, Resource.Layout.AutocompleteCustomView, ViewModel.CompressorNames.ToArray());
            AcTvCompressorType.Threshold = 0;
            AcTvCompressorType.Adapter = adapter;
            AcTvCompressorType.Hint = Locale.StartTyping;
            // Sends the field's touches to OnTouch, which opens the dropdown even when there is no
            // text to filter on.
            AcTvCompressorType.SetOnTouchListener(this);
            AcTvCompressorType.TextChanged += OnCompressorTextChanged;
            AcTvCompressorType.ImeOptions = ImeAction.Done;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// On Up over the autocomplete field: an unfocused field is focused and shows the dropdown
        /// and keyboard, and the event is consumed. A focused but empty field only reopens the
        /// dropdown and keyboard. A focused field with text returns false, so normal editing
        /// touches still work. On Down over the root layout, the root takes focus and the keyboard
        /// is hidden.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up)
            {
                if (v is AutoCompleteTextView)
                {
                    var actv = v as AutoCompleteTextView;
                    if (!actv.IsFocused)
                    {
                        actv.RequestFocus();
                        actv.ShowDropDown();
                        imm.ShowSoftInput(actv, 0);
                        return true;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(actv.Text))
                        {
                            actv.ShowDropDown();
                            imm.ShowSoftInput(actv, 0);
                            return true;
                        }
                    }
                }
            }
            else if (e.Action == MotionEventActions.Down)
            {
                if (v is LinearLayout)
                {
                    var ll = v as LinearLayout;
                    ll.RequestFocus();
                    imm.HideSoftInputFromWindow(AcTvCompressorType.WindowToken, HideSoftInputFlags.None);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Also fires when RightButtonClickCondition clears an invalid entry. If the field still
        /// has focus, the full list and the keyboard come back 200 ms later.
        /// </summary>
        private async void OnCompressorTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var actv = sender as AppCompatAutoCompleteTextView;
            if (string.IsNullOrEmpty(actv.Text) && actv.IsFocused)
            {
                await Task.Delay(200);
                actv.ShowDropDown();
                imm.ShowSoftInput(actv, 0);
            }
        }

        #endregion

        #region Override Methods
        /// <summary>
        /// Example: empty text shows an error and blocks the step. Text the view model rejects,
        /// such as a name not in its list, is cleared without a message and blocks the step.
        /// Accepted text is stored with SetType and lets the wizard continue.
        /// </summary>
        protected override bool RightButtonClickCondition()
        {
            string compressorType = AcTvCompressorType.Text;

            if (string.IsNullOrEmpty(compressorType))
            {
                Factory.Messages.ShowError(Locale.FieldCannotBeEmpty);
                return false;
            }
            else if (!ViewModel.IsCompressorTypeValid(compressorType))
            {
                AcTvCompressorType.Text = string.Empty;
                return false;
            }
            else
            {
                ViewModel.SetType(compressorType);
                return true;
            }
        }

        #endregion
    }
}
