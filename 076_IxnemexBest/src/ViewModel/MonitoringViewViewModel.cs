/*
 * Keeps an observable list of monitoring parameters in step with the data service. Each
 * DataChanged event rebuilds the list from the monitoring view's parameters. Only parameters whose
 * user level does not exceed the application's current user level are kept.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.ViewModel
{
    public class MonitoringViewViewModel : CommunicationViewModel
    {
        private ObservableCollection<ParameterViewModel> _parameters;

        public MonitoringViewViewModel(IDataService dataService) : base(dataService)
        {
            Parameters = new ObservableCollection<ParameterViewModel>();

            // The list stays empty until the first DataChanged event, because it is only filled by
            // the handler.
            DataService.DataChanged += DataService_DataChanged;
        }

        public ObservableCollection<ParameterViewModel> Parameters
        {
            get => _parameters;
            private set { _parameters = value; }
        }

        private void DataService_DataChanged(object? sender, EventArgs e)
        {
            var viewModel = DataService.GetViewViewModel(ViewId.VIEW_MONITORING);

            // Clearing first means that a missing monitoring view leaves an empty list rather than
            // stale entries.
            Parameters.Clear();
            if (viewModel is not null)
            {
                foreach (var parameter in viewModel.Parameters)
                {
                    // For example, with App.UserLevel at 2, parameters at levels 0 to 2 are added
                    // and a level 3 parameter is skipped.
                    if (parameter.UserLevel <= App.UserLevel)
                    {
                        Parameters.Add(parameter);
                    }
                }
            }
        }
    }
}
