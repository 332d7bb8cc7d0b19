/*
 * Base class for each wizard step fragment: while resumed it listens to the host activity's back
 * and next button streams and turns clicks into navigation on the wizard view model. Subclasses
 * veto or prepare a move by overriding the two click-condition hooks, which run before any
 * navigation. Subscriptions are created in OnResume and cleared in OnPause, so only the fragment
 * currently on screen reacts to button clicks.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class WizardStepFragment : ModelEnabledFragment<IBaseWizardStepViewModel>
    {
        /// <summary>
        /// Must be assigned before the fragment resumes, since Subscribe reads its button streams.
        /// </summary>
        public IWizardAppCompatActivity Parent { get; set; }
        /// <summary>
        /// Fetched in OnCreateView, so subclasses must call the base OnCreateView before hiding the
        /// keyboard through it.
        /// </summary>
        protected InputMethodManager inputMethodManager;
        protected InputMethodManager InputManager => inputMethodManager;
        private CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// Guards against handling a second next-click while one is still being processed.
        /// </summary>
        private bool rightButtonClicked;

        public override void OnResume()
        {
            Subscribe();
            base.OnResume();
        }

        public override void OnPause()
        {
            // Clear rather than Dispose, so the same composite accepts new subscriptions on the
            // next resume.
            disposables.Clear();

            base.OnPause();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            inputMethodManager = (InputMethodManager) Activity.GetSystemService(Android.Content.Context.InputMethodService);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        private void Subscribe()
        {
            disposables.Add(Parent
                .LeftButtonClicked
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(r => {
                    if (LeftButtonClickCondition())
                    {
                        // NavigateBack runs only when the subclass hook agrees; for example, the
                        // compressor-name step first deletes the last IQ product.
                        Model.WizardModel.NavigateBack();
                    }
                })
            );
            disposables.Add(Parent
                .RightButtonClicked
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(async r =>
                    {
                        // The flag stays set across the await of FinishWizard, so repeated taps
                        // during finishing are ignored until it completes.
                        if (!rightButtonClicked)
                        {
                            rightButtonClicked = true;
                            if (RightButtonClickCondition())
                            {
                                // A skippable step always advances; otherwise it advances only
                                // while a later step exists, and when next equals active the step
                                // finishes the wizard if it is marked to.
                                if (Model.IsSkippable)
                                {
                                    Model.WizardModel.ActivateNextStep();
                                    rightButtonClicked = false;
                                }
                                else if (Model.WizardModel.NextStepNumber != Model.WizardModel.ActiveStepNumber)
                                {
                                    Model.WizardModel.ActivateNextStep();
                                    rightButtonClicked = false;
                                }
                                else if (Model.FinishesWizard)
                                {
                                    // The activity hides this progress bar again in OnStop.
                                    Parent.LlProgressBar.Visibility = ViewStates.Visible;
                                    await Model.WizardModel.FinishWizard();
                                    rightButtonClicked = false;
                                }
                            }

                            // Reset on every path, including a refused condition or a last step
                            // that does not finish the wizard.
                            rightButtonClicked = false;
                        }
                    }
                    )
                );
        }

        protected virtual bool LeftButtonClickCondition()
        {
            return true;
        }

        protected virtual bool RightButtonClickCondition() {
            return true;
        }
    }
}
