/*
 * Wizard step that scans a compressor's QR code with a live ZXing camera view placed in its
 * layout, sends the text to the view model for validation, and reacts to the view model's
 * validation status stream with dialogs, a Lottie animation, vibration and advancing the wizard.
 * OnCreate builds both dialogs and the scanner view. OnCreateView inflates the layout, finds the
 * views, wires handlers and streams, and adds the scanner after a delay if camera permission is
 * present. OnResume and OnPause start or pause frame analysis, and OnDestroy removes handlers and
 * subscriptions and disposes the scanner. The barcode and manual serial-number buttons save the
 * wizard state and open the separate scanner wizard at the matching step.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using teldetor.Droid.Utils;
using teldetor.Domain;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;
using Xamarin.Essentials;
using Locale = teldetor.Services.Localization.Locale;
using System.Collections.Generic;

namespace teldetor.Droid
{
    using ZXingFormat = ZXing.Mobile.MobileBarcodeScanningOptions;

    public class ScanCompressorQRFragment : WizardStepFragment, Android.Views.Animations.Animation.IAnimationListener
    {
        private View RootView;
        private TextView TvOrderNumber;
        private TextView TvScanCompressor;
        private TextView TvScanQR;
        private TextView TvScanOptions;

        private Button BtnScanBarcode;
        private Button BtnEnterSerialNumber;
        private ImageView IvFlashlight;
        private CardView CvFlashlight;
        private Dialog ValidationDialog;
        private Dialog FailedDialog;
        private LottieAnimationView LavValidationAnimation;
        private TextView TvValidationMessage;
        private TextView TvCancelValidation;
        private ImageView IvBackground;

        /// <summary>
        /// The scanner fills its RelativeLayout host, with a 9 px margin on every side.
        /// AddScannerToView reuses these parameters each time.
        /// </summary>
        private RelativeLayout.LayoutParams layoutParams;
        private RelativeLayout RlScanner;
        private ZXingSurfaceView Scanner;
        private ZXingFormat scanningOptions;

        /// <summary>
        /// Cleared, not disposed, in Unsubscribe. Clear disposes the current subscriptions but
        /// leaves the container usable.
        /// </summary>
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        /// <summary>
        /// The as-cast gives null if the step model is not a ScanCompressorQRViewModel.
        /// </summary>
        private ScanCompressorQRViewModel ViewModel => Model as ScanCompressorQRViewModel;

        /// <summary>
        /// Asks the system each time, so it reflects a permission granted while the fragment is
        /// alive.
        /// </summary>
        private bool PermissionGranted => Android.Support.V4.Content.ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.Camera) == Permission.Granted;

        private Vibrations VibrationFeedback { get; set; }

        /// <summary>
        /// Both dialogs and the scanner are built here, before OnCreateView, because
        /// InitCreateView, Subscribe and the delayed callback use them.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            InitCreate();
            InitScanner();
        }

        private void InitCreate()
        {
            BuildValidationDialog();
            BuildFailedDialog();
            VibrationFeedback = new Vibrations(Activity);
        }

        private void InitScanner()
        {
            // Only QR codes are decoded. Both delays are set to 1 ms, so frames are analysed
            // almost without pause.
            scanningOptions = new ZXingFormat
            {
                PossibleFormats = new List<ZXing.BarcodeFormat> { ZXing.BarcodeFormat.QR_CODE },
                DelayBetweenContinuousScans = 1,
                DelayBetweenAnalyzingFrames = 1,
                UseNativeScanning = true,
            };

            layoutParams = new RelativeLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);
            layoutParams.LeftMargin = layoutParams.RightMargin = 9;
            layoutParams.TopMargin = layoutParams.BottomMargin = 9;

            // The surface view is created without a parent; it is attached to RlScanner only once
            // camera permission is known to be granted.
            Scanner = new ZXingSurfaceView(Activity, scanningOptions);
            Scanner.AutoFocus();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            RootView = inflater.Inflate(Resource.Layout.compressorQRWizardStep, container, false);

            // After 300 ms the check runs on the UI thread. The callback uses IvBackground and
            // RlScanner, which InitCreateView assigns synchronously just below. If permission is
            // missing now, the PermissionsGranted subscription adds the scanner later.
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

            // Views must be found before Subscribe attaches click handlers to them.
            InitCreateView();
            Subscribe();

            return RootView;
        }

        private void InitCreateView()
        {
            TvOrderNumber = RootView.FindViewById<TextView>(Resource.Id.tvOrderNumber);
            TvOrderNumber.Text = ViewModel.OrderNumber.ToString();
            TvScanOptions = RootView.FindViewById<TextView>(Resource.Id.tvScanOption);
            TvScanOptions.Text = Locale.NoLuckScanning;

            BtnScanBarcode = RootView.FindViewById<Button>(Resource.Id.btnScanBarcode);
            BtnScanBarcode.Text = Locale.ScanBarcode;
            BtnScanBarcode.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));

            BtnEnterSerialNumber = RootView.FindViewById<Button>(Resource.Id.btnEnterSerialNumber);
            BtnEnterSerialNumber.Text = Locale.EnterSerialNumber;
            BtnEnterSerialNumber.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));

            TvScanCompressor = RootView.FindViewById<TextView>(Resource.Id.tvScanCompressor);
            TvScanQR = RootView.FindViewById<TextView>(Resource.Id.tvScanCompressorQR);
            
            TvScanCompressor.Text = ViewModel.Title;
            TvScanQR.Text = Locale.ScanQRCode;

            TvScanCompressor.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));
            TvScanQR.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));

            IvFlashlight = RootView.FindViewById<ImageView>(Resource.Id.ivFlashlight);
            CvFlashlight = RootView.FindViewById<CardView>(Resource.Id.cvFlashlight);

            RlScanner = RootView.FindViewById<RelativeLayout>(Resource.Id.rlScanner);
            IvBackground = RootView.FindViewById<ImageView>(Resource.Id.ivBackground);
            // A plain colour covers the scanner area until the scanner view is added, and again
            // while validating or after a failure.
            IvBackground.SetImageResource(Resource.Color.scanner_background_color);
        }

        public override void OnResume()
        {
            if (PermissionGranted)
            {
                // With permission present, a scanner reporting IsAnalyzing is started with
                // OnScanningResult as the callback; otherwise its analysis is resumed.
                if (Scanner.IsAnalyzing)
                {
                    Scanner.StartScanning(OnScanningResult, scanningOptions);
                }
                else
                {
                    Scanner.ResumeAnalysis();
                }
            }

            base.OnResume();
        }

        private void Subscribe()
        {
            BtnScanBarcode.Click += OnScanBarcodeClicked;
            BtnEnterSerialNumber.Click += OnEnterSerialNumberClicked;
            CvFlashlight.Click += BtnFlashlight_Click;

            // Status values are handled on the UI thread. The async lambda lets the Task.Delay
            // calls wait without blocking that thread.
            _disposables.Add(ViewModel.ValidationStatusObserver.Subscribe((status) =>
            {
                Activity.RunOnUiThread(async () =>
                {
                    switch (status)
                    {
                        // Validating shows the cancellable dialog with a looping animation, covers
                        // the camera area, and stops the scanner and removes it from the layout.
                        case ValidationStatus.Validating:
                            TvCancelValidation.Visibility = ViewStates.Visible;
                            TvValidationMessage.Text = Locale.ValidatingQRCode;
                            LavValidationAnimation.Visibility = ViewStates.Visible;
                            LavValidationAnimation.Loop(true);
                            LavValidationAnimation.PlayAnimation();
                            ValidationDialog.Show();
                            IvBackground.Visibility = ViewStates.Visible;
                            StopScanner();
                            break;
                        // Failed swaps the progress dialog for the failure dialog and vibrates
                        // three times. The scanner stays removed until a dialog action rebuilds
                        // it.
                        case ValidationStatus.Failed:
                            ValidationDialog.Dismiss();
                            FailedDialog.Show();
                            IvBackground.Visibility = ViewStates.Visible;
                            VibrationFeedback.PlayThreeSequentialStrongBooms();
                            break;
                        case ValidationStatus.Successful:
                            {
                                // Success can arrive without a preceding Validating status, so the
                                // dialog is opened here if it is not already showing.
                                if (!ValidationDialog.IsShowing)
                                {
                                    ValidationDialog.Show();
                                }

                                // The scanner is disposed, the animation plays once without
                                // looping, and after 1 second the dialog closes and the wizard
                                // moves to the next step.
                                Scanner.Dispose();
                                TvCancelValidation.Visibility = ViewStates.Invisible;
                                TvValidationMessage.Text = Locale.ValidatedQRCode;
                                LavValidationAnimation.Visibility = ViewStates.Visible;
                                LavValidationAnimation.Loop(false);
                                LavValidationAnimation.PlayAnimation();
                                VibrationFeedback.PlayStrongBoom();
                                await Task.Delay(1000);
                                ValidationDialog.Dismiss();
                                Model.WizardModel.ActivateNextStep();
                                break;
                            }
                        // An already added compressor only closes the dialog and shows a message;
                        // the wizard does not advance.
                        case ValidationStatus.AlreadyValidated:
                            {
                                if (ValidationDialog.IsShowing)
                                {
                                    ValidationDialog.Dismiss();
                                }
                                Factory.Messages.ShowMessage(Locale.CompressorAlreadyAdded);
                                break;
                            }
                        // After 500 ms the dialog closes, a message says to validate later, and
                        // the wizard still moves to the next step.
                        case ValidationStatus.NotValidated:
                            await Task.Delay(500);
                            ValidationDialog.Dismiss();
                            Factory.Messages.ShowMessage(Locale.ValidateCompressorLater);
                            Model.WizardModel.ActivateNextStep();
                            break;
                        default:
                            break;
                    }
                });
            }));

            // Reacts when the first tuple item is true and the granted list includes the camera
            // permission. The 150 ms delay runs off the UI thread, and the scanner is then added
            // there.
            _disposables.Add(PermissionsGranted.Subscribe((touple) =>
            {
                if (touple.Item1)
                {
                    if (touple.Item2.Any(p => p.Equals(Android.Manifest.Permission.Camera)))
                    {
                        Task.Run(async () =>
                        {
                            await Task.Delay(150);
                            Activity.RunOnUiThread(() =>
                            {
                                IvBackground.Visibility = ViewStates.Invisible;
                                AddScannerToView();
                            });
                        });
                    }
                }
            }));
        }

        /// <summary>
        /// Analysis is paused only when permission is present, the same condition OnResume uses.
        /// </summary>
        public override void OnPause()
        {
            if (PermissionGranted)
            {
                Scanner.PauseAnalysis();
            }
            base.OnPause();
        }

        /// <summary>
        /// Android refuses to add a view that already has a parent, so the scanner is added only
        /// while it is detached.
        /// </summary>
        private void AddScannerToView()
        {
            if (Scanner.Parent == null)
            {
                RlScanner.AddView(Scanner, layoutParams);
            }
        }

        public override void OnDestroy()
        {
            DisposeFragment();
            base.OnDestroy();
        }

        private void StopScanner()
        {
            Scanner.StopScanning();
            RemoveScannerFromView();
        }

        /// <summary>
        /// Handlers and subscriptions are removed first so no status callback touches the scanner
        /// while it is stopped and disposed.
        /// </summary>
        private void DisposeFragment()
        {
            Unsubscribe();
            StopScanner();
            Scanner.Dispose();
        }

        private void RemoveScannerFromView()
        {
            RlScanner.RemoveView(Scanner);
        }

        private void Unsubscribe()
        {
            Scanner.StopScanning();
            BtnScanBarcode.Click -= OnScanBarcodeClicked;
            BtnEnterSerialNumber.Click -= OnEnterSerialNumberClicked;
            CvFlashlight.Click -= BtnFlashlight_Click;
            _disposables.Clear();
        }

        /// <summary>
        /// A null result or empty text shows a cancellation message and skips validation. Otherwise
        /// scanning stops, and after a 1 second pause the text goes to ValidateProductQRCode.
        /// </summary>
        private async void OnScanningResult(ZXing.Result result)
        {
            if (result == null || string.IsNullOrEmpty(result.Text))
            {
                Factory.Messages.ShowMessage("Scanning Cancelled");
                return;
            }
            Scanner.StopScanning();
            await Task.Delay(1000);
            ViewModel.ValidateProductQRCode(result.Text);
        }

        /// <summary>
        /// The wizard state is saved before leaving, a new scanner wizard model is built on
        /// ViewModel.ParentCast, and its barcode step is activated after navigation. The failure
        /// dialog's scan link also uses this handler.
        /// </summary>
        private void OnScanBarcodeClicked(object sender, EventArgs e)
        {
            Model.WizardModel.SaveState();
            var scannerModel = new ScanCompressorWizardViewModel(Factory, ViewModel.ParentCast);
            var navItem = new CALMENO.Mobile.Routing.NavItem(RoutesFacades.WIZARD_SCANNER, scannerModel);
            AppRouter.GoTo(navItem, false, Activity);
            scannerModel.ActivateStep(Constants.COMPRESSOR_BARCODE_STEP_INDEX);
        }

        /// <summary>
        /// Same flow as the barcode button, but the scanner wizard opens at its manual
        /// serial-number step.
        /// </summary>
        private void OnEnterSerialNumberClicked(object sender, EventArgs e)
        {
            Model.WizardModel.SaveState();
            var scannerModel = new ScanCompressorWizardViewModel(Factory, ViewModel.ParentCast);
            var navItem = new CALMENO.Mobile.Routing.NavItem(RoutesFacades.WIZARD_SCANNER, scannerModel);
            AppRouter.GoTo(navItem, false, Activity);
            scannerModel.ActivateStep(Constants.COMPRESSOR_SERIAL_NUMBER_STEP_INDEX);
        }

        private void BtnFlashlight_Click(object sender, EventArgs e)
        {
            // The icon is chosen from IsTorchOn after the toggle, so it shows the torch's new
            // state.
            Scanner.ToggleTorch();
            IvFlashlight.SetImageResource(Scanner.IsTorchOn ? Resource.Drawable.eye_on : Resource.Drawable.eye_off);
        }

        /// <summary>
        /// Validation is cancelled in the view model, and a new scanner view is built and started,
        /// because the Validating status removed the previous one. The view is then attached and
        /// uncovered, and the dialog closed.
        /// </summary>
        private void OnCancelValidationButtonCliked(object sender, EventArgs eventArgs)
        {
            ViewModel.CancelValidation();
            InitScanner();
            Scanner.StartScanning(OnScanningResult, scanningOptions);
            AddScannerToView();
            IvBackground.Visibility = ViewStates.Invisible;
            ValidationDialog.Dismiss();
        }

        /// <summary>
        /// Rebuilds, starts and attaches a new scanner the same way as cancelling validation, but
        /// leaves the view model's validation alone.
        /// </summary>
        private void OnCancelFailedButtonClicked(object sender, EventArgs eventArgs)
        {
            InitScanner();
            Scanner.StartScanning(OnScanningResult, scanningOptions);
            AddScannerToView();
            IvBackground.Visibility = ViewStates.Invisible;
            FailedDialog.Dismiss();
        }

        private void BuildValidationDialog()
        {
            // The content is inflated without a parent because it becomes the content of a
            // separate dialog.
            Android.Views.View contentView = LayoutInflater.Inflate(Resource.Layout.compressorQRValidationDialog, null);

            LavValidationAnimation = contentView.FindViewById<LottieAnimationView>(Resource.Id.lavValidation);
            TvValidationMessage = contentView.FindViewById<TextView>(Resource.Id.tvValidationText);
            TvCancelValidation = contentView.FindViewById<TextView>(Resource.Id.tvCancelValidation);
            TvCancelValidation.Text = Locale.Cancel.ToUpper();
            TvCancelValidation.Click += OnCancelValidationButtonCliked;

            ValidationDialog = new Dialog(Activity);
            // The dialog cannot be dismissed with back or an outside tap. It closes through its
            // Cancel text or through a later status.
            ValidationDialog.SetCancelable(false);
            ValidationDialog.SetContentView(contentView);
        }

        /// <summary>
        /// The failure dialog is also non-cancelable. It offers Cancel, which restarts camera
        /// scanning, and a scan-barcode link that opens the scanner wizard.
        /// </summary>
        private void BuildFailedDialog()
        {
            Android.Views.View contentView = LayoutInflater.Inflate(Resource.Layout.compressorQRCodeFailedDialog, null);
            TextView TvValidationFailed = contentView.FindViewById<TextView>(Resource.Id.tvFailedMessage);
            TextView TvScanBarcodeInsteadOfQR = contentView.FindViewById<TextView>(Resource.Id.tvScanBarcodeInsteadOfQR);
            TvScanBarcodeInsteadOfQR.Text = Locale.ScanBarcodeInstead;
            TextView TvCancelFailed = contentView.FindViewById<TextView>(Resource.Id.tvCancelFailed);
            TvCancelFailed.Text = Locale.Cancel.ToUpper();
            TvCancelFailed.Click += OnCancelFailedButtonClicked;

            TextView TvScanForFailed = contentView.FindViewById<TextView>(Resource.Id.tvScanForFailed);
            TvScanForFailed.SetTextColor(Android.Graphics.Color.ParseColor(Factory.Config.Theme.navbar_text));

            TvValidationFailed.Text = Locale.QRValidationFailed;

            TvScanForFailed.Text = Locale.ScanBarcode.ToUpper();
            TvScanForFailed.Click += OnScanBarcodeClicked;

            FailedDialog = new Dialog(Activity);
            FailedDialog.SetCancelable(false);
            FailedDialog.SetContentView(contentView);
        }

        public override Android.Views.Animations.Animation OnCreateAnimation(int transit, bool enter, int nextAnim)
        {
            // If the base returns no animation but a resource id is given, that animation is
            // loaded from it.
            var animation = base.OnCreateAnimation(transit, enter, nextAnim);

            if (animation == null && nextAnim != 0)
            {
                animation = Android.Views.Animations.AnimationUtils.LoadAnimation(Activity, nextAnim);
            }

            if (animation != null)
            {
                // The root view is drawn on a hardware layer only while an animation runs.
                // OnAnimationEnd turns the layer off again.
                RootView.SetLayerType(LayerType.Hardware, null);
                animation.SetAnimationListener(this);
            }

            return animation;
        }

        /// <summary>
        /// Start and repeat need no action; these empty bodies exist because the animation listener
        /// interface requires them.
        /// </summary>
        public void OnAnimationStart(Android.Views.Animations.Animation animation)
        {
        }

        public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
        {
        }

        public void OnAnimationEnd(Android.Views.Animations.Animation animation)
        {
            RootView.SetLayerType(LayerType.None, null);
        }
    }
}
