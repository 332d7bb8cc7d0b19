/*
 * Drives a wizard over WizardList by step index. ActivateStep sets ActiveStepNumber, whose setter
 * recomputes the neighbouring indices, swaps ActiveStepModel and pushes a WizardDirection to
 * ActiveStepModelChange. A stack of earlier indices lets NavigateBack return along the path taken.
 * DismissWizard reports completion or cancellation through WizardFinished, while the Save, Resume
 * and Discard methods only toggle IsStateSaved, with Resume also stepping forward.
 */
using System;
using System.Reactive.Subjects;
using System.Collections.Generic;
using CALMENO.Mobile.Services;
using CC.Utilities;
using System.Threading.Tasks;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class BaseWizardViewModel : BaseViewModel
    {
        private int _activeStepNumber;

        public int PreviousStepNumber { get; private set; }
        public int NextStepNumber { get; private set; }
        public int OldStepNumber { get; private set; }
        public virtual IObservable<bool> WizardFinished => _wizardFinishedSubject;
        public int WizardStepsCount => WizardList.Count;
        public List<IBaseWizardStepViewModel> WizardList = new List<IBaseWizardStepViewModel>();
        public IBaseWizardStepViewModel ActiveStepModel { get; private set; }

        private bool _isStateSaved { get; set; }

        public bool IsStateSaved => _isStateSaved;

        public int ActiveStepNumber
        {
            get => _activeStepNumber;
            private set
            {
                // Direction is taken before the field changes, so moving to the same index counts
                // as Previous.
                var direction = ActiveStepNumber < value
                    ? WizardDirection.Next
                    : WizardDirection.Previous;

                OldStepNumber = _activeStepNumber;

                _activeStepNumber = value;

                // Neighbours are clamped to the ends. With five steps and value 4,
                // PreviousStepNumber is 3 and NextStepNumber stays 4, so ActivateNextStep on the
                // last step re-activates it.
                PreviousStepNumber = _activeStepNumber > 0 ? _activeStepNumber - 1 : _activeStepNumber;
                NextStepNumber = _activeStepNumber < WizardStepsCount - 1 ? _activeStepNumber + 1 : _activeStepNumber;
                ActiveStepModel = WizardList[_activeStepNumber];
                // ActiveStepModel is already updated when subscribers receive the direction.
                _activeStepModelChange.OnNext(direction);
            }
        }

        private Stack<int> NavigationStack { get; set; }

        public void ActivateNextStep()
        {
            ActivateStep(NextStepNumber);
        }

        public void ActivatePreviousStep()
        {
            ActivateStep(PreviousStepNumber);
        }

        public void ActivateStep(int position)
        {
            // The first call only creates the stack: it neither checks the range nor records a
            // previous step. Later calls ignore out-of-range positions and push the current index
            // so NavigateBack can return to it.
            if (NavigationStack.IsNotNull())
            {
                if (position < 0 || position >= WizardStepsCount)
                {
                    return;
                }

                NavigationStack.Push(ActiveStepNumber);
            }
            else
            {
                NavigationStack = new Stack<int>();
            }

            ActiveStepNumber = position;
        }

        public void NavigateBack()
        {
            if (NavigationStack.Count > 0)
            {
                var last = NavigationStack.Peek();

                // A step that disallows back navigation blocks the move and stays on the stack.
                if (!WizardList[last].CanNavigateBack)
                {
                    return;
                }
                NavigationStack.Pop();
                ActiveStepNumber = last;
            }
            else
            {
                // With no history left, going back cancels the wizard and emits false on
                // WizardFinished.
                DismissWizard(false);
            }
        }
        public virtual Task<bool> SaveState()
        {
            _isStateSaved = true;
            return Task.FromResult(true);
        }

        public virtual Task<bool> ResumeState()
        {
            _isStateSaved = false;
            ActivateNextStep();
            return Task.FromResult(true);
        }

        public virtual Task<bool> DiscardState()
        {
            _isStateSaved = false;

            return Task.FromResult(true);
        }

        public virtual Task<bool> FinishWizard()
        {
            return Task.FromResult(true);
        }

        public virtual void DismissWizard(bool completed = true)
        {
            _wizardFinishedSubject?.OnNext(completed);
            NavigationStack.Clear();
        }

        public IObservable<WizardDirection> ActiveStepModelChange => _activeStepModelChange;

        protected virtual Subject<bool> _wizardFinishedSubject { get; } = new Subject<bool>();
        private Subject<WizardDirection> _activeStepModelChange = new Subject<WizardDirection>();
    }
}
