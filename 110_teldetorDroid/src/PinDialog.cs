/*
 * Collects a four-digit device PIN in a modal dialog, then either checks it through an unlock
 * delegate or hands it back to the caller. StartAndWait stores the two flags, creates a completion
 * source and calls Start, which skips the dialog when the delegate reports the device as unlocked.
 * An EditText receives the digits, and each text change stores them in pinNumberCache and reveals
 * one dot per digit. The fourth digit triggers SubmitPin. Success completes the awaited task and
 * raises BluetoothUnlocked, a wrong PIN vibrates, shakes and clears the input, and Cancel cancels
 * the task.
 */
namespace teldetor.Droid
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Android.App;
    using Android.Content;
    using Android.Content.Res;
    using Android.Runtime;
    using Android.Views;
    using Android.Views.Animations;
    using Android.Views.InputMethods;
    using Android.Widget;
    using teldetor.Services;
    using teldetor.Services.Localization;
    using teldetor.Droid.Utils;

    public class PinDialog : Java.Lang.Object, View.IOnKeyListener
    {
        /// <summary>
        /// Raised on each successful finish: when Start finds the device unlocked, when the
        /// delegate accepts the PIN, or when the PIN is returned unchecked.
        /// </summary>
        public event EventHandler BluetoothUnlocked;

        private WeakReference<IPinDialogDelegate> unlockDelegate;
        public IPinDialogDelegate UnlockDelegate
        {
            // Reads as null if UnlockDelegate was never assigned, because the WeakReference field
            // is still null.
            get => unlockDelegate != null && unlockDelegate.TryGetTarget(out var @delegate) ? @delegate : null;
            set => this.unlockDelegate = new WeakReference<IPinDialogDelegate>(value);
        }

        private Animation animShake;
        private Activity activity;
        private Button cancelPinDialog;
        private Dialog dialog;
        private LinearLayout pinNum0;
        private LinearLayout pinNum1;
        private LinearLayout pinNum2;
        private LinearLayout pinNum3;
        public EditText pinInput;
        private InputMethodManager imm;
        private TextView pinTitle;
        private View dialogLayout;

        public bool IsShowing => this.dialog.IsShowing;
        private LinearLayout[] pinFields { get; set; }

        /// <summary>
        /// Created by each StartAndWait. Only the first TrySetResult or TrySetCanceled takes
        /// effect, and later calls are ignored. It stays null when Start is called directly, hence
        /// the null-conditional calls.
        /// </summary>
        private TaskCompletionSource<string> waitingSource { get; set; }

        private Droid.Utils.Vibrations vibrations { get; set; }
        /// <summary>
        /// Defaults to false, so calling Start without StartAndWait shows the dialog without asking
        /// the delegate, unless an earlier StartAndWait left it true.
        /// </summary>
        private bool checkIsLocked { get; set; }
        private bool tryUnlock { get; set; }


        /// <summary>
        /// Leaves activity and dialog unset. Members that show, hide or build the dialog need the
        /// Activity constructor.
        /// </summary>
        public PinDialog() { }

        public PinDialog(Activity activity)
        {
            this.animShake = AnimationUtils.LoadAnimation(activity, Resource.Animation.pinshake);
            this.activity = activity;

            this.imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);

            BuildDialog();
            // Runs after BuildDialog because attaching Click handlers makes the views clickable.
            // This call turns fields 1 to 3 off again and leaves only the first field clickable.
            SetClickable(false);

            vibrations = new teldetor.Droid.Utils.Vibrations(activity);
        }

        public async Task<string> StartAndWait(bool checkIsLocked = true, bool tryUnlock = true)
        {
            this.checkIsLocked = checkIsLocked;
            this.tryUnlock = tryUnlock;
            this.waitingSource = new TaskCompletionSource<string>();
            await Start(); 
            // Resolves with an empty string after an unlock, or with the entered PIN when
            // tryUnlock is false. After Cancel, this await throws TaskCanceledException.
            var result = await this.waitingSource.Task;   
            return result;     
        }

        public async Task<PinDialog> Start()
        {
            var locked = true;
            //Check if Bluetooth is locked
            if(UnlockDelegate != null && this.checkIsLocked){
               var isLocked = await UnlockDelegate?.IsLocked();
               locked = isLocked;
            }

            // Stays true when there is no delegate or checkIsLocked is false, so in those cases
            // the dialog is shown.
            if (locked)
            {
                Show();
                Init();
            }
            else
            {
                Hide();
                waitingSource?.TrySetResult(""); 
                BluetoothUnlocked?.Invoke(this, new EventArgs());
            }

            return this;
        }

        public void Init()
        {
            // Clearing the text fires OnTextChange with empty text, which hides all four dots.
            ResetDialogValues();
            this.RefocusPinField();
        }

        private async Task SubmitPin(){

            // The fields stay disabled until Init re-enables them, either after a wrong PIN here
            // or on the next Start.
            this.SetEnabled(false);
            
            if(this.tryUnlock)
            {
                // UnlockDelegate must be set whenever tryUnlock is true.
                bool correct = await UnlockDelegate.Unlock(pinNumberCache);
                if (correct)
                {
                    Hide();
                    waitingSource?.TrySetResult("");
                    BluetoothUnlocked?.Invoke(this, new EventArgs());
                }
                else
                {
                    this.vibrations.PlayWeakBoomThenStrongBoom();
                    StartShaking();
                    Init();
                }
            }
            else
            {
                Hide();
                // Without unlocking, the four digits themselves become the awaited result.
                waitingSource?.TrySetResult(pinNumberCache);
                BluetoothUnlocked?.Invoke(this, new EventArgs());
            }
        }

        public void Show()
        {
            activity.RunOnUiThread(() =>
            {
                if (!dialog.IsShowing)
                    dialog.Show();
            });
        }

        public void Hide()
        {
            this.activity.RunOnUiThread(() =>
            {
                if (dialog.IsShowing)
                {
                    this.imm.HideSoftInputFromWindow(this.dialogLayout.WindowToken, 0);
                    dialog.Dismiss();
                }
            });
        }

        public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Returning false leaves every key event unconsumed, so the EditText handles it as
            // usual.
            return false;
        }

        void OnCancelDialogClicked(object sender, EventArgs e)
        {
            activity.RunOnUiThread(() => {
                this.imm.HideSoftInputFromWindow(this.dialogLayout.WindowToken, 0);
                dialog.Dismiss();
                // Completing as canceled makes the StartAndWait await throw. No event is raised.
                waitingSource?.TrySetCanceled();
            });
        }

        bool CanSubmitPin
        {
            get
            {
                // Only exactly four digits submit, e.g. "123" keeps waiting and "1234" submits.
                return this.pinNumberCache.Length == 4;
            }

        }

        LinearLayout FocusedPinField
        {
            get
            {
                // Valid only while fewer than four digits are entered, because at four the index
                // would be past the end of the array.
                return pinFields[this.pinNumberCache.Length];
            }
        }

        async void OnTextChange(object sender, Android.Text.TextChangedEventArgs ea)
        {
            this.pinNumberCache = ea.Text.ToString();

            for (int i = 0; i < 4; i++)
            {
                // One dot per digit, e.g. the text "37" shows fields 0 and 1 and hides fields 2
                // and 3.
                pinFields[i].Visibility = i < ea.Text.Count() ? ViewStates.Visible : ViewStates.Invisible;
            }

            if (this.CanSubmitPin)
            {
                await SubmitPin();
            }
        }

        void OnPinFieldClicked(object sender, EventArgs ea)
        {
            RefocusPinField();
        }

        void BuildDialog()
        {
            this.dialog = new Dialog(this.activity);

            LayoutInflater inflater = activity.LayoutInflater;
            dialogLayout = inflater.Inflate(Resource.Layout.pin_dialog_layout, null);

            this.pinInput = (EditText)dialogLayout.FindViewById(Resource.Id.PinInput);
            this.pinNum0 = (LinearLayout)dialogLayout.FindViewById(Resource.Id.PinNum0);
            this.pinNum1 = (LinearLayout)dialogLayout.FindViewById(Resource.Id.PinNum1);
            this.pinNum2 = (LinearLayout)dialogLayout.FindViewById(Resource.Id.PinNum2);
            this.pinNum3 = (LinearLayout)dialogLayout.FindViewById(Resource.Id.PinNum3);
            this.pinFields = new LinearLayout[]{ pinNum0, pinNum1, pinNum2, pinNum3 };

            this.pinInput.SetOnKeyListener(this);
            this.pinInput.TextChanged += OnTextChange;

            pinFields.Each(pin => {
                pin.Click += OnPinFieldClicked;
            });

            this.pinTitle = (TextView)dialogLayout.FindViewById(Resource.Id.pintitle);
            this.pinTitle.Text = Locale.EnterDevicePin;
            this.cancelPinDialog = (Button)dialogLayout.FindViewById(Resource.Id.btnCancelPinDialog);
            this.cancelPinDialog.Click += OnCancelDialogClicked;

            this.dialog.SetContentView(dialogLayout);
            this.dialog.SetCancelable(false);
        }

        void ResetDialogValues()
        {
            this.pinNumberCache = string.Empty;
            ResetText();
            SetEnabled(true);
        }

        void ResetText()
        {
            this.pinInput.Text = "";
        }

        void SetEnabled(bool enabled)
        {
            pinFields.EachOnUiThread(pin => pin.Enabled = enabled, this.activity);
        }

        void SetClickable(bool clickable)
        {
            pinFields.Skip(1)
            .EachOnUiThread(
                pin => pin.Clickable = clickable, 
                this.activity);
        }

        void StartShaking()
        {
            this.activity.RunOnUiThread(() =>
            {
                this.dialogLayout.StartAnimation(this.animShake);
            });
        }

        string pinNumberCache = string.Empty;

        public void RefocusPinField()
        {
            pinInput.Enabled = true;
            pinInput.RequestFocus();

            pinInput.PostDelayed(() =>
            {
                // The keyboard is requested 100 ms later from the view's queue, after focus has
                // been requested on the input.
                this.imm.ShowSoftInput(this.pinInput, ShowFlags.Implicit);
            }, 100 );
        }
    }
}
