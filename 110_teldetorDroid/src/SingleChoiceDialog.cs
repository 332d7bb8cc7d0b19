/*
 * Lets the user pick one value of a parameter from a list in a modal Android dialog, built once in
 * the constructor and reused. Start loads the parameter's localized choices and preselects the
 * current value. It then subscribes to the parameter's data changes, which rerun validation in the
 * Full state. Tapping a row stores the choice and, in the Full state, passes it to the model
 * through PrepareWritingParameter. Submit, Cancel and the help button all close the dialog through
 * the weakly held delegate; help also emits the parameter on ShowParameterHelpText. Model and
 * DialogDelegate must be assigned before Start.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using CALMENO.Infrastructure;
using CC.Utilities;
using Com.Tomergoldst.Tooltips;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Services;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public partial class SingleChoiceDialog
    {
        private Activity activity;
        private Android.App.Dialog dialog;

        /// <summary>
        /// Held weakly, so the dialog does not keep its delegate alive.
        /// </summary>
        private WeakReference<IConfigurationDialogDelegate> dialogDelegate;
        private View dialogLayout;

        private TextView TvTitle;
        private ListView LvChoices;

        private Button BtnCancel;
        private Button BtnSubmit;
        private RelativeLayout RootLayout;

        private ImageButton BtnHelpText;
        private ImageButton BtnError;

        /// <summary>
        /// Source of ShowParameterHelpText; it emits the shown parameter when the help button is
        /// pressed.
        /// </summary>
        private Subject<RxParameterInfo> showParameterHelpTextSubject = new Subject<RxParameterInfo>();

        private ToolTipsManager toolTipsManager;
        private ToolTip errorTooltip;

        /// <summary>
        /// Replaced on each Start and disposed in Hide, so only the parameter currently shown is
        /// watched.
        /// </summary>
        private System.IDisposable parameterDataSubscription;
        private RxParameterInfo Parameter { get; set; }
        /// <summary>
        /// Value sent on Submit; it stays null when the parameter's current value is not among its
        /// choices and no row has been tapped.
        /// </summary>
        private string NewValue { get; set; }

        public IObservable<RxParameterInfo> ShowParameterHelpText { get => showParameterHelpTextSubject; }

        public ConfigurationViewModel Model
        {
            get; set;
        }

        public IConfigurationDialogDelegate DialogDelegate
        {
            get
            {
                IConfigurationDialogDelegate res;
                // Returns null once the delegate has been garbage-collected. The setter must run
                // before any read, because the read calls TryGetTarget on the field the setter
                // creates.
                if (this.dialogDelegate.TryGetTarget(out res))
                {
                    return res;
                }
                return null;
            }
            set { this.dialogDelegate = new WeakReference<IConfigurationDialogDelegate>(value); }
        }

        public SingleChoiceDialog(Activity activity)
        {
            this.activity = activity;
            // Built once here, so every later Start reuses the same views and the same click
            // handlers.
            this.BuildDialog();
            this.toolTipsManager = new ToolTipsManager();
        }

        public void Start(string dialogTitle, RxParameterInfo parameter)
        { 
            // update choice data
            int ix = parameter.ValueChoices.IndexOf(parameter.Data.Value);
            // Labels keep ValueChoices order, so a list position maps straight back to
            // ValueChoices. Example: choices [A, B, C] with current value B give ix 1 and a
            // starting NewValue of B; if the value is missing, ix is -1 and NewValue null.
            var choices = parameter.ValueChoices.Select(Model.Localize).ToArray();
            var adapter = new ArrayAdapter<string>(this.activity, Android.Resource.Layout.SimpleListItemSingleChoice, choices);
            this.Parameter = parameter;
            this.NewValue = ix >= 0 ? parameter.ValueChoices.ElementAt(ix) : null;

            this.TvTitle.Text = dialogTitle;
            this.LvChoices.Adapter = adapter;
            this.LvChoices.SetItemChecked(ix, true);
            this.LvChoices.SetSelection(ix);

                        #region Update subscription

            // The previous subscription is disposed first, so repeated Starts never leave two
            // listeners validating at once.
            parameterDataSubscription?.Dispose();
            parameterDataSubscription = Parameter?.WhenDataChange.Subscribe(_ =>
            {
                if (Model.State == ConfigurationState.Full)
                {
                    CheckError();
                }
            });

            this.Show();
        }

        #endregion

        private void Show()
        {
            this.activity.RunOnUiThread(() =>
            {
                // If the dialog is already visible, Start has still updated title, list and
                // subscription, but the button visibilities below are not recomputed.
                if (this.dialog.IsShowing)
                {
                    return;
                }


                this.BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());
                

                if (this.Model.HasHelpText(Parameter))
                {
                    this.BtnHelpText.Visibility = ViewStates.Visible;
                }
                else
                {
                    // Invisible keeps the button's space in the layout, unlike the Gone set in
                    // BuildDialog.
                    this.BtnHelpText.Visibility = ViewStates.Invisible;
                }

                // Outside the Full state the error button keeps its earlier visibility, which Hide
                // resets to Invisible.
                if (Model.State == ConfigurationState.Full)
                {
                    if (this.Model.HasErrorText(Parameter))
                    {
                        this.BtnError.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        this.BtnError.Visibility = ViewStates.Invisible;
                    }
                }

                this.dialog.Show();
            });
        }

        private void OnSubmitClicked()
        {
            // NewValue is set to the parameter's current choice on each Start, so submitting
            // without a click keeps that value.
            this.DialogDelegate.Submit(this.Parameter.Id, this.NewValue);
            this.toolTipsManager.FindAndDismiss(this.BtnError);
            this.Hide();
        }

        private void OnCancelClicked()
        {
            this.DialogDelegate.Cancel();
            this.toolTipsManager.FindAndDismiss(this.BtnError);
            this.Hide();
        }

        private void Hide()
        {
            this.activity.RunOnUiThread(() =>
            {
                // The subscription is released before the showing check, so it is dropped even
                // when the dialog was already dismissed.
                this.parameterDataSubscription?.Dispose();
                this.parameterDataSubscription = null;

                if (!this.dialog.IsShowing)
                {
                    return;
                }
                this.dialog.Dismiss();
                this.BtnError.Visibility = ViewStates.Invisible;
            });
        }

        private void BuildDialog()
        {
            var inflater = this.activity.LayoutInflater;
            this.dialogLayout = inflater.Inflate(Resource.Layout.SingleChoiceDialog, null);
            this.TvTitle = this.dialogLayout.FindViewById<TextView>(Resource.Id.SingleChoiceDialog_Title);
            this.LvChoices = this.dialogLayout.FindViewById<ListView>(Resource.Id.SingleChoiceDialog_LvChoices);

            this.BtnHelpText = this.dialogLayout.FindViewById<ImageButton>(Resource.Id.SingleChoiceDialog_HelpText);
            this.BtnHelpText.Visibility = ViewStates.Gone;
            this.BtnHelpText.Click += (sender, e) => 
            {
                this.ShowHelpText();
            };

            this.BtnCancel = this.dialogLayout.FindViewById<Button>(Resource.Id.SingleChoiceDialog_Cancel);
            this.BtnCancel.Text = teldetor.Services.Localization.Locale.Cancel;
            this.BtnCancel.Click += (sender, e) =>
            {
                this.OnCancelClicked();
            };

            this.BtnSubmit = this.dialogLayout.FindViewById<Button>(Resource.Id.SingleChoiceDialog_Submit);
            this.BtnSubmit.Text = teldetor.Services.Localization.Locale.Submit;
            this.BtnSubmit.Click += (sender, e) =>
            {
                this.OnSubmitClicked();
            };

            this.BtnError = this.dialogLayout.FindViewById<ImageButton>(Resource.Id.SingleChoiceDialog_Error);
            this.BtnError.Visibility = ViewStates.Invisible;
            this.BtnError.Click += (sender, e) =>
            {
                ShowErrorTooltip();
            };

            this.RootLayout = this.dialogLayout.FindViewById<RelativeLayout>(Resource.Id.singleChoiceDialog_RootLayout);

            this.LvChoices.ItemClick += (sender, e) =>
            {
                // The position maps to ValueChoices because the adapter was filled from that
                // sequence in the same order; the model is told about the choice only in the Full
                // state.
                this.NewValue = this.Parameter.ValueChoices.ElementAt(e.Position);
                if (Model.State == ConfigurationState.Full)
                {
                    this.Model.PrepareWritingParameter(this.Parameter.Id, this.NewValue);
                }
            };

            this.dialog = new Android.App.Dialog(this.activity);
            this.dialog.SetContentView(this.dialogLayout);
            // Back key and outside touches cannot close the dialog. It closes only through Submit,
            // Cancel or help, and each of them notifies the delegate.
            this.dialog.SetCancelable(false);
        }

        /// <summary>
        /// With error text, a red tooltip is rebuilt from the model's current text and shown at
        /// once, and in the Full state Submit is disabled and greyed. Without error text, the error
        /// button is hidden, Submit is re-enabled in the Full state, and any tooltip is dismissed.
        /// Returns true only when an error is shown; an exception goes to ShowError and gives
        /// false.
        /// </summary>
        private bool CheckError()
        {
            try
            {
                if (this.Model.HasErrorText(Parameter))
                {
                    var errorText = this.Model.GetErrorText(Parameter);
                    var errorTooltipBuilder = new ToolTip.Builder(this.activity, this.BtnError, this.RootLayout, errorText, 0);
                    errorTooltipBuilder.SetBackgroundColor("#FF0000".ToColor());
                    errorTooltipBuilder.SetAlign(ToolTip.AlignCenter);
                    errorTooltip = errorTooltipBuilder.Build();

                    if (Model.State == ConfigurationState.Full)
                    {
                        this.BtnSubmit.Enabled = false;
                        BtnSubmit.SetTextColor(Color.Gray);
                    }
                    
                    this.BtnError.Visibility = ViewStates.Visible;

                    this.ShowErrorTooltip();

                    return true;
                }
                else
                {
                    this.BtnError.Visibility = ViewStates.Invisible;

                    if (Model.State == ConfigurationState.Full)
                    {
                        this.BtnSubmit.Enabled = true;
                        BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());
                    }
                    toolTipsManager.FindAndDismiss(this.BtnError);
                }
            }
            catch (Exception e)
            {
                FactoryFacade.Factory.Messages.ShowError(e.Message, 1000);
            }
            return false;
        }

        private void ShowErrorTooltip()
        {
            // Shows the tooltip most recently built by CheckError.
            this.toolTipsManager.Show(this.errorTooltip);
        }

        private void ShowHelpText()
        { 
            // Cancelling first notifies the delegate and hides the dialog. Parameter is not
            // cleared by Hide, so the value emitted next is still the parameter that was shown.
            this.OnCancelClicked();
            this.showParameterHelpTextSubject?.OnNext(Parameter);

        }

    }
}
