/*
 * Base for one wizard step. The virtual members give defaults that each step overrides: not
 * skippable, no side buttons, step indicator shown, back navigation allowed. WizardModel keeps the
 * wizard that owns the step.
 */
using CALMENO.Mobile.Services;
using teldetor.Services;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class BaseWizardStepViewModel : BaseViewModel, IBaseWizardStepViewModel
    {
        public virtual bool IsSkippable => false;
        public virtual bool HasLeftButton => false;
        public virtual bool HasRightButton => false;
        public virtual bool HasStepIndicator => true;
        public virtual int OrderNumber => 0;
        public virtual bool FinishesWizard => false;
        /// <summary>
        /// BaseWizardViewModel.NavigateBack reads this on the step it would return to, and stays
        /// put when it is false.
        /// </summary>
        public virtual bool CanNavigateBack { get; } = true; 

        public BaseWizardViewModel WizardModel { get; }
        public virtual string Title => null;
        public virtual string NumberToDisplay => null;
        public virtual int ParentNumber => 0;

        public BaseWizardStepViewModel(IServiceFactory factory, BaseWizardViewModel parentModel) : base (factory)
        {
            WizardModel = parentModel;
        }

        public virtual void Dispose()
        {}
    }
}
