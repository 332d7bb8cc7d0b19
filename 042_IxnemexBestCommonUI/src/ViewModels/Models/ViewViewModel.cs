using System.Collections.Generic;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    /// <summary>
    /// Viewmodel for a view
    /// </summary>
    public class ViewViewModel : ViewModelBase
    {
        /// <summary>
        /// holds the view
        /// </summary>
        private View _view;

        /// <summary>
        /// holds the parametergroups
        /// </summary>
        private ParameterGroupViewModel[] _groups;

        /// <summary>
        /// holds the parameters
        /// </summary>
        private ParameterViewModel[] _parameters;

        /// <summary>
        /// Constructor of view viewmodel
        /// </summary>
        /// <param name="view">View of view model</param>
        /// <param name="groups">parametergroups used in view</param>
        public ViewViewModel(View view, ParameterGroupViewModel[] groups)
        {
            // The view must not be null here, because its PropertyChanged event is subscribed at
            // the end of the constructor.
            this._view = view;
            this.Groups = groups;
            List<ParameterViewModel> parameters = new List<ParameterViewModel>();
            // Groups must not be null. An empty array gives an empty Parameters array.
            foreach (ParameterGroupViewModel group in this.Groups)
            {
                // The parameters are flattened in group order. A parameter shared by two groups
                // appears twice.
                parameters.AddRange(group.Parameters);
            }

            // Parameters is a snapshot taken at construction. Later changes to a group's
            // Parameters are not reflected here.
            this.Parameters = parameters.ToArray();
            // This subscription keeps this viewmodel reachable from the view for as long as the
            // view lives, and it is never removed.
            _view.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(View_PropertyChanged);
        }

        /// <summary>
        /// Gets the name of the view
        /// </summary>
        public string Name
        {
            get
            {
                return this._view.Name;
            }
        }

        /// <summary>
        /// Gets the id of the view
        /// </summary>
        public string Id
        {
            get
            {
                return this._view.Id;
            }
        }

        /// <summary>
        /// Gets or sets the viewmodels of the groupp
        /// </summary>
        public ParameterGroupViewModel[] Groups
        {
            get
            {
                return _groups;
            }

            private set
            {
                _groups = value;
            }
        }

        /// <summary>
        /// Gets or sets the viewmodels of the parameters
        /// </summary>
        public ParameterViewModel[] Parameters
        {
            get
            {
                return _parameters;
            }

            private set
            {
                _parameters = value;
            }
        }

        /// <summary>
        /// Method that is called when a property in the model is changed
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">event arguments</param>
        private void View_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The view's property names are forwarded unchanged. This only reaches bindings where
            // the name matches a property of this viewmodel, such as Name.
            this.RaisePropertyChanged(e.PropertyName);
        }
    }
}
