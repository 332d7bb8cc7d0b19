/*
 * Shows a reusable modal date picker for one configuration parameter and sends the chosen date, as
 * a short date string, to a delegate. The constructor builds the views once and registers this
 * object as the picker's change listener. Start parses the stored value into the picker, locks the
 * screen to its current orientation family and shows the dialog. Every date change runs
 * CheckError, where the Model validates the date and the error button, tooltip and Submit button
 * follow the result. Submit, Cancel and the help button close the dialog through Hide, which
 * releases the orientation lock.
 */
namespace teldetor.Droid
{
    using System;
    using Android.App;
    using Android.Content.Res;
    using Android.Views;
    using Android.Widget;
    using Com.Tomergoldst.Tooltips;
    using teldetor.Services;
    using teldetor.Services.Localization;
    using teldetor.ViewModels;
    using Ixnemex.ProductSupport.Model.Widget;
    using System.Reactive.Subjects;

    /// <summary>
    /// Derives from Java.Lang.Object so it can implement the Java DatePicker.IOnDateChangedListener
    /// interface and be handed to DatePicker.Init.
    /// </summary>
    public class DatePickerDialog : Java.Lang.Object, DatePicker.IOnDateChangedListener
        {
            private Subject<RxParameterInfo> showParameterHelpTextSubject = new Subject<RxParameterInfo>();
            public IObservable<RxParameterInfo> ShowParameterHelpText
            {
                get { return showParameterHelpTextSubject; }
            }
    
            private RxParameterInfo Parameter { get; set; }
            private Activity activity;
            private Dialog dialog;
            private WeakReference<IConfigurationDialogDelegate> dialogDelegate;
            private View dialogLayout;
            private RelativeLayout RootLayout;
            private Button BtnCancel;
            private Button BtnSubmit;
            private ImageButton BtnHelpText;
            private ImageButton BtnError;
            private ToolTipsManager toolTipsManager;
            private ToolTip errorTooltip;
            private DatePicker datePicker { get; set; }
            public ConfigurationViewModel Model { get; set; }

            public IConfigurationDialogDelegate DialogDelegate
            {
                // Throws if the setter never ran, because the WeakReference field is not
                // null-checked. It reads as null once the delegate has been collected.
                get => dialogDelegate.TryGetTarget(out var @delegate) ? @delegate : null;
                set => this.dialogDelegate = new WeakReference<IConfigurationDialogDelegate>(value);
            }

            public DatePickerDialog(Activity activity)
            {
                this.activity = activity;
                this.toolTipsManager = new ToolTipsManager();
                BuildDialog();
            }

            public void Start(string dialogTitle, RxParameterInfo parameter)
            {
                Parameter = parameter;

                // Convert.ToDateTime parses with the current culture, the same culture that
                // ToShortDateString uses on submit, so a date this dialog wrote reads back
                // unchanged. Text it can't parse throws FormatException before the dialog is
                // shown.
                DateTime input = Convert.ToDateTime(parameter.Data.Value);
                this.datePicker.DateTime = input;

                // Locks rotation to the current family: a landscape screen may turn between both
                // landscape directions but not to portrait, and the same holds for portrait. Hide
                // restores Unspecified.
                this.activity.RequestedOrientation = this.activity.Resources.Configuration.Orientation ==
                                                     Orientation.Landscape
                    ? Android.Content.PM.ScreenOrientation.SensorLandscape
                    : Android.Content.PM.ScreenOrientation.SensorPortrait;

                Show();
            }

            private void Show()
            {
                this.activity.RunOnUiThread(() =>
                {
                    if (dialog.IsShowing)
                        return;

                    BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());
                        
                    if (Model.HasHelpText(Parameter))
                        BtnHelpText.Visibility = ViewStates.Visible;
                    else
                        BtnHelpText.Visibility = ViewStates.Invisible;

                    // Outside Full state the error button keeps the visibility it had before. Hide
                    // resets it to Invisible.
                    if (Model.State == ConfigurationState.Full)
                    {
                        if(Model.HasErrorText(Parameter))
                            BtnError.Visibility = ViewStates.Visible;
                        else
                            BtnError.Visibility = ViewStates.Invisible;
                    }

                    var layoutParams = this.dialog.Window.Attributes;
                    // -2 is Android's wrap-content size, so the height follows the content in both
                    // orientations.
                    layoutParams.Height = -2;

                    if (this.activity.Resources.Configuration.Orientation == Orientation.Landscape) {
                        // In landscape the width is fixed at 400 dp converted to pixels. In
                        // portrait the width wraps its content as well.
                        var widthPixel = (int)Units.ConvertDpToPixel(400, this.activity);
                        this.dialog.Window.SetLayout(widthPixel, layoutParams.Height);
                    }else {
                        layoutParams.Width = -2;
                        this.dialog.Window.SetLayout(layoutParams.Width, layoutParams.Height);
                    }

                    dialog.Show();
                } );
            }

            private void OnSubmitClicked()
            {
                // The submitted text is the picker's date in the current culture's short date
                // format, which is the format Start parses back.
                var dateString = datePicker.DateTime.ToShortDateString();

                DialogDelegate.Submit(Parameter.Id, dateString);
                this.toolTipsManager.FindAndDismiss(this.BtnError);
                Hide();
            }

            private void OnCancelClicked()
            {
                this.toolTipsManager.FindAndDismiss(this.BtnError);
                Hide();
                // Cancel reaches the delegate only after Hide has released the orientation lock.
                // Click handlers run on the UI thread, so the hide happens at once.
                DialogDelegate.Cancel();
            }

            private void Hide()
            {
                this.activity.RunOnUiThread(() =>
                {
                    if (dialog.IsShowing)
                    {
                        dialog.Dismiss(); 
                        this.BtnError.Visibility = ViewStates.Invisible; 
                        // Releases the lock set in Start, but only when the dialog was actually
                        // showing.
                        this.activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Unspecified;
                    }
                });
            }

            private void BuildDialog()
            {
                LayoutInflater inflater = activity.LayoutInflater;
                dialogLayout = inflater.Inflate(Resource.Layout.date_picker_dialog_layout, null);
                this.RootLayout = (RelativeLayout) dialogLayout.FindViewById(Resource.Id.RootLayout);

                this.datePicker = (DatePicker) dialogLayout.FindViewById(Resource.Id.DatePicker);
                // The picker shows today's date until Start loads the parameter's value.
                datePicker.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Registers this object as the listener, so OnDateChanged runs on each date
                // change.
                datePicker.Init(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, this);

                this.BtnHelpText = (ImageButton) dialogLayout.FindViewById(Resource.Id.btnHelpText);
                this.BtnHelpText.Visibility = ViewStates.Gone;
                this.BtnHelpText.Click += (sender, e) => ShowHelpText();

                BtnCancel = (Button) dialogLayout.FindViewById(Resource.Id.btnCancel);
                BtnCancel.Text = Locale.Cancel;
                BtnCancel.Click += (sender, e) => OnCancelClicked();
                BtnSubmit = (Button) dialogLayout.FindViewById(Resource.Id.btnSubmit);
                BtnSubmit.Text = Locale.Submit;
                BtnSubmit.Click += (sender, e) => OnSubmitClicked();

                BtnError = (ImageButton) dialogLayout.FindViewById(Resource.Id.btnError);
                BtnError.Visibility = ViewStates.Invisible;
                BtnError.Click += (sender, e) => ShowErrorTooltip();
                
                dialog = new Dialog(this.activity);
                dialog.SetContentView(dialogLayout);
                // Not cancelable: a back press or an outside tap doesn't close it. Submit, Cancel
                // and help are the only exits, and each of them goes through Hide.
                dialog.SetCancelable(false);
            }

            public void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth)
            {
                // Unlike the text dialog, validation runs on every change whatever the Model state
                // is. Only the Submit button toggling inside CheckError depends on Full state.
                CheckError();
            }


            void ShowHelpText()
            {
                // Cancels first, so the dialog closes, the orientation lock is released and the
                // delegate is notified before subscribers get the parameter.
                this.OnCancelClicked();
                this.showParameterHelpTextSubject?.OnNext(this.Parameter);
            }

            void ShowErrorTooltip()
            {
                this.toolTipsManager.Show(this.errorTooltip);
            }

            /// <summary>
            /// Returns true when the Model reports an error for the chosen date. Otherwise it
            /// returns false, including after a caught exception whose message is shown to the
            /// user.
            /// </summary>
            bool CheckError()
            {
                try
                {
                    // The date is validated as the same short date string that Submit would send.
                    bool stateChanged = Model.PrepareWritingParameter(Parameter.Id, datePicker.DateTime.ToShortDateString());

                    if (Model.HasErrorText(Parameter))
                    {
                        string errorText = Model.GetErrorText(Parameter);

                        ToolTip.Builder builder =
                            new ToolTip.Builder(this.activity, BtnError, RootLayout, errorText, 0);
                        builder.SetBackgroundColor("#FF0000".ToColor());
                        builder.SetAlign(0);
                        // Rebuilt on each failure so the tooltip text matches the latest error.
                        // Both ShowErrorTooltip and the error button show this instance.
                        errorTooltip = builder.Build();

                        if (Model.State == ConfigurationState.Full)
                        {
                            BtnSubmit.Enabled = false;
                            BtnSubmit.SetTextColor(Android.Graphics.Color.Gray);
                        }

                        BtnError.Visibility = ViewStates.Visible;
                        ShowErrorTooltip();
                        return true;
                    }

                    BtnError.Visibility = ViewStates.Invisible;

                    if (Model.State == ConfigurationState.Full)
                    {
                        BtnSubmit.Enabled = true;
                        BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());
                    }

                    this.toolTipsManager.FindAndDismiss(this.BtnError);
                }
                catch (Exception e)
                {
                    FactoryFacade.Factory.Messages.ShowError(e.Message);
                }
                return false;
            }
        }
}
