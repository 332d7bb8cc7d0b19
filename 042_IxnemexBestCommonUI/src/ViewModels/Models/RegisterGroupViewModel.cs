/*
 * Wraps a parameter group view model so it can be shown as a group of register rows, optionally
 * under its own name, and holds the rows and the expand state. Group name, default-collapse state
 * and help text are read through from the wrapped group. Of the wrapped group's changes, only
 * HelpText is re-raised to this object's listeners.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    public class RegisterGroupViewModel : ViewModelBase
    {
        private bool? expanded;
        private string specializedGroupName;
        private RegisterViewModel[] parameters;
        private ParameterGroupViewModel gvm;

        public RegisterGroupViewModel(ParameterGroupViewModel gvm)
        {
            this.gvm = gvm;
            this.gvm.PropertyChanged += this.GvmOnPropertyChanged;
        }

        public RegisterGroupViewModel(ParameterGroupViewModel gvm, string specializedGroupName)
        {
            this.gvm = gvm;
            this.specializedGroupName = specializedGroupName;
            this.gvm.PropertyChanged += this.GvmOnPropertyChanged;
        }

        /// <summary>
        /// A name given to the second constructor takes precedence; a null name falls back to the
        /// wrapped group's name.
        /// </summary>
        public string GroupName => this.specializedGroupName ?? this.gvm.GroupName;

        public bool DefaultCollapsed => gvm.DefaultCollapsed;


        public bool Expanded
        {
            // Until a value is assigned, this follows the group default, so DefaultCollapsed true
            // reads as false here.
            get => !this.expanded.HasValue ? !DefaultCollapsed : this.expanded.Value;
            set => this.expanded = value;
        }

        public RegisterViewModel[] Parameters
        {
            get => this.parameters;
            set => this.parameters = value;
        }

        public string HelpText => this.gvm.HelpText;


        private void GvmOnPropertyChanged(
            object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender != gvm)
            {
                return;
            }

            if (e.PropertyName == nameof(gvm.HelpText))
            {
                this.RaisePropertyChanged("HelpText");
            }
        }
    }
}
