using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.ViewModel.Views
{
    public partial class ModbusDocViewViewModel
    {
        /// <summary>
        /// The project data changed: the Modbus documentation is rebuilt from the current project's
        /// configuration, overview, monitoring and alarm views.
        /// </summary>
        private void DataService_DataChanged(object sender, EventArgs e)
        {
            _projectContext = ProjectContext;
            _modbusExtensionPoint = _projectContext == null ? null : _extensionManager.GetModbusExtensionPoint(_projectContext.ExtensionGuid);
            var parameters = _projectContext?.CurrentProject?.Parameters ?? Enumerable.Empty<Parameter>();
            if (_projectContext?.CurrentProject != null)
            {
                LoadModbusRegisterAsync(null, ConfigurationParameters, new List<ViewId> { ViewId.Configuration }, parameters);
                LoadModbusRegisterAsync(null, OverviewParameters, new List<ViewId> { ViewId.Overview }, parameters);
                LoadModbusRegisterAsync(null, MonitoringParameters, new List<ViewId> { ViewId.Monitoring }, parameters);
                LoadModbusRegisterAsync(null, AlarmsParameters, new List<ViewId> { ViewId.Alarms }, parameters);
            }
            HasConfigurationParameters = ConfigurationParameters.Any();
            HasOverviewParameters = OverviewParameters.Any();
            HasMonitoringParameters = MonitoringParameters.Any();
            HasAlarmsParameters = AlarmsParameters.Any();
            RaisePropertyChanged(nameof(ShowModbusDoc));
        }
    }
}
