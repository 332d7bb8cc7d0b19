/*
 * Drives the editing of device configuration parameters and their transfer to the device, and adds
 * a touch listener that dismisses the soft keyboard. ConfigurationHandler receives item clicks,
 * picks the edit dialog from the parameter's edit mode, and acts as the delegate that those
 * dialogs call back through Submit, Cancel and InputType. In the associated state a submitted
 * value is only prepared in the model; otherwise it is sent to the device at once. Transfer
 * outcomes are turned into snackbars, vibrations and, when recommissioning is needed, a
 * confirmation dialog. The fields currentParameter, isConfiguring and IsTransfering are shared
 * across these calls and gate re-entry.
 */
using Android.App;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CALMENO.Mobile.Logging;
using CALMENO.Mobile.Services;
using CC.OAuth;
using CC.Utilities;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Services;
using teldetor.Domain;
using teldetor.Droid.Utils;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace teldetor.Droid
{
    public class ConfigurationHandler : IConfigurationDialogDelegate
    {
        /// <summary>
        /// Shared with every dialog this handler creates, so they all read and prepare values on
        /// the same model.
        /// </summary>
        ConfigurationViewModel Model;
        Activity activity;
        InputMethodManager imm;
        /// <summary>
        /// Set by OnItemClick and read later by Cancel and HandleTransferResult, so those calls
        /// assume an item has already been clicked.
        /// </summary>
        RxParameterInfo currentParameter { get; set; }

        Vibrations vibrations { get; set; }

        ConfigurationEditTextDialog cfgEditTextDialog;
        SingleChoiceDialog singleChoiceDialog;
        /// <summary>
        /// Created lazily on the first date or time parameter, unlike the edit-text and
        /// single-choice dialogs built in the constructor.
        /// </summary>
        DatePickerDialog datePickerDialog;
        TimePickerDialog timePickerDialog;
        IServiceFactory Factory;
        /// <summary>
        /// Guards against opening a second dialog while one is active; Submit and Cancel reset it
        /// to false.
        /// </summary>
        bool isConfiguring { get; set; } = false;

        /// <summary>
        /// Blocks overlapping transfers; HandleTransferResult clears it for every outcome except
        /// RequiresRecommissioning, which keeps it set until the user answers the dialog.
        /// </summary>
        public bool IsTransfering { get; set; } = false;


        public ConfigurationHandler(ConfigurationViewModel Model, Activity activity, IServiceFactory Factory)
        {
            this.Model = Model;
            this.activity = activity;
            this.Factory = Factory;
            
            imm = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);

            vibrations = new Vibrations(activity);

            singleChoiceDialog = new SingleChoiceDialog(this.activity);
            singleChoiceDialog.Model = Model;
            singleChoiceDialog.DialogDelegate = this;

            cfgEditTextDialog = new ConfigurationEditTextDialog(this.activity);
            cfgEditTextDialog.Model = Model;
            cfgEditTextDialog.DialogDelegate = this;

        }

        /// <summary>
        /// Merges the help-text requests of the edit-text and single-choice dialogs into one stream
        /// for subscribers.
        /// </summary>
        public IObservable<RxParameterInfo> ShowParameterHelpText => Observable.Merge(cfgEditTextDialog.ShowParameterHelpText, singleChoiceDialog.ShowParameterHelpText);

        /// <summary>
        /// Resolves the clicked (section, position) to a parameter and opens the matching editor;
        /// every path returns false.
        /// </summary>
        public async Task<bool> OnItemClick((int section, int position) item)
        {
            // Clearing the current focus first commits or drops any inline edit before a dialog
            // takes over.
            View focusedView = activity.CurrentFocus;
            if (focusedView != null)
            {
                focusedView.ClearFocus();
            }
            currentParameter = Model[item];

            if (!Model.IsValueChangeAllowed(currentParameter))
            {
                Factory.Messages.ShowMessage(Locale.ValueChangeNotAllowed, "");
                return false;
            }

            // In the Full state, a parameter that belongs to an associated group starts a guided
            // setup through the model instead of opening an editor.
            if (Model.IsPartOfAssociatedParameters(currentParameter.Id) && Model.State == ConfigurationState.Full)
            {
                if (!isConfiguring)
                {
                    isConfiguring = false;
                    Model.InitiateSetup(currentParameter);
                }
                return false;
            }

            // A second click while a dialog is open is ignored until Submit or Cancel resets the
            // flag.
            if (isConfiguring)
            {
                return false;
            }

            isConfiguring = true;
            // Enumeration opens a single-choice list, Number and Text share the edit-text dialog,
            // Date opens a date picker, and any other edit mode falls through to the time picker.
            if (currentParameter.EditMode == ParameterEditMode.Enumeration)
            {
                singleChoiceDialog.Start(Model.GetParameterName(item.section, item.position), currentParameter);
            }
            else if (currentParameter.EditMode == ParameterEditMode.Number || currentParameter.EditMode == ParameterEditMode.Text)
            {                
                cfgEditTextDialog.Start(Model.GetParameterName(item.section, item.position), currentParameter);
            }
            else if (currentParameter.EditMode == ParameterEditMode.Date)
            {
                if (datePickerDialog.IsNull())
                {
                    datePickerDialog = new DatePickerDialog(activity);
                    datePickerDialog.Model = Model;
                    datePickerDialog.DialogDelegate = this;
                }

                datePickerDialog.Start(Model.GetParameterName(item.section, item.position), currentParameter);
            }
            else
            {
                if (timePickerDialog.IsNull())
                {
                    timePickerDialog = new TimePickerDialog(activity);
                    timePickerDialog.Model = Model;
                    timePickerDialog.DialogDelegate = this;
                }

                timePickerDialog.Start(Model.GetParameterName(item.section, item.position), currentParameter);
            }

            return false;
        }


        /// <summary>
        /// Dialog delegate callback. Full state always drops the prepared value; in Associated
        /// state the value is kept when the parameter shows error text or is highlighted, so
        /// flagged input stays visible.
        /// </summary>
        public Task Cancel()
        {
            if (Model.State == ConfigurationState.Full)
            {
                Model.ClearPreperedParameter(currentParameter.Id);
            }
            else if (Model.State == ConfigurationState.Associated && !Model.HasErrorText(currentParameter) && !currentParameter.Data.Highlight)
            {
                Model.ClearPreperedParameter(currentParameter.Id);
            }

            isConfiguring = false;
            return Task.FromResult(true);
        }
        /// <summary>
        /// Number parameters get the phone keypad so digits are entered directly; all other modes
        /// use a text keyboard.
        /// </summary>
        public InputTypes InputType()
        {
            if (currentParameter.EditMode != ParameterEditMode.Number)
            {
                return InputTypes.ClassText;
            }
            return InputTypes.ClassPhone;
        }

        /// <summary>
        /// In Associated state the value is only staged so a group can be sent together; in any
        /// other state the pending values are transferred immediately.
        /// </summary>
        public async Task Submit(string parameter, string value)
        {
            if (Model.State == ConfigurationState.Associated)
            {
                PrepareWritingParameter(parameter, value);
            }
            else
            {
                await TransferValues();
            }

            isConfiguring = false;
        }

        /// <summary>
        /// An empty value is accepted because only null is rejected, while the id must be
        /// non-empty; the model's result is passed back.
        /// </summary>
        public bool PrepareWritingParameter(string id, string value)
        {
            if (id.IsNotNullOrEmpty() && value.IsNotNull())
            {
                bool result = Model.PrepareWritingParameter(id, value);
                return result;
            }
            return false;
        }

        /// <summary>
        /// With the default mode a call made while a transfer is running returns at once;
        /// TransferMode.Always bypasses that guard, which the recommissioning dialog relies on.
        /// </summary>
        public async Task TransferValues(TransferMode transferMode = TransferMode.IfValuesChangedFilter)
        {
            try
            {
                if (IsTransfering && transferMode != TransferMode.Always)
                {
                    return;
                }

                IsTransfering = true;

                var transferResult = await Model.TransferValuesToDevice(transferMode);

                System.Console.WriteLine("=====================");
                System.Console.WriteLine("TRANSFER RESULT: " + transferResult);
                System.Console.WriteLine("=====================");

                // Any exception is mapped to a Failed result, so the UI feedback and the
                // IsTransfering reset happen in both paths.
                HandleTransferResult(transferResult);
            }
            catch (Exception ex)
            {
                HandleTransferResult(TransferResult.Failed);
                Factory.Loger.LogException("[TransferValues ExceptionMessage] " + ex.Message + " \n[TransferValues Exception] Exception: ", ex);
                Factory.Loger.LogMessage("[TransferValues Exception message]", ex.Message);
            }
        }

        /// <summary>
        /// Unlike TransferValues, this has no mode that bypasses the running-transfer guard.
        /// </summary>
        public async Task TransferDefaultValues(TransferDefaultMode mode)
        {
            try
            {
                if (IsTransfering)
                {
                    return;
                }

                IsTransfering = true;

                var transferResult = await Model.TransferDefaultValuesToDevice(mode);

                System.Console.WriteLine("=====================");
                System.Console.WriteLine("TRANSFER DEFAULT RESULT: " + transferResult);
                System.Console.WriteLine("=====================");

                HandleTransferResult(transferResult);
            }
            catch (Exception ex)
            {
                HandleTransferResult(TransferResult.Failed);
                Factory.Loger.LogException("[TransferValues ExceptionMessage] " + ex.Message + " \n[TransferValues Exception] Exception: ", ex);
                Factory.Loger.LogMessage("[TransferValues Exception message]", ex.Message);
            }
        }

        /// <summary>
        /// Maps a transfer outcome to user feedback and model cleanup; UI work is posted to the UI
        /// thread because the result may arrive on another thread.
        /// </summary>
        private void HandleTransferResult(TransferResult transferResult)
        {
            // Example: Success sets the flag to false so new transfers may start, while
            // RequiresRecommissioning leaves it true until a dialog button is pressed.
            IsTransfering = transferResult == TransferResult.RequiresRecommissioning;

            switch (transferResult)
            {
                case TransferResult.Failed:
                    // Failures for the parameter with Id "BTPassword", or when no parameter was
                    // clicked, give no snackbar or vibration.
                    if (currentParameter.IsNotNull() && currentParameter.Id != "BTPassword")
                    {
                        activity.RunOnUiThread(() => {
                            ShowSnackbarMessage(Locale.TransferFaild);
                            vibrations.PlayThreeSequentialStrongBooms();

                        });
                    }
                    break;

                //  When Transfer was finished succesfully!
                case TransferResult.Success:
                case TransferResult.PartialSuccess:

                    activity.RunOnUiThread(() => {
                        ShowSnackbarMessage(Locale.TransferSuccessful);
                        vibrations.PlayStrongBoom();  // User vibration for feedback
                    });

                    // After a successful transfer in Associated state, the guided setup is ended
                    // by the model.
                    if (Model.State == ConfigurationState.Associated)
                    {
                        Model.CancelSetup();
                    }
                    break;

                // When Transter was rejected by the device
                case TransferResult.RejectedByDevice:
                    activity.RunOnUiThread(() => {
                        ShowSnackbarMessage(Locale.TransferRejectedByDevice);

                        vibrations.PlayThreeSequentialStrongBooms(); // User vibration for feedback
                    });

                    if (Model.State == ConfigurationState.Associated)
                    {
                        Model.CancelSetup();
                    }
                    // Besides ending the setup, the model's own transferring state is reset after
                    // a rejection.
                    Model.ResetTransferingState();
                    break;

                case TransferResult.RequiresRecommissioning:

                    activity.RunOnUiThread(() => {
                        // Cancel only releases the transfer guard; Continue retries with
                        // TransferMode.Always, which passes the guard still held by this outcome.
                        GenerateDialog(Locale.RecommisionRequired, null,
                            (sender, e) =>
                            {
                                IsTransfering = false;
                            },
                            async (sender, e) =>
                            {
                                await TransferValues(TransferMode.Always);
                            },
                            Locale.Cancel, Locale.Continue).Show();
                    });
                    break;

                // When Transer is NOT allowed becusse the device is in operation
                case TransferResult.RecommissioningNotAllowedWhileSystemIsInOperation:

                    activity.RunOnUiThread(() =>
                    {
                        ShowSnackbarMessage(Locale.TransferNotAllowedWhileSystemIsInOperation);

                        vibrations.PlayThreeSequentialStrongBooms(); // User vibration for feedback

                        if (Model.State == ConfigurationState.Associated)
                        {
                            // Prepared values are discarded before the setup is cancelled, so
                            // nothing staged survives a transfer the device refused while in
                            // operation.
                            Model.ClearPreperedParameters();
                            Model.CancelSetup();
                        }
                    });
                    break;
            }
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Adds a button only when its handler is given, and falls back to the localized Cancel and
        /// OK labels; the caller must call Show on the returned builder.
        /// </summary>
        Android.App.AlertDialog.Builder GenerateDialog(string Title = null, string Message = null,
                                                       EventHandler Cancel = null, EventHandler OK = null,
                                                       string CancelLabel = null, string OKLabel = null)
        {
            AlertDialog.Builder b = new AlertDialog.Builder(activity);

            if (Title.IsNotNull())
            {
                b.SetTitle(Title);
            }

            if (Message.IsNotNull())
            {
                b.SetMessage(Message);
            }

            if (Cancel.IsNotNull())
            {
                b.SetNegativeButton(CancelLabel.IsNotNull() ? CancelLabel : Locale.Cancel, (sender, e) =>
                {
                    Cancel(sender, e);
                });
            }

            if (OK.IsNotNull())
            {
                b.SetPositiveButton(OKLabel.IsNotNull() ? OKLabel : Locale.OK, (sender, e) =>
                {
                    OK(sender, e);
                });
            }

            // Non-cancelable, so back presses and outside taps cannot close the dialog; the user
            // has to choose a button.
            b.SetCancelable(false);

            return b;
        }
        
        /// <summary>
        /// Anchors the snackbar to the activity's content root and restyles its text view to white
        /// with up to six lines, so long localized messages are not cut short.
        /// </summary>
        void ShowSnackbarMessage(string message, int duration = Android.Support.Design.Widget.Snackbar.LengthLong)
        {
            Android.Support.Design.Widget.Snackbar snack = Android.Support.Design.Widget.Snackbar
               .Make(activity.FindViewById(Android.Resource.Id.Content), message, duration);

            TextView txt = snack.View.FindViewById<TextView>(Resource.Id.snackbar_text);
            txt.SetTextColor(Android.Graphics.Color.ParseColor("#FFFFFF"));
            txt.SetMaxLines(6);
            snack.Show();
        }
    }

    /// <summary>
    /// Touch listener that takes the first tap on the list to dismiss the keyboard or drop focus
    /// instead of passing it on.
    /// </summary>
    public class RecyclerViewTouchListener : Java.Lang.Object, View.IOnTouchListener
    {

        Android.Content.Context ctx;
        InputMethodManager imm;

        public RecyclerViewTouchListener(Android.Content.Context ctx)
        {
            this.ctx = ctx;
            imm = (InputMethodManager)ctx.GetSystemService(Android.Content.Context.InputMethodService);
        }


        /// <summary>
        /// Checked in order: a focused EditText with the keyboard up hides the keyboard and clears
        /// focus; any keyboard still up is hidden; a focused TextView just loses focus. Returning
        /// true consumes the touch, so only a tap made with none of these states reaches the list.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {

            View focusedView = v.FindFocus();

            if (focusedView != null && focusedView is EditText && imm.IsAcceptingText)
            {
                imm.HideSoftInputFromWindow(focusedView.WindowToken, 0);
                focusedView.ClearFocus();
                return true;
            }
            else if (imm.IsAcceptingText)
            {
                imm.HideSoftInputFromWindow(v.WindowToken, 0);
                return true;
            }
            else if (focusedView != null && focusedView is TextView)
            {
                focusedView.ClearFocus();
                return true;
            }

            return false;
        }
    }
}
