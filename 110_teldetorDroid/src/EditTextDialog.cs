/*
 * Shows a modal dialog with a single text field. A weakly held delegate chooses the keyboard input
 * type, judges and accepts the text in Submit, and is told of cancellation. Start sets the title
 * and hint and then shows the dialog. Submit, by button or by the keyboard's send action, awaits
 * the delegate and closes the dialog and clears the field only when the delegate returns true.
 * Show and Hide post their work to the UI thread, so both can be called from other threads.
 */
using System;
using Android.App;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Tomergoldst.Tooltips;
using teldetor.Droid.Services;
using teldetor.Services.Localization;
using CALMENO.Infrastructure;
using teldetor.Services;
using CC.Utilities;

namespace teldetor.Droid
{
    public class EditTextDialog
    {
        Android.App.Activity activity;
        Dialog dialog;
        /// <summary>
        /// Weak, so the owner must keep the delegate alive for the dialog's lifetime.
        /// </summary>
        WeakReference<IEditTextDialogDelegate> dialogDelegate;
        View dialogLayout;
        TextView TvTitle;
        EditText EtValue;
        Button BtnCancel, BtnSubmit;
        ImageButton BtnHelpText, BtnError;
        RelativeLayout RootLayout;
        InputMethodManager imm;
        ToolTipsManager toolTipsManager;
        public IEditTextDialogDelegate DialogDelegate
        {
            get
            {
                if (dialogDelegate.TryGetTarget(out var target))
                {
                    return target;
                }
                return null;
            }
            set => dialogDelegate = new WeakReference<IEditTextDialogDelegate>(value);
        }

        public EditTextDialog(Android.App.Activity activity)
        {
            this.activity = activity;
            imm = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);
            toolTipsManager = new ToolTipsManager();
            BuildDialog();
        }

        public void Start(string dialogTitle, string hint)
        {
            EtValue.Hint = hint;
            TvTitle.Text = dialogTitle;
            Show();
        }

        private void Show()
        {
            activity.RunOnUiThread(() =>
            {
                // Makes a second Show a no-op while the dialog is open.
                if (dialog.IsShowing)
                {
                    return;
                }
                // Reapplies the theme color to the submit button on every show.
                BtnSubmit.SetTextColor(FactoryFacade.Factory.Config.Theme.navbar_icons.ToColor());
                dialog.Show();
                // The delegate is asked for the input type on every show, so one dialog can be
                // reused for different kinds of value.
                EtValue.InputType = DialogDelegate.InputType();
                EtValue.PostDelayed(() => imm.ShowSoftInput(EtValue, 0), 100);
            });
        }

        /// <summary>
        /// When Submit returns false, the dialog stays open with the text untouched, so the user
        /// can correct it.
        /// </summary>
        private async void OnSubmitClicked()
        {
            if (await DialogDelegate.Submit(EtValue.Text))
            {
                toolTipsManager.FindAndDismiss(BtnError);
                EtValue.Text = string.Empty;
                Hide();
            }
        }

        /// <summary>
        /// The dialog is hidden before the delegate hears of the cancel.
        /// </summary>
        private void OnCancelClicked()
        {
            toolTipsManager.FindAndDismiss(BtnError);
            Hide();
            DialogDelegate.Cancel();
        }

        /// <summary>
        /// The keyboard is hidden even when the dialog is no longer showing. The error button is
        /// reset only when a real dismiss happens.
        /// </summary>
        private void Hide()
        {
            activity.RunOnUiThread(() =>
            {
                imm.HideSoftInputFromWindow(EtValue.WindowToken, 0);
                if (!dialog.IsShowing)
                {
                    return;
                }
                dialog.Dismiss();
                BtnError.Visibility = ViewStates.Invisible;
            });
        }

        private void BuildDialog()
        {
            var inflater = activity.LayoutInflater;
            dialogLayout = inflater.Inflate(Resource.Layout._CCEditTextDialog, null);
            TvTitle = dialogLayout.FindViewById<TextView>(Resource.Id.title);
            EtValue = dialogLayout.FindViewById<EditText>(Resource.Id.etvalue);
            BtnHelpText = dialogLayout.FindViewById<ImageButton>(Resource.Id.cdialog_btnHelpText);
            RootLayout = dialogLayout.FindViewById<RelativeLayout>(Resource.Id.root_layout);
            // Hidden from the start; if shown, its click runs the same path as Cancel.
            BtnHelpText.Visibility = ViewStates.Gone;
            BtnHelpText.Click += (object sender, EventArgs e) =>
            {
                ShowHelpText();
            };
            BtnCancel = dialogLayout.FindViewById<Button>(Resource.Id.btn_ok);
            BtnCancel.Text = Locale.Cancel;
            BtnCancel.Click += (object sender, EventArgs e) =>
            {
                OnCancelClicked();
            };
            BtnSubmit = dialogLayout.FindViewById<Button>(Resource.Id.cancelBtn);
            BtnSubmit.Text = Locale.Submit;
            BtnSubmit.Click += (object sender, EventArgs e) =>
            {
                OnSubmitClicked();
            };
            BtnError = dialogLayout.FindViewById<ImageButton>(Resource.Id.cdialog_btnError);
            BtnError.Visibility = ViewStates.Invisible;

            // Makes the keyboard's action key send, which the EditorAction handler below treats
            // like the submit button.
            EtValue.ImeOptions = ImeAction.Send;
            EtValue.EditorAction += (object sender, TextView.EditorActionEventArgs e) =>
            {
                if (e.ActionId == ImeAction.Send)
                {
                    OnSubmitClicked();
                }
            };
            EtValue.TextChanged += (object sender, Android.Text.TextChangedEventArgs e) =>
            {
            };
            dialog = new Dialog(activity);
            dialog.SetContentView(dialogLayout);
            // Back press and outside touches do not dismiss the dialog; only Cancel or an accepted
            // submit closes it.
            dialog.SetCancelable(false);
        }

        private void ShowHelpText()
        {
            OnCancelClicked();
        }
    }


}
