/*
 * Runs a modal three-field form for changing a Bluetooth PIN. The constructor builds the dialog
 * once from a layout, and Show can then be called again and again to refresh the labels and reopen
 * it. Submitting first checks locally that all fields are filled and that the new PIN matches its
 * confirmation. It then awaits the delegate's ChangePin and turns each returned status into a
 * localized error. Errors appear as a tooltip anchored on an error button, which stays visible
 * until a check passes or all three fields are emptied.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CC.Utilities;
using Com.Tomergoldst.Tooltips;
using teldetor.Droid.Services;
using teldetor.Services;
using teldetor.ViewModels;
using CALMENO.Infrastructure;
using teldetor.Services.Localization;

namespace teldetor.Droid
{
    public class ChangeBluetoothPinDialog
    {
        View dialogLayout;
        TextView TvTitle;
        EditText EtCurrentPin, EtNewPin, EtConfirmNewPin;
        Button BtnCancel;
        ImageButton BtnError;
        Button BtnSubmit;
        Dialog dialog;
        InputMethodManager imm;
        /// <summary>
        /// Held weakly, so the dialog does not keep the delegate alive; the owner must keep its own
        /// reference and set it before the user can submit.
        /// </summary>
        WeakReference<IBluetoothUnlockDialogDelegate> dialogDelegate;
        RelativeLayout RootLayout;
        string Title;
        string CancelLabel;
        string SubmitLabel;
        ToolTip errorTooltip;
        ToolTipsManager toolTipsManager;
        /// <summary>
        /// Returns null once the referenced delegate has been collected.
        /// </summary>
        public IBluetoothUnlockDialogDelegate DialogDelegate
        {
            get
            {
                if (dialogDelegate.TryGetTarget(out var target))
                {
                    return target;
                }
                return null;
            }
            set => dialogDelegate = new WeakReference<IBluetoothUnlockDialogDelegate>(value);
        }
        Android.App.Activity activity;
        public ChangeBluetoothPinDialog(Android.App.Activity activity)
        {
            this.activity = activity;
            // Used only to open the soft keyboard after the dialog appears.
            imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            toolTipsManager = new ToolTipsManager();
            BuildDialog();
        }

        /// <summary>
        /// Null or empty arguments leave the current texts in place, because SetLabelsOnFields
        /// skips them; labels from an earlier call therefore persist.
        /// </summary>
        public void Show(string Title = null, string CancelLabel = null, string SubmitLabel = null)
        {
            this.Title = Title;
            this.CancelLabel = CancelLabel;
            this.SubmitLabel = SubmitLabel;
            EtCurrentPin.RequestFocus();
            SetLabelsOnFields();
            // When already showing, the labels and focus are still refreshed, but the dialog is
            // not shown a second time.
            if (dialog.IsShowing)
            {
                return;
            }
            dialog.Show();
            // The keyboard request waits 100 ms, so it runs after dialog.Show has put the dialog
            // on screen.
            EtCurrentPin.PostDelayed(() => imm.ShowSoftInput(EtCurrentPin, 0), 100);

        }


        /// <summary>
        /// Must run before anything touches the view fields; BuildDialog calls it first.
        /// </summary>
        private void InitFields()
        {
            var inflater = activity.LayoutInflater;
            dialogLayout = inflater.Inflate(Resource.Layout._CCDialogChangeBluetoothPin, null);
            RootLayout = dialogLayout.FindViewById<RelativeLayout>(Resource.Id.root_layout);
            TvTitle = dialogLayout.FindViewById<TextView>(Resource.Id.title);
            EtCurrentPin = dialogLayout.FindViewById<EditText>(Resource.Id.current_pin);
            EtNewPin = dialogLayout.FindViewById<EditText>(Resource.Id.new_pin);
            EtConfirmNewPin = dialogLayout.FindViewById<EditText>(Resource.Id.confirm_new_pin);
            BtnCancel = dialogLayout.FindViewById<Button>(Resource.Id.cancelBtn);
            BtnSubmit = dialogLayout.FindViewById<Button>(Resource.Id.btnchangepinbluetooth);
            BtnError = dialogLayout.FindViewById<ImageButton>(Resource.Id.cdialog_btnError);
        }

        private void BuildDialog()
        {
            InitFields();

            EtCurrentPin.Hint = Locale.CurrentPin;
            EtNewPin.Hint = Locale.NewPin;
            EtConfirmNewPin.Hint = Locale.ConfirmNewPin;

            // All three fields share one handler, because it looks at all of them together.
            EtCurrentPin.TextChanged += EtTextChanged;
            EtNewPin.TextChanged += EtTextChanged;
            EtConfirmNewPin.TextChanged += EtTextChanged;
            BtnCancel.Click += OnCancelClicked;
            BtnSubmit.Click += OnSubmitClicked;

            // Stays hidden until ShowError has built a tooltip for it to reopen.
            BtnError.Visibility = ViewStates.Invisible;
            BtnError.Click += (object sender, EventArgs e) =>
            {
                ShowErrorTooltip();
            };

            dialog = new Dialog(activity);
            // Back press and outside touches do not close the dialog; only Cancel or a successful
            // change dismisses it.
            dialog.SetCancelable(false);
            dialog.SetContentView(dialogLayout);
        }

        /// <summary>
        /// Clears the error only when all three fields are empty, so editing a single field leaves
        /// an existing error visible.
        /// </summary>
        void EtTextChanged(object sender, TextChangedEventArgs e)
        {
            if (EtCurrentPin.Text.Length == 0 && EtNewPin.Text.Length == 0 && EtConfirmNewPin.Text.Length == 0)
            {
                BtnError.Visibility = ViewStates.Invisible;
                toolTipsManager.FindAndDismiss(BtnError);
            }
        }

        private async void OnSubmitClicked(object sender, EventArgs e)
        {
            try
            {
                if (!HasError())
                {
                    // Success closes the dialog and each failure status shows its own message. Any
                    // other status leaves the dialog open with no new message.
                    switch (await DialogDelegate.ChangePin(EtCurrentPin.Text, EtNewPin.Text))
                    {
                        case PinChangeStatus.Success:
                            dialog.Dismiss();
                            break;
                        case PinChangeStatus.InvalidLength:
                            ShowError(Locale.PinInvalidLenght);
                            break;
                        case PinChangeStatus.InvalidRange:
                            ShowError(Locale.PinInvalidRange);
                            break;
                        case PinChangeStatus.OldValidationFailed:
                            ShowError(Locale.PinValidationFailed);
                            break;
                        case PinChangeStatus.Failed:
                            ShowError(Locale.OperationError);
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        /// <summary>
        /// Uses the exceptions thrown by PinConditions as validation messages. On success it also
        /// hides any previous error.
        /// </summary>
        private bool HasError()
        {
            try
            {
                PinConditions();
                BtnError.Visibility = ViewStates.Invisible;
                toolTipsManager.FindAndDismiss(BtnError);
                return false;
            }
            catch (Exception e)
            {
                ShowError(e.Message);
                return true;
            }
        }

        /// <summary>
        /// Clear removes earlier tooltips, so only one error shows at a time. The new tooltip is
        /// kept in errorTooltip so the error button can reopen it later.
        /// </summary>
        private void ShowError(string errorText)
        {
            toolTipsManager.Clear();
            ToolTip.Builder builder = new ToolTip.Builder(activity, BtnError, RootLayout, errorText, 0);
            builder.SetBackgroundColor("#FF0000".ToColor());
            builder.SetAlign(1);
            errorTooltip = builder.Build();
            BtnError.Visibility = ViewStates.Visible;
            ShowErrorTooltip();
        }

        /// <summary>
        /// Only checks that the fields are filled and match. Length and range come back as statuses
        /// from ChangePin. Example: new "1234" with confirm "1243" passes the first check and
        /// throws PinInvalidInputs.
        /// </summary>
        private void PinConditions()
        {
            if (EtNewPin.Text.IsNullOrEmpty() || EtConfirmNewPin.Text.IsNullOrEmpty() || EtCurrentPin.Text.IsNullOrEmpty())
            {
                throw new Exception(Locale.PinFormNotCompleted);
            }

            if (EtNewPin.Text != EtConfirmNewPin.Text)
            {
                throw new Exception(Locale.PinInvalidInputs);
            }
        }

        /// <summary>
        /// errorTooltip is null until ShowError has run; the error button becomes visible only
        /// after that.
        /// </summary>
        private void ShowErrorTooltip()
        {
            toolTipsManager.Show(errorTooltip);
        }

        /// <summary>
        /// Emptying the fields fires EtTextChanged. With all three fields empty, that handler hides
        /// the error button and its tooltip.
        /// </summary>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            EtNewPin.Text = string.Empty;
            EtConfirmNewPin.Text = string.Empty;
            EtCurrentPin.Text = string.Empty;
            dialog.Dismiss();
        }

        private void SetLabelsOnFields()
        {
            if (!Title.IsNullOrEmpty())
            {
                TvTitle.Text = Title;
            }
            if (!CancelLabel.IsNullOrEmpty())
            {
                BtnCancel.Text = CancelLabel;
            }
            if (!SubmitLabel.IsNullOrEmpty())
            {
                BtnSubmit.Text = SubmitLabel;
            }
        }

        /// <summary>
        /// Shows the message in the activity's content view, with recolored text allowed to wrap to
        /// six lines.
        /// </summary>
        void ShowSnackbarMessage(string message, int duration = Android.Support.Design.Widget.Snackbar.LengthLong)
        {
            Android.Support.Design.Widget.Snackbar snackbar = Android.Support.Design.Widget.Snackbar.Make(activity.FindViewById(Android.Resource.Id.Content), message, duration);
            TextView snackTextView = snackbar.View.FindViewById<TextView>(Resource.Id.snackbar_text);
            snackTextView.SetTextColor(Android.Graphics.Color.ParseColor("#FFFFFF"));
            snackTextView.SetMaxLines(6);
            snackbar.Show();
        }
    }
}
