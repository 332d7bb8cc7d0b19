/*
 * Runs the wizard step that reads an IQ product's serial number, either from a CODE_128 barcode
 * through the ZXing camera surface or typed into a text dialog. The scanner and its overlay are
 * built in OnCreate and only added to the layout after a short delay, and only if camera
 * permission is granted. Analysis is paused while a result, a dialog or a lifecycle pause is being
 * handled, and resumed when the user dismisses or cancels. A valid code from either path is passed
 * to the view model's AddIQProduct, followed by a strong vibration.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using CALMENO.Mobile.Services;
using teldetor.ViewModels;
using ZXing;
using ZXing.Mobile;
using teldetor.Services.Localization;
using Animation = Android.Views.Animations.Animation;

namespace teldetor.Droid
{
    public class ScanIQProductFragment : WizardStepFragment, IEditTextDialogDelegate,
        Animation.IAnimationListener
    {
        private View RootView;
        private TextView TvOrderNumber;
        private TextView TvLabel;
        private TextView TvDetails;
        private ImageView IvFlashlight;
        private CardView CvFlashlight;
        private ImageView IvBackground;
        private RelativeLayout RlScanner;
        private RelativeLayout.LayoutParams layoutParams;
        private ZXing.Mobile.ZXingSurfaceView Scanner;
        private ZxingOverlayView OverlayView;
        private MobileBarcodeScanningOptions scanningOptions;
        private TextView TvHelpText;
        private Button BtnEnterSerial;
        EditTextDialog manualBarcodeDialog;
        AlertDialog invalidBarcodeDialog;
        private ScanIQProductViewModel ViewModel => Model as ScanIQProductViewModel;
        private Utils.Vibrations vibrations { get; set; }
        private bool PermissionGranted { 
            get {
                // Checked each time it is read, so permission granted while the app runs is seen
                // on the next check.
                return Android.Support.V4.Content.ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.Camera) == Permission.Granted;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            //Initialize Scanner
            InitScanner();
            vibrations = new Utils.Vibrations(Activity);
            // The fragment acts as the dialog's delegate, so the dialog calls Submit, Cancel and
            // InputType below.
            manualBarcodeDialog = new EditTextDialog(Activity) { DialogDelegate = this };
        }

        private void InitScanner()
        {
            // Only CODE_128 barcodes are decoded, and both delays are one unit, so frames are
            // analysed almost continuously.
            scanningOptions = new MobileBarcodeScanningOptions()
            {
                PossibleFormats = new System.Collections.Generic.List<BarcodeFormat>()
                {
                    BarcodeFormat.CODE_128
                },
                DelayBetweenAnalyzingFrames = 1,
                DelayBetweenContinuousScans = 1,
                UseNativeScanning = true
            };

            layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.MatchParent);
            Scanner = new ZXingSurfaceView(Activity, scanningOptions);
            // The surface is created once per fragment instance and reused across view recreations
            // and resumes.
            Scanner.AutoFocus();
            OverlayView = new ZxingOverlayView(Activity);
            // Empty overlay texts leave only the overlay's graphics over the camera preview.
            OverlayView.TopText = OverlayView.BottomText = string.Empty;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            
            RootView = inflater.Inflate(Resource.Layout.IqProductScanner, container, false);
                        
            Task.Run(async () =>
            {
                await Task.Delay(300);//To fix black screen bug
                Activity.RunOnUiThread(() =>
                {
                    // Without camera permission the scanner is never added, so the background
                    // image stays visible and only manual entry through the serial-number button
                    // is available.
                    if (PermissionGranted)
                    {
                        IvBackground.Visibility = ViewStates.Invisible;
                        AddScannerToView();
                    }
                });
            });

            // InitCreateView runs synchronously before the delayed UI callback fires, so RlScanner
            // and IvBackground are already assigned when AddScannerToView uses them.
            InitCreateView();
            Subscribe();

            return RootView;
        }

        private void AddScannerToView()
        {
            RlScanner.AddView(Scanner, layoutParams);
            RlScanner.AddView(OverlayView, layoutParams);
        }

        private void InitCreateView()
        {
            TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.IqProductScannerFragment_TvOrderNumber);
            TvOrderNumber.Text = ViewModel.OrderNumber.ToString();
            TvLabel = RootView.FindViewById<TextView>(Resource.Id.IqProductScannerFragment_TvLabel);
            TvLabel.Text = ViewModel.Title;
            TvDetails = RootView.FindViewById<TextView>(Resource.Id.IqProductScannerFragment_TvDetails);
            TvDetails.Text = teldetor.Services.Localization.Locale.ScanIQBarcode;
            TvLabel.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));
            TvDetails.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));

            TvHelpText = RootView.FindViewById<TextView>(Resource.Id.IqProductScannerFragment_tvHelpText);
            TvHelpText.Text = teldetor.Services.Localization.Locale.NoLuckScanning;

            IvFlashlight = RootView.FindViewById<ImageView>(Resource.Id.WizardFragments_IvFlashlight);
            CvFlashlight = RootView.FindViewById<CardView>(Resource.Id.FragmentStep_CvFlashlight);

            BtnEnterSerial = RootView.FindViewById<Button>(Resource.Id.IqProductScannerFragment_BtnEnterSerial);
            BtnEnterSerial.Text = Locale.EnterSerialNumber;
            BtnEnterSerial.SetTextColor(Color.ParseColor(Factory.Config.Theme.navbar_text));

            RlScanner = RootView.FindViewById<RelativeLayout>(Resource.Id.IqProductScannerFragment_RlScanner);
            IvBackground = RootView.FindViewById<ImageView>(Resource.Id.IqProductScannerFragment_IvBackground);
        }

        private void Subscribe()
        {
            CvFlashlight.Click += BtnFlashlight_Click;
            BtnEnterSerial.Click += OnEnterSerialNumberClick;
        }

        public override void OnResume()
        {
            // Starts scanning with OnScanResult as the callback when the scanner reports it is
            // analysing; otherwise it resumes analysis that an earlier pause or dialog had
            // stopped.
            if (Scanner.IsAnalyzing)
            {
                Scanner.StartScanning(OnScanResult, scanningOptions);
            }
            else
            {
                Scanner.ResumeAnalysis();
            }

            base.OnResume();
        }
        
        private async void OnScanResult(ZXing.Result result)
        {
            try
            {

                // Analysis is paused first so no further frames call back while this result is
                // being checked or shown.
                Scanner.PauseAnalysis();
                if (!ViewModel.IsBarcodeValid(result.Text, false))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        //show error message if barcode is not valid
                        var invalidBarcodeDialogBuilder = new AlertDialog.Builder(Context);
                        // The dialog cannot be cancelled by tapping outside it, so its single
                        // button is the only way to dismiss it and resume analysis.
                        invalidBarcodeDialogBuilder.SetTitle(Locale.InvalidBarcode)
                            .SetMessage(Locale.BarcodeIsInvalid)
                            .SetPositiveButton(Locale.Cancel.ToUpper(), OnDismissDialogClicked)
                            .SetCancelable(false);
                        invalidBarcodeDialog = invalidBarcodeDialogBuilder.Create();
                        invalidBarcodeDialog.Show();
                    });
                    return;
                }

                // A valid code stops scanning entirely instead of pausing it, so no second product
                // is read from the same frames.
                Scanner.StopScanning();
                
                // The one-second wait runs before the product is added and the vibration plays.
                await Task.Delay(1000);
                ViewModel.AddIQProduct(result.Text);
                vibrations.PlayStrongBoom();
            }
            catch (Exception ex)
            {
                // On any failure the exception text is shown as an error message, and analysis
                // resumes so the user can try again.
                Factory.Messages.ShowError(ex.ToString(), 1000);
                Scanner.ResumeAnalysis();
            }
        }
        
        public Task<bool> Submit(string value)
        {
            try
            {
                // Passes true where the camera path passes false, so the view model can tell
                // manual entry from a scan.
                if (!ViewModel.IsBarcodeValid(value, true))
                {
                    // A false result is reported back to the dialog for an invalid value or any
                    // exception, and the product is not added.
                    return Task.FromResult(false);
                }
                ViewModel.AddIQProduct(value);
                vibrations.PlayStrongBoom();
                return Task.FromResult(true);
            }
            catch (Exception)
            {
                return Task.FromResult(false);
            }
        }

        private void OnDismissDialogClicked(object sender, EventArgs e)
        {
            invalidBarcodeDialog?.Dismiss();
            // Resumes the analysis that OnScanResult paused before showing this dialog.
            Scanner.ResumeAnalysis();
        }

        public override void OnPause()
        {
            // Pausing analysis here pairs with the ResumeAnalysis branch in OnResume.
            Scanner.PauseAnalysis();
            base.OnPause();
        }

        public override void OnDestroy()
        {
            DisposeFragment();
            base.OnDestroy();
        }

        private void DisposeFragment()
        {
            Unsubscribe();
        }
        
        private void Unsubscribe()
        {
            // Scanning is stopped before the click handlers are detached, so no scan callback runs
            // after the fragment is gone.
            Scanner.StopScanning();
            
            BtnEnterSerial.Click -= OnEnterSerialNumberClick;
            CvFlashlight.Click -= BtnFlashlight_Click;
        }

        private void BtnFlashlight_Click(object sender, EventArgs e)
        {
            Scanner.ToggleTorch();
            // The icon shows the action the next tap performs: flashlight_off while the torch is
            // on, flashlight_on while it is off.
            IvFlashlight.SetImageResource(Scanner.IsTorchOn
                ? Resource.Drawable.flashlight_off
                : Resource.Drawable.flashlight_on);
        }

        private void OnEnterSerialNumberClick(object sender, EventArgs eventArgs)
        {
            // Analysis stays paused while the dialog is open; Submit or Cancel ends that state.
            Scanner.PauseAnalysis();
            manualBarcodeDialog.Start(Locale.EnterSerialNumber, "ABCDEF12345678");
        }

        public Task Cancel()
        {
            // Resumes the analysis paused when the manual-entry dialog was opened.
            Scanner.ResumeAnalysis();
            return Task.FromResult(true);
        }

        public Android.Text.InputTypes InputType()
        {
            return Android.Text.InputTypes.ClassText;
        }

        public override Animation OnCreateAnimation(int transit, bool enter, int nextAnim)
        {
            Animation animation = base.OnCreateAnimation(transit, enter, nextAnim);
            // When the base class supplies no animation but a transition resource was requested,
            // the animation is loaded from that resource so the listener below can still be
            // attached.
            if (animation == null && nextAnim != 0)
            {
               animation = AnimationUtils.LoadAnimation(Activity, nextAnim);
            }
            if (animation != null)
            {
                // The root view is drawn on a hardware layer while the animation runs, and
                // OnAnimationEnd switches it back to no layer.
                RootView.SetLayerType(LayerType.Hardware, null);
                animation.SetAnimationListener(this);
            }
            return animation;
        }

        public void OnAnimationStart(Animation animation)
        {

        }

        public void OnAnimationRepeat(Animation animation)
        {

        }

        public void OnAnimationEnd(Animation animation)
        {
            RootView.SetLayerType(LayerType.None, null);
        }
    }
}
