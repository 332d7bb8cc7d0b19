/*
 * Holds one string value for data binding; setting Value raises no PropertyChanged, so a view
 * already bound to it is not told of later changes.
 */
using GalaSoft.MvvmLight;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
    public class AnswerItemViewModel : ViewModelBase
    {
        public AnswerItemViewModel()
        { }

        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        private string value;
    }   
}
