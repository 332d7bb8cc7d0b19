/*
 * Runs a wizard step that reads a compressor serial number from a CODE_128 barcode using a ZXing
 * camera surface, with a torch toggle and a button to go on to manual entry. The scanner and its
 * options are built in OnCreate, so they exist before the view or the resume logic uses them. The
 * camera view is attached to the layout 300 ms after the view is created, and only if camera
 * permission is granted; otherwise a black placeholder stays visible. Each scan result pauses
 * analysis and checks the text with the view model. An invalid code opens a blocking dialog whose
 * button resumes analysis. A valid code stops scanning and jumps the wizard to step 2.
 */
namespace teldetor.Droid
{
    using Android;
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Support.V4.Content;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using teldetor.Domain;
    using teldetor.Services.Localization;
    using teldetor.ViewModels;
    using System;
    using System.Threading.Tasks;
    using ZXing.Mobile;

    public class ScanCompressorBarcodeFragment : WizardStepFragment
    {
        #region Objects
        private View RootView;

        private TextView TvOrderNumber;
        private TextView TvScanCompressor;
        private TextView TvScanOptions;
        private ImageView IvFlashlight;
        private CardView CvFlashlight;
        private TextView TvScanQR;
        private Button BtnScanBarcode, BtnEnterSerialNumber;

        private ImageView IvBackground;
        private RelativeLayout RlScanner;
        RelativeLayout.LayoutParams layoutParams;
        ZXingSurfaceView Scanner;
        ZxingOverlayView OverlayView;
        MobileBarcodeScanningOptions scanningOptions;
        AlertDialog invalidBarcodeDialog;
        #endregion
        #region Properties

        private ScanCompressorBarcodeViewModel ViewModel => Model as ScanCompressorBarcodeViewModel;
        /// <summary>
        /// Checked each time it is read, so a permission granted after the fragment was created is
        /// seen by the delayed attach in OnCreateView.
        /// </summary>
        bool PermissionGranted => ContextCompat.CheckSelfPermission(Context, Manifest.Permission.Camera) == Permission.Granted;


        #endregion

        #region Lifecycle
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Activity is available here because the fragment is attached, and the scanner views
            // need it as their context.
            InitScanner();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            RootView = inflater.Inflate(Resource.Layout.ScanCompressorBarcodeFragment, container, false);
            // The posted action can only run after this method returns on the UI thread, so Init
            // has already assigned IvBackground and RlScanner by then. Views are added on the UI
            // thread as Android requires.
            Task.Run(async () =>
            {
                await Task.Delay(300);
                Activity.RunOnUiThread(() =>
                {
                    if (PermissionGranted)
                    {
                        IvBackground.Visibility = ViewStates.Invisible;
                        AddScannerToView();
                    }
                });
            });

            Init();
            return RootView;
        }

        /// <summary>
        /// A scanner whose IsAnalyzing is true is started with OnScanResult as its callback and the
        /// shared options; otherwise analysis paused by OnPause or by a scan result is resumed.
        /// </summary>
        public override void OnResume()
        {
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

        public override void OnPause()
        {
            // Stops frame analysis while the fragment is off screen; OnResume undoes this.
            Scanner.PauseAnalysis();
            base.OnPause();
        }


        public override void OnDestroy()
        {
            Unsubscribe();
            base.OnDestroy();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Both views share match-parent params. The overlay is added second, so RelativeLayout
        /// draws it over the camera surface.
        /// </summary>
        private void AddScannerToView()
        {
            RlScanner.AddView(Scanner, layoutParams);
            RlScanner.AddView(OverlayView, layoutParams);
        }

        private void Init()
        {
            BtnScanBarcode = RootView.FindViewById<Button>(Resource.Id.btn_scan_barcode);
            // Scanning runs from the live preview, so the manual scan button is hidden.
            BtnScanBarcode.Visibility = ViewStates.Gone;
            TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.tv_order_number);
            TvOrderNumber.Text = ViewModel.OrderNumber.ToString();
            TvScanOptions = RootView.FindViewById<TextView>(Resource.Id.tv_scan_options);
            TvScanOptions.Text = Locale.NoLuckScanning;
            BtnEnterSerialNumber = RootView.FindViewById<Button>(Resource.Id.btn_enter_sn);
            BtnEnterSerialNumber.Text = Locale.EnterSerialNumber;
            BtnEnterSerialNumber.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
            BtnEnterSerialNumber.Click += OnEnterSerialNumberClicked;
            TvScanCompressor = RootView.FindViewById<TextView>(Resource.Id.tv_scan_compressor);
            TvScanQR = RootView.FindViewById<TextView>(Resource.Id.tv_scan_qr);
            TvScanCompressor.Text = Locale.ScanCompressor;
            TvScanQR.Text = Locale.ScanBarcodeOnCompressor;
            TvScanCompressor.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
            TvScanQR.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
            IvFlashlight = RootView.FindViewById<ImageView>(Resource.Id.iv_flashlight);
            CvFlashlight = RootView.FindViewById<CardView>(Resource.Id.card_flashlight);

            CvFlashlight.Click += BtnFlashlight_Click;
            RlScanner = RootView.FindViewById<RelativeLayout>(Resource.Id.rl_scanner);
            IvBackground = RootView.FindViewById<ImageView>(Resource.Id.iv_background);
            IvBackground.SetImageResource(Resource.Drawable.black_placeholder);
        }

        /// <summary>
        /// Called from OnDestroy; stops the camera and detaches the click handlers added in Init.
        /// </summary>
        private void Unsubscribe()
        {
            Scanner.StopScanning();
            BtnEnterSerialNumber.Click -= OnEnterSerialNumberClicked;
            CvFlashlight.Click -= BtnFlashlight_Click;
        }
        private void OnEnterSerialNumberClicked(object sender, EventArgs e)
        {
            // Moves on without storing a serial, leaving the next step to collect it by hand.
            Model.WizardModel.ActivateNextStep();
        }

        private void BtnFlashlight_Click(object sender, EventArgs e)
        {
            Scanner.ToggleTorch();
            // The icon is chosen from IsTorchOn after the toggle, so it matches the torch's real
            // state.
            IvFlashlight.SetImageResource(Scanner.IsTorchOn ? Resource.Drawable.ic_flash_on_white : Resource.Drawable.ic_flash_off_white);
        }
        #endregion

        #region Configuration
        private void InitScanner()
        {
            // Only CODE_128 is decoded. Delays of 1 ms between scans and between frames keep
            // analysis nearly continuous.
            scanningOptions = new MobileBarcodeScanningOptions()
            {
                PossibleFormats = new System.Collections.Generic.List<ZXing.BarcodeFormat>() { ZXing.BarcodeFormat.CODE_128 },
                DelayBetweenContinuousScans = 1,
                DelayBetweenAnalyzingFrames = 1,
            };
            layoutParams = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
            Scanner = new ZXingSurfaceView(Activity, scanningOptions);
            Scanner.AutoFocus();
            OverlayView = new ZxingOverlayView(Activity);
            // Clears the overlay's default top and bottom captions.
            OverlayView.TopText = OverlayView.BottomText = string.Empty;
        }
        #endregion

        #region Scanner

        /// <summary>
        /// Analysis is paused first so no further results arrive while this one is handled. The
        /// dialog is built through RunOnUiThread because the callback can come from a scanning
        /// thread. For a valid code, scanning stops and the code waits one second before storing
        /// the serial and activating step 2. Any exception, including one after the await, is shown
        /// as text and analysis resumes.
        /// </summary>
        private async void OnScanResult(ZXing.Result result)
        {
            try
            {
                Scanner.PauseAnalysis();
                if (!ViewModel.IsValid(result.Text))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        AlertDialog.Builder dialog = new AlertDialog.Builder(Context);
                        dialog.SetTitle(Locale.InvalidBarcode)
                        .SetMessage(Locale.BarcodeIsInvalid)
                        .SetPositiveButton(Locale.Cancel.ToUpper(), OnDismissDialogClicked)
                        .SetCancelable(false);
                        // Kept in a field so OnDismissDialogClicked can dismiss it.
                        invalidBarcodeDialog = dialog.Create();
                        invalidBarcodeDialog.Show();
                    });
                }
                else
                {
                    Scanner.StopScanning();
                    await Task.Delay(1000);
                    ViewModel.SetSerialNumber(result.Text);
                    Model.WizardModel.ActivateStep(2);
                }
            }
            catch (Exception e)
            {
                Factory.Messages.ShowError(e.ToString());
                Scanner.ResumeAnalysis();
            }
        }

        private void OnDismissDialogClicked(object sender, EventArgs e)
        {
            // The field stays null until the first invalid barcode, hence the null-conditional
            // call.
            invalidBarcodeDialog?.Dismiss();
            Scanner.ResumeAnalysis();
        }

        #endregion
    }
}
