/*
 * Shows a reusable modal dialog for editing one configuration parameter as text and reports the
 * result to a delegate. The constructor inflates and wires the views once. Each Start loads a
 * parameter's value and title, and then Show, on the UI thread, sets button visibility from the
 * Model and opens the dialog with the keyboard. While the Model is in Full state, every text
 * change runs CheckError, which has the Model validate the text and then switches the error
 * button, tooltip and Submit button. Submit, Cancel and the help button each close the dialog, and
 * the help button also publishes the parameter on ShowParameterHelpText.
 */
namespace teldetor.Droid
{
    using System;
    using System.Reactive;
    using System.Text.RegularExpressions;
    using Android.App;
    using Android.Text;
    using Android.Views;
    using Android.Views.InputMethods;
    using Android.Widget;
    using Com.Tomergoldst.Tooltips;
    using teldetor.Services;
    using teldetor.Services.Localization;
    using teldetor.ViewModels;
    using Ixnemex.ProductSupport.Constants;
    using Ixnemex.ProductSupport.Model.Widget;
    using System.Reactive.Subjects;
    using CC.Utilities;

    public class ConfigurationEditTextDialog 
    {
        /// <summary>
        /// Emits the current Parameter when the help button is pressed, after the dialog has been
        /// cancelled. Subscribers receive it through ShowParameterHelpText.
        /// </summary>
        private Subject<RxParameterInfo> showParameterHelpTextSubject = new Subject<RxParameterInfo>();
        public IObservable<RxParameterInfo> ShowParameterHelpText
        {
            get { return showParameterHelpTextSubject; }
        }
        /// <summary>
        /// Set by Start and read by every handler, so Start must run before any button, text or
        /// editor event is handled.
        /// </summary>
        private RxParameterInfo Parameter { get; set; }

        private Activity activity;
        private Dialog dialog;
        /// <summary>
        /// Held weakly so the dialog doesn't keep its delegate alive. The getter dereferences this
        /// field without a null check, so the setter must run before DialogDelegate is read, and it
        /// reads as null once the target is collected.
        /// </summary>
        private WeakReference<IConfigurationDialogDelegate> dialogDelegate;
        private View dialogLayout;
        private TextView TvTitle;
        private EditText EtValue;
        private Button BtnCancel;
        private Button BtnSubmit;
        private ImageButton BtnHelpText;
        private ImageButton BtnError;
        private RelativeLayout RootLayout;

        private InputMethodManager imm;
        private ToolTipsManager toolTipsManager;
        ToolTip errorTooltip;
        private Regex NumericValidator = new Regex(@"^-*[0-9.*]*$");

        /// <summary>
        /// Must be set before Start, because Show, the text and editor handlers and CheckError all
        /// query it.
        /// </summary>
        public ConfigurationViewModel Model { get; set; }

        public IConfigurationDialogDelegate DialogDelegate
        {
            get => dialogDelegate.TryGetTarget(out var @delegate) ? @delegate : null;
            set => this.dialogDelegate = new WeakReference<IConfigurationDialogDelegate>(value);
        }


        public ConfigurationEditTextDialog(Activity activity)
        {
            this.activity = activity;

            this.imm = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);
            this.toolTipsManager = new ToolTipsManager();
            BuildDialog();
        }

        /// <summary>
        /// Assigning EtValue.Text fires TextChanged, so in Full state the loaded value is validated
        /// by CheckError right here. That is why Parameter has to be assigned first.
        /// </summary>
        public void Start(string dialogTitle, RxParameterInfo parameter)
        {
            this.Parameter = parameter;
            this.EtValue.Text = this.Parameter.Data.Value;
            this.TvTitle.Text = dialogTitle;

            Show();

            // Moves the cursor after the loaded text, e.g. a value of "12.5" puts it at position
            // 4. This step is skipped when there is no value to measure.
            if (ObjectExtensions.IsNotNullOrEmpty(Parameter.Data.Value))
            {
                this.EtValue.SetSelection(Parameter.Data.Value.Length);
            }
        }

        private void Show()
        {
            this.activity.RunOnUiThread(() =>
            {
                // A second Start while the dialog is open still replaces the title and text, but
                // leaves the buttons and the input type as they were.
                if (this.dialog.IsShowing)
                    return;

                this.BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());

                if (Model.HasHelpText(Parameter))
                    BtnHelpText.Visibility = ViewStates.Visible;
                else 
                    BtnHelpText.Visibility = ViewStates.Invisible;

                // Outside Full state the error button keeps whatever visibility it had before.
                // Hide resets it to Invisible on each dismissal.
                if (Model.State == ConfigurationState.Full)
                {
                    if (Model.HasErrorText(Parameter))
                        BtnError.Visibility = ViewStates.Visible;
                    else
                        BtnError.Visibility = ViewStates.Invisible;
                }

                dialog.Show();

                this.EtValue.RequestFocus();
                this.EtValue.InputType = DialogDelegate.InputType();

                // The keyboard request runs 100 ms later from the view's message queue, after the
                // dialog has been shown and focus has been requested.
                this.EtValue.PostDelayed(() =>
                {
                    this.imm.ShowSoftInput(this.EtValue, 0);
                }, 100);
            });
        }


        private void OnSubmitClicked()
        {
            // Passes the raw text without validating it here. In Full state, a failed check blocks
            // this path by disabling the Submit button, and the Send action checks HasErrorText
            // itself.
            DialogDelegate.Submit(Parameter.Id, EtValue.Text);
            this.toolTipsManager.FindAndDismiss(this.BtnError);
            Hide();
        }

        private void OnCancelClicked()
        {
            this.toolTipsManager.FindAndDismiss(this.BtnError);
            Hide();
            DialogDelegate.Cancel();
        }

        private void Hide()
        {
            this.activity.RunOnUiThread(() =>
            {
                this.imm.HideSoftInputFromWindow(this.EtValue.WindowToken, 0);
                if (dialog.IsShowing)
                {
                    dialog.Dismiss();
                    this.BtnError.Visibility = ViewStates.Invisible;
                }
            });
        }


        private void BuildDialog()
        {
            LayoutInflater inflater = activity.LayoutInflater;
            dialogLayout = inflater.Inflate(Resource.Layout.configurationedittextdialog_layout, null);

            TvTitle = (TextView) dialogLayout.FindViewById(Resource.Id.tvTitle);
            EtValue = (EditText) dialogLayout.FindViewById(Resource.Id.etValue);
            BtnHelpText = (ImageButton) dialogLayout.FindViewById(Resource.Id.btnHelpText);

            RootLayout = (RelativeLayout) dialogLayout.FindViewById(Resource.Id.RootLayout);

            this.BtnHelpText.Visibility = ViewStates.Gone;
            this.BtnHelpText.Click += (sender, e) => ShowHelpText();
            this.BtnCancel = (Button) dialogLayout.FindViewById(Resource.Id.btnCancel);
            this.BtnCancel.Text = Locale.Cancel;
            this.BtnCancel.Click += (sender, e) => OnCancelClicked();
            this.BtnSubmit = (Button)dialogLayout.FindViewById(Resource.Id.btnSubmit);
            this.BtnSubmit.Text = Locale.Submit;
            this.BtnSubmit.Click += (sender, e) => OnSubmitClicked();

            this.BtnError = (ImageButton) dialogLayout.FindViewById(Resource.Id.btnError);
            this.BtnError.Visibility = ViewStates.Invisible;
            this.BtnError.Click += (sender, e) => ShowErrorTooltip();

            this.EtValue.ImeOptions = ImeAction.Send;
            this.EtValue.EditorAction += (sender, e) =>
            {
                // The keyboard's Send key submits only when the Model holds no error text for the
                // parameter; otherwise the key does nothing.
                if (e.ActionId == ImeAction.Send && !Model.HasErrorText(Parameter))
                {
                    OnSubmitClicked();
                }
            };

            this.EtValue.TextChanged += (sender, e) =>
            {
                // Live validation happens only in Full state. In other states the text reaches
                // Submit unchecked.
                if (Model.State == ConfigurationState.Full)
                {
                    CheckError();
                }
            };

            dialog = new Dialog(this.activity);
            dialog.SetContentView(dialogLayout);
            // Not cancelable, so a back press or an outside tap doesn't dismiss it. The only exits
            // are Submit, Cancel, Send and the help button.
            dialog.SetCancelable(false);
        }

        /// <summary>
        /// Returns true only when the Model reports an error for the current text. Success and
        /// every caught exception return false.
        /// </summary>
        bool CheckError()
        {
            try
            {
                bool stateChanged = Model.PrepareWritingParameter(this.Parameter.Id, this.EtValue.Text);

                if (Model.HasErrorText(this.Parameter))
                {
                    string errorText = Model.GetErrorText(this.Parameter);

                    // A new tooltip anchored on BtnError inside RootLayout is built for each
                    // failure, so its text always matches the latest error.
                    ToolTip.Builder builder = new ToolTip.Builder(this.activity, BtnError, RootLayout, errorText, 0);
                    builder.SetBackgroundColor("#FF0000".ToColor());
                    builder.SetAlign(1);

                    errorTooltip = builder.Build();

                    if (Model.State == ConfigurationState.Full)
                    {
                        this.BtnSubmit.Enabled = false;
                        this.BtnSubmit.SetTextColor(Android.Graphics.Color.Gray);
                    }

                    this.BtnError.Visibility = ViewStates.Visible;
                    ShowErrorTooltip();
                    return true;
                }

                this.BtnError.Visibility = ViewStates.Invisible;

                if (Model.State == ConfigurationState.Full)
                {
                    this.BtnSubmit.Enabled = true;
                    this.BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());
                }

                this.toolTipsManager.FindAndDismiss(this.BtnError);
            }
            catch (System.ArgumentException)
            {
                // An ArgumentException drops the character before the cursor, e.g. "12x" with the
                // cursor at 3 becomes "12" with the cursor at 2. Setting Text fires TextChanged
                // again, so the shortened text is validated anew.
                int cursor = this.EtValue.SelectionStart;
                if (cursor > 0 && cursor <= this.EtValue.Text.Length)
                {
                    this.EtValue.Text = this.EtValue.Text.Remove(cursor - 1, 1);
                    this.EtValue.SetSelection(Math.Min(cursor - 1, this.EtValue.Text.Length));
                }
            }
            catch (Exception e)
            {
                // Any other failure is shown to the user as a message, and the dialog stays open.
                FactoryFacade.Factory.Messages.ShowError(e.Message);
            }

            return false;
        }

        void ShowErrorTooltip()
        {
            this.toolTipsManager.Show(this.errorTooltip);
        }

        void ShowHelpText()
        {
            // Cancels first, so the dialog is closed and the delegate notified before subscribers
            // receive the parameter.
            this.OnCancelClicked();
            this.showParameterHelpTextSubject?.OnNext(this.Parameter);
        }
    }
}
