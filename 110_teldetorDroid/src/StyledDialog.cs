/*
 * Wraps one reusable Android dialog with a title, a message and cancel and submit buttons, built
 * once from an inflated layout when the instance is created. Each Show overload stores its
 * arguments, writes them to the views, and sets button visibility and cancelability. Some
 * overloads also recolor the buttons. The dialog is then shown if it is not already visible, so
 * calling Show on an open dialog updates it in place. Button clicks call the delegate first and
 * then dismiss.
 */
namespace teldetor.Droid
{
    using Android.Widget;
    using CALMENO.Mobile.Services;
    using CC.Utilities;
    using System;

    public class StyledDialog
    {
        /// <summary>
        /// Held weakly so the dialog does not keep its delegate alive; once the target is collected
        /// the getter returns null.
        /// </summary>
        private WeakReference<IDialogDelegate> dialogDelegate;
        public IDialogDelegate DialogDelegate
        {
            get
            {
                if (dialogDelegate.TryGetTarget(out var target))
                {
                    return target;
                }
                return null;
            }
            set
            {
                dialogDelegate = new WeakReference<IDialogDelegate>(value);
            }
        }
        /// <summary>
        /// Overwritten by each Show call; nothing in this class reads it.
        /// </summary>
        public string EventId { get; set; }
        /// <summary>
        /// Only the overload that takes a Tag sets it, so the other overloads leave the previous
        /// value.
        /// </summary>
        public string Tag { get; private set; }
        string Title, Message, CancelLabel, SubmitLabel;
        bool hasCancel, isCancelable;

        Android.App.Activity activity;
        Android.App.Dialog dialog;
        Android.Views.View dialogLayout;

        TextView TvTitle, TvMessage;
        Button BtnCancel, BtnSubmit;

        public StyledDialog(Android.App.Activity activity)
        {
            this.activity = activity;
            BuildDialog();
        }

        /// <summary>
        /// Leaves Tag and button colors untouched, so colors set by an earlier colored Show stay on
        /// the reused buttons.
        /// </summary>
        public void Show(string EventId, string Title = null, string Message = null, string CancelLabel = null, string SubmitLabel = null, bool hasCancelButton = true, bool isCancelable = true)
        {
            this.Title = Title;
            this.Message = Message;
            this.CancelLabel = CancelLabel;
            this.SubmitLabel = SubmitLabel;
            this.hasCancel = hasCancelButton;
            this.isCancelable = isCancelable;
            this.EventId = EventId;
            SetLabelsOnFields();
            SetVisibilityOnFields();
            // An open dialog keeps showing, with the new labels and visibility already applied
            // above.
            if (dialog.IsShowing)
                return;
            dialog.Show();
        }
        /// <summary>
        /// submitBtnColor is required here, while cancelBtnColor defaults to empty and is then
        /// skipped. If ParseColor rejects a color, the exception leaves the labels updated but the
        /// dialog not shown, because Show comes after the color steps.
        /// </summary>
        public void Show(string EventId, string Title, string Message, string CancelLabel, string SubmitLabel, bool hasCancelButton, bool isCancelable, string submitBtnColor, string cancelBtnColor = "")
        {
            this.Title = Title;
            this.Message = Message;
            this.CancelLabel = CancelLabel;
            this.SubmitLabel = SubmitLabel;
            this.hasCancel = hasCancelButton;
            this.isCancelable = isCancelable;
            this.EventId = EventId;
            SetLabelsOnFields();
            SetVisibilityOnFields();
            if (submitBtnColor.IsNotNullOrEmpty())
            {
                try
                {
                    Android.Graphics.Color submitColor = Android.Graphics.Color.ParseColor(submitBtnColor);
                    BtnSubmit.SetTextColor(submitColor);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            if (cancelBtnColor.IsNotNullOrEmpty())
            {
                try
                {
                    Android.Graphics.Color cancelColor = Android.Graphics.Color.ParseColor(cancelBtnColor);
                    BtnCancel.SetTextColor(cancelColor);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            if (dialog.IsShowing)
                return;
            dialog.Show();
        }
        /// <summary>
        /// Same steps as the color overload, plus storing Tag. Both colors default to empty
        /// strings, which leaves the buttons' current colors.
        /// </summary>
        public void Show(string EventId, string Tag, string Title = null, string Message = null, string CancelLabel = null, string SubmitLabel = null, bool hasCancelButton = true, bool isCancelable = true, string submitBtnColor = "", string cancelBtnColor = "")
        {
            this.Title = Title;
            this.Message = Message;
            this.CancelLabel = CancelLabel;
            this.SubmitLabel = SubmitLabel;
            this.hasCancel = hasCancelButton;
            this.isCancelable = isCancelable;
            this.EventId = EventId;
            this.Tag = Tag;
            SetLabelsOnFields();
            SetVisibilityOnFields();
            if (submitBtnColor.IsNotNullOrEmpty())
            {
                try
                {
                    Android.Graphics.Color submitColor = Android.Graphics.Color.ParseColor(submitBtnColor);
                    BtnSubmit.SetTextColor(submitColor);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            if (cancelBtnColor.IsNotNullOrEmpty())
            {
                try
                {
                    Android.Graphics.Color cancelColor = Android.Graphics.Color.ParseColor(cancelBtnColor);
                    BtnCancel.SetTextColor(cancelColor);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            if (dialog.IsShowing)
                return;
            dialog.Show();
        }
        public void Dismiss()
        {
            dialog.Dismiss();
        }

        /// <summary>
        /// The delegate is told before the dialog closes.
        /// </summary>
        void OnCancelClicked(object sender, EventArgs ea)
        {
            DialogDelegate.Cancel();
            dialog.Dismiss();
        }

        void OnSubmitClicked(object sender, EventArgs ea)
        {
            DialogDelegate.Submit();
            dialog.Dismiss();
        }

        /// <summary>
        /// The button click handlers are attached once here. Every later Show reuses these same
        /// views.
        /// </summary>
        void BuildDialog()
        {
            Android.Views.LayoutInflater inflater = activity.LayoutInflater;
            dialogLayout = inflater.Inflate(Resource.Layout.youtube_dialog, null);
            TvTitle = dialogLayout.FindViewById<TextView>(Resource.Id.tv_dialog_title);
            TvMessage = dialogLayout.FindViewById<TextView>(Resource.Id.tv_dialog_message);
            BtnCancel = dialogLayout.FindViewById<Button>(Resource.Id.btn_negative_action);
            BtnCancel.Click += OnCancelClicked;
            BtnSubmit = dialogLayout.FindViewById<Button>(Resource.Id.btn_positive_action);
            BtnSubmit.Click += OnSubmitClicked;
            dialog = new Android.App.Dialog(activity);
            dialog.SetContentView(dialogLayout);
            // Runs in the constructor while isCancelable still has its default of false; each Show
            // call applies its isCancelable argument through SetVisibilityOnFields.
            dialog.SetCancelable(isCancelable);
        }

        /// <summary>
        /// Restores default flags and blanks all four texts. Visibility and cancelability only
        /// change at the next SetVisibilityOnFields.
        /// </summary>
        void ResetValues()
        {
            Title = string.Empty;
            Message = string.Empty;
            SubmitLabel = string.Empty;
            CancelLabel = string.Empty;
            hasCancel = true;
            isCancelable = true;
            TvTitle.Text = string.Empty;
            TvMessage.Text = string.Empty;
            BtnSubmit.Text = string.Empty;
            BtnCancel.Text = string.Empty;
        }

        /// <summary>
        /// A null or empty value leaves the view's previous text. Example: Show with SubmitLabel
        /// "OK" followed by Show with no SubmitLabel keeps "OK" on the button.
        /// </summary>
        void SetLabelsOnFields()
        {
            if (Title.IsNotNullOrEmpty())
            {
                TvTitle.Text = Title;
            }
            if (Message.IsNotNullOrEmpty())
            {
                TvMessage.Text = Message;
            }
            if (SubmitLabel.IsNotNullOrEmpty())
            {
                BtnSubmit.Text = SubmitLabel;
            }
            if (CancelLabel.IsNotNullOrEmpty())
            {
                BtnCancel.Text = CancelLabel;
            }
        }

        /// <summary>
        /// Visibility of the title and message follows whether a value was given in this call, not
        /// whether the view still holds old text. The submit button's visibility is never changed
        /// here.
        /// </summary>
        void SetVisibilityOnFields()
        {
            BtnCancel.Visibility = hasCancel.ToInvisibleViewState();
            dialog.SetCancelable(isCancelable);
            TvTitle.Visibility = Title.IsNotNullOrEmpty().ToViewState();
            TvMessage.Visibility = Message.IsNotNullOrEmpty().ToInvisibleViewState();
        }
    }
}
