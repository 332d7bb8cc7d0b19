/*
 * Lets the user set a parameter's time of day through a 24-hour TimePicker in a modal Android
 * dialog. Each Start inflates a fresh dialog, loads the hour and minute parsed from the
 * parameter's value, and locks rotation to the current orientation family until Hide. Every picker
 * change calls CheckError. CheckError formats the time, passes it to PrepareWritingParameter, and
 * updates the error button, tooltip and Submit state from the model's error text. Submit sends the
 * formatted time to the weakly held delegate; Cancel and help close the dialog and notify it too.
 * Model and DialogDelegate must be set before Start.
 */
using Android.App;
using Android.Content;
using CC.Utilities;
using Ixnemex.ProductSupport.Model.Widget;
using Android.OS;
using System.Reactive.Subjects;
using Android.Widget;
using Android.Views;
using System;
using System.Reactive.Linq;


using System.Reactive.Disposables;
using CALMENO.Infrastructure;
using teldetor.ViewModels;
using System.Diagnostics;
using Com.Tomergoldst.Tooltips;
using Android.Graphics;
using Java.Lang;
using Debug = System.Diagnostics.Debug;
using teldetor.Domain;
using teldetor.Services;

namespace teldetor.Droid
{
    /// <summary>
    /// Derives from Java.Lang.Object so the instance itself can be registered as the TimePicker's
    /// change listener in BuildDialog.
    /// </summary>
    public class TimePickerDialog : Java.Lang.Object, TimePicker.IOnTimeChangedListener
    {
        private Activity activity;
        private Android.App.Dialog dialog;

        /// <summary>
        /// Weak, so the dialog does not keep its delegate alive.
        /// </summary>
        private WeakReference<IConfigurationDialogDelegate> dialogDelegate;
        private View dialogLayout;

        private RelativeLayout RootLayout;

        private Button BtnCancel;
        private Button BtnSubmit;

        private ImageButton BtnHelpText;
        private ImageButton BtnError;

        /// <summary>
        /// Source of ShowParameterHelpText; it emits the parameter when help is requested.
        /// </summary>
        private Subject<RxParameterInfo> showParameterHelpTextSubject = new Subject<RxParameterInfo>();

        private ToolTipsManager toolTipsManager;
        private ToolTip errorTooltip;

        private RxParameterInfo Parameter { get; set; }
        private TimePicker timePicker { get; set; }
        private NumberPicker hourPicker { get; set; }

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
                // Returns null once the delegate has been collected; the setter must have run
                // first, since the field starts out null.
                if (this.dialogDelegate.TryGetTarget(out res))
                {
                    return res;
                }
                return null;
            }
            set { this.dialogDelegate = new WeakReference<IConfigurationDialogDelegate>(value); }
        }

        public TimePickerDialog(Activity activity)
        {
            this.activity = activity;
            // The tooltip manager lasts as long as this object; the dialog and its views are
            // rebuilt on each Start.
            this.toolTipsManager = new ToolTipsManager();
        }

        public void Start(string dialogTitle, RxParameterInfo parameter)
        {           
            // Every Start inflates a new layout and dialog, so the picker, buttons and listener
            // all belong to the latest one.
            this.BuildDialog();
            // Parameter is set before the picker is touched, because the picker's listener calls
            // CheckError, which reads it.
            this.Parameter = parameter;

            // Only hour and minute of the parsed value are used. A value Convert.ToDateTime cannot
            // parse throws here, before anything is shown; a value that parses to 07:30 opens the
            // picker at hour 7, minute 30.
            DateTime time = Convert.ToDateTime(Parameter.Data.Value);

            timePicker.Hour = time.Hour;
            timePicker.Minute = time.Minute;

            // Rotation is held within the current orientation family, landscape or portrait, while
            // the dialog is open; Hide releases it.
            activity.RequestedOrientation = activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape ? Android.Content.PM.ScreenOrientation.SensorLandscape : Android.Content.PM.ScreenOrientation.SensorPortrait;
       
            this.Show();
        }

        private void Show()
        {
            this.activity.RunOnUiThread(() =>
            {
                if (this.dialog.IsShowing)
                {
                    return;
                }

                this.BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());

                if (this.Model.HasHelpText(this.Parameter))
                {
                    this.BtnHelpText.Visibility = ViewStates.Visible;
                }
                else
                {
                    this.BtnHelpText.Visibility = ViewStates.Invisible;
                }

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

                // Height always wraps the content. Width is 450 dp in landscape, converted to
                // pixels, and wraps the content in portrait, so a landscape dialog is 450 dp wide
                // whatever the screen width.
                var wmlp = dialog.Window.Attributes;
                wmlp.Height = ViewGroup.LayoutParams.WrapContent;
                
                if (activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    int measuredWidth = (int)450f.ConvertDpToPixel(activity);
                    dialog.Window.SetLayout(measuredWidth, wmlp.Height);
                }
                else
                {
                    wmlp.Width = ViewGroup.LayoutParams.WrapContent;
                    dialog.Window.SetLayout(wmlp.Width, wmlp.Height);
                }


                this.dialog.Show();
            });
        }

        private void OnSubmitClicked()
        {            
            // Only hour and minute come from the picker; today's date and zero seconds just
            // complete the DateTime. Picking 18:45 gives today at 18:45:00.
            DateTime dummy = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, timePicker.Hour, timePicker.Minute, 0);


            // The submitted value uses ToSmallTimeString, the same format CheckError validates.
            string newVal = dummy.ToSmallTimeString();
            this.DialogDelegate.Submit(this.Parameter.Id, newVal);

            this.toolTipsManager.FindAndDismiss(this.BtnError);
            this.Hide();
        }

        /// <summary>
        /// Unlike Submit, the delegate is told after Hide has been requested.
        /// </summary>
        private void OnCancelClicked()
        {
            this.toolTipsManager.FindAndDismiss(this.BtnError);
            this.Hide();
            this.DialogDelegate.Cancel();
        }

        private void Hide()
        {
            this.activity.RunOnUiThread(() =>
            {
                if (!this.dialog.IsShowing)
                {
                    return;
                }
                this.dialog.Dismiss();
                this.BtnError.Visibility = ViewStates.Invisible;
                // Orientation is released only when a showing dialog is dismissed, which undoes
                // the lock set in Start.
                this.activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Unspecified;
            });
        }

        private void BuildDialog()
        {
            var inflater = this.activity.LayoutInflater;
            this.dialogLayout = inflater.Inflate(Resource.Layout.TimePickerDialog, null);
            this.RootLayout = this.dialogLayout.FindViewById<RelativeLayout>(Resource.Id.timePickerDialog_RootLayout);

            this.timePicker = this.dialogLayout.FindViewById<TimePicker>(Resource.Id.dialog_timepicker_chooser);            
            // The listener is registered before Start sets the hour and minute, and the picker
            // shows a 24-hour clock.
            this.timePicker.SetOnTimeChangedListener(this);
            this.timePicker.SetIs24HourView(true);

            this.BtnHelpText = this.dialogLayout.FindViewById<ImageButton>(Resource.Id.TimePickerDialog_HelpText);
            this.BtnHelpText.Visibility = ViewStates.Gone;
            this.BtnHelpText.Click += (sender, e) =>
            {
                ShowHelpText();
            };

            this.BtnCancel = this.dialogLayout.FindViewById<Button>(Resource.Id.TimePickerDialog_Cancel);
            this.BtnCancel.Text = teldetor.Services.Localization.Locale.Cancel;
            this.BtnCancel.Click += (sender, e) =>
            {
                this.OnCancelClicked();
            };

            this.BtnSubmit = this.dialogLayout.FindViewById<Button>(Resource.Id.TimePickerDialog_Submit);
            this.BtnSubmit.Text = teldetor.Services.Localization.Locale.Submit;
            this.BtnSubmit.Click += (sender, e) =>
            {
                this.OnSubmitClicked();
            };

            this.BtnError = this.dialogLayout.FindViewById<ImageButton>(Resource.Id.TimePickerDialog_Error);
            this.BtnError.Visibility = ViewStates.Invisible;
            this.BtnError.Click += (sender, e) =>
            {
                ShowErrorTooltip();
            };

            this.dialog = new Android.App.Dialog(this.activity);
            this.dialog.SetContentView(this.dialogLayout);
            // Back key and outside touches cannot dismiss it, so Hide, and with it the orientation
            // reset, runs only through Submit, Cancel or help.
            this.dialog.SetCancelable(false);
            
        }

        private void ShowHelpText()
        {
            this.OnCancelClicked();
            // Cancel runs first, notifying the delegate and hiding the dialog; Parameter stays
            // set, so observers receive the parameter that was shown.
            this.showParameterHelpTextSubject?.OnNext(Parameter);
        }

        private void ShowErrorTooltip()
        {
            // Shows the tooltip last built by CheckError.
            this.toolTipsManager.Show(this.errorTooltip);
        }

        /// <summary>
        /// Here PrepareWritingParameter runs in every state, not only Full. It gets the same string
        /// OnSubmitClicked would send, and the model's error text then decides the outcome. With an
        /// error, a red tooltip is rebuilt and shown, Submit is disabled and greyed in the Full
        /// state, and true is returned. Without one, the error button is hidden, Submit is
        /// re-enabled in the Full state, and the tooltip is dismissed. Exceptions go to ShowError
        /// and give false.
        /// </summary>
        private bool CheckError()
        {
            try
            {
                var RelevantTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, timePicker.Hour, timePicker.Minute, 0);

                var valueString = RelevantTime.ToSmallTimeString();

                

                var errorText = this.Model.PrepareWritingParameter(this.Parameter.Id, valueString);
                if (this.Model.HasErrorText(Parameter))
                {
                    var error = this.Model.GetErrorText(Parameter);
                    var errorTooltipBuilder = new ToolTip.Builder(this.activity, this.BtnError, this.RootLayout, error, 0);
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
            catch (System.Exception e)
            {
                FactoryFacade.Factory.Messages.ShowError(e.Message, 1000);
            }
            return false;
        }

        public void OnTimeChanged(TimePicker view, int hourOfDay, int minute)
        {
            // Each change of hour or minute is validated at once, so the error button and Submit
            // state follow the picker.
            this.CheckError();
        }
    }
}
