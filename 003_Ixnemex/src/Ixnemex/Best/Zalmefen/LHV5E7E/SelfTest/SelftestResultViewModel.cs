/*
 * Carries a step number, name and result as strings for display, and only Result raises
 * PropertyChanged, so the result can be filled in after a row is bound while StepNr and Name must
 * be set before a view reads them.
 */
using GalaSoft.MvvmLight;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
    public class SelftestResultViewModel : ViewModelBase
    {
        public SelftestResultViewModel()
        {
        }

        public string Result
        {
            get
            {
                return this.result;
            }
            set
            {
                this.result = value;
                // The literal must match the property name, or bindings on Result are not
                // refreshed.
                this.RaisePropertyChanged("Result");
            }
        }

        public string StepNr
        {
            get
            {
                return this.stepNr;
            }
            set
            {
                this.stepNr = value;
            }
        }

        public string Name
        {
            get
            {
                return this.stepText;
            }
            set
            {
                this.stepText = value;
            }
        }

        private string result;

        private string stepNr;

        private string stepText;
    }
}
