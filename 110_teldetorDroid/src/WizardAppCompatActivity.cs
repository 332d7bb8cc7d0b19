/*
 * Hosts a multi-step wizard in one activity: the step fragments sit in a list indexed by step
 * number and are swapped into a single container with slide animations. The back and next buttons
 * do not act on the wizard themselves; their clicks are republished as observables that the active
 * step fragment subscribes to. Step changes raised by the wizard view model drive GoTo, which
 * swaps the fragment, refreshes the button labels and visibility, and moves the selected dot. When
 * the view model reports the wizard finished, the activity closes through the base back-press
 * handling.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class WizardAppCompatActivity<T> : BaseAppCompatActivity<T>, IWizardAppCompatActivity where T : BaseWizardViewModel
    {
        /// <summary>
        /// The list is indexed by step number, so entry n must be the fragment for the model's step
        /// n.
        /// </summary>
        protected List<WizardStepFragment> Fragments = new List<WizardStepFragment>();
        /// <summary>
        /// The subjects turn button clicks into streams; the active step fragment subscribes to
        /// them while resumed and decides whether to navigate.
        /// </summary>
        private Subject<bool> _leftButtonClickedSubject = new Subject<bool>();
        private Subject<bool> _rightButtonClickedSubject = new Subject<bool>();
        private CompositeDisposable disposables = new CompositeDisposable();
        protected WizardStepFragment ActiveWizardFragment { get; set; }
        protected LinearLayout LlNavigationDots;
        protected Button BtnLeft;
        protected Button BtnRight;
        protected RelativeLayout RlNavigationBar;
        public Activity Activity => this;

        public IObservable<bool> LeftButtonClicked => _leftButtonClickedSubject;
        
        public IObservable<bool> RightButtonClicked => _rightButtonClickedSubject;
        private LinearLayout _llProgressBar;
        public LinearLayout LlProgressBar => _llProgressBar;
        
        protected override int LayoutId => Resource.Layout.WizardAppCompatActivity;

        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            base.OnCreateActivity(savedInstanceState);

            InitFields();
            InitWizardImages();
            Subscribe();

            // Applied after InitWizardImages has created the dots, so the initial step's indicator
            // setting hides or shows them.
            LlNavigationDots.Visibility = Model.ActiveStepModel.HasStepIndicator.ToViewState();
        }

        protected virtual void GoTo(int position, WizardDirection direction)
        {
            // Forward navigation uses the push-left pair, and backward navigation the push-right
            // pair in the opposite order.
            int dir_in = direction == WizardDirection.Next ? Resource.Animation.wizard_push_left_in : Resource.Animation.wizard_push_left_out;
            int dir_out = direction == WizardDirection.Next ? Resource.Animation.wizard_push_right_out : Resource.Animation.wizard_push_right_in;

            // The fragment is chosen by the model's active step number rather than by the position
            // argument.
            ActiveWizardFragment = Fragments[Model.ActiveStepNumber];
            SupportFragmentManager
                .BeginTransaction()
                .SetCustomAnimations(
                    dir_in,
                    dir_out
                )
                .Replace(Resource.Id.WizardAppCompatActivity_FlWizardHolder, ActiveWizardFragment)
                .Commit();
            
            // Buttons and dots are refreshed right after the commit is scheduled, so they reflect
            // the new step even while the transaction is still pending.
            UpdateNavigationButtons();
            UpdateWizardImageSteps(direction);
        }

        protected virtual void UpdateWizardImageSteps(WizardDirection direction)
        {
            LlNavigationDots.Visibility = Model.ActiveStepModel.HasStepIndicator.ToViewState();
            // Dot child indexes equal step numbers because InitWizardImages adds one dot per step
            // in order.
            var newStep = LlNavigationDots.GetChildAt(Model.ActiveStepNumber) as ImageView;
            var oldStep = LlNavigationDots.GetChildAt(Model.OldStepNumber) as ImageView;
            // The old dot is reset before the new one is selected, so when both numbers are equal
            // the dot still ends up selected.
            oldStep.SetImageResource(Resource.Drawable.wizard_step_unselected);
            newStep.SetImageResource(Resource.Drawable.wizard_step_selected);
        }

        protected virtual void ApplyTheme()
        {
            RlNavigationBar.SetBackgroundColor(Factory.Config.Theme.wizard_navigation_bar.ToColor());
            BtnLeft.SetTextColor(Factory.Config.Theme.navbar_icons.ToColor());
            BtnRight.SetTextColor(Factory.Config.Theme.navbar_icons.ToColor());
        }

        private void Subscribe()
        {
            //Left button click listener
            BtnLeft.Click += LeftButtonClick;

            //Right button click listener
            BtnRight.Click += RightButtonClick;

            // Step changes are handled on the synchronization context captured when Subscribe
            // runs, so GoTo touches views on that thread.
            disposables.Add(Model.ActiveStepModelChange
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(direction =>
                    {
                        GoTo(Model.ActiveStepNumber, direction);
                    })
                );

            disposables.Add(Model.WizardFinished
                .Subscribe(_ =>
                    {
                        // Calls the base back-press handler directly, so wizard completion closes
                        // the screen through the base class's handling.
                        base.OnBackPressed();
                    })
                );
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            //Left button click listener
            BtnLeft.Click -= LeftButtonClick;

            //Right button click listener
            BtnRight.Click -= RightButtonClick;
            // Disposing the composite also ends the step-change and finish subscriptions.
            disposables.Dispose();
            base.OnDestroy();
        }

        protected void RightButtonClick(object sender, EventArgs e)
        {
            // Each click publishes true to the current subscribers; with no fragment subscribed,
            // the click is lost.
            _rightButtonClickedSubject?.OnNext(true);
        }

        protected void LeftButtonClick(object sender, EventArgs e)
        {
            _leftButtonClickedSubject?.OnNext(true);
        }

        private void InitFields()
        {
            RlNavigationBar = FindViewById<RelativeLayout>(Resource.Id.WizardAppCompatActivity_RlNavigationBar);
            BtnLeft = FindViewById<Button>(Resource.Id.WizardAppCompatActivity_BtnLeft);
            BtnRight = FindViewById<Button>(Resource.Id.WizardAppCompatActivity_BtnRight);
            _llProgressBar = FindViewById<LinearLayout>(Resource.Id.WizardAppCompatActivity_Progress);
            // Called only after both buttons are found, because it sets their text, visibility and
            // enabled state.
            UpdateNavigationButtons();
        }

        private void UpdateNavigationButtons()
        {
            BtnLeft.Visibility = Model.ActiveStepModel.HasLeftButton.ToViewState();
            BtnLeft.Text = Locale.Back;
            BtnRight.Visibility = Model.ActiveStepModel.HasRightButton.ToViewState();
            // Skippable steps always show Skip; otherwise Done is shown when the next step number
            // equals the active one, e.g. active 4 and next 4, and Next is shown when they differ.
            BtnRight.Text = Model.ActiveStepModel.IsSkippable
                ? Locale.Skip
                : Model.ActiveStepNumber == Model.NextStepNumber
                    ? Locale.Done
                    : Locale.Next;
            // Enabled state follows visibility, so a hidden button also cannot be triggered.
            BtnLeft.Enabled = Model.ActiveStepModel.HasLeftButton;
            BtnRight.Enabled = Model.ActiveStepModel.HasRightButton;

        }

        private void InitWizardImages()
        {
            LlNavigationDots = FindViewById<LinearLayout>(Resource.Id.WizardAppCompatActivity_LlNavigationDots);
            // One dot is created per wizard step, with only the active step's dot selected at
            // start.
            for (var i = 0; i < Model.WizardStepsCount; i++)
            {
                var imageView = new ImageView(this);
                if (i == Model.ActiveStepNumber)
                {
                    imageView.SetImageResource(Resource.Drawable.wizard_step_selected);
                }
                else
                {
                    imageView.SetImageResource(Resource.Drawable.wizard_step_unselected);
                }

                var lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = 0,
                    RightMargin = 7
                };
                imageView.LayoutParameters = lp;
                LlNavigationDots.AddView(imageView);
            }
        }

        protected override void OnStop()
        {
            // Hides the progress bar that the final step shows while the wizard finishes, so it is
            // gone on return.
            _llProgressBar.Visibility = ViewStates.Gone;
            base.OnStop();
        }
    }
}
