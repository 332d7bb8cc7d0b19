using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Managers.DataLog;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.IO;
using Ixnemex.Mapping.Mapping;
using Localizer = Ixnemex.Common.Localizer;

namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// The methods whose bodies the other ProjectContext files call and which stand only in their compiled
    /// form (closures and state machines, ProjectContext.Closures.cs), written out here.
    /// </summary>
    public sealed partial class ProjectContext
    {
        /// <summary>
        /// Writes one part of a write set (register id to value); the flag of the first entry says whether
        /// only changed values are written. Returns the ids the device manager wrote.
        /// </summary>
        private IEnumerable<string> WriteWriteSet(IEnumerable<(Register register, object value, bool normalize)> writeSetPart)
        {
            var writeSet = writeSetPart.ToDictionary(item => item.register.Id, item => item.value);
            var writeOnlyChanged = writeSetPart.First().normalize;
            return DeviceManager.WriteValues(writeSet, writeOnlyChanged);
        }

        /// <summary>
        /// After a connect: waits for a fresh device time reading (when the product has a time parameter),
        /// then warns about an unknown firmware and offers to erase a faulty device datalog.
        /// </summary>
        private async void HandlePostEventsOnDeviceConnect(Version fwVersion)
        {
            var dateTimeExPoint = extensionManager.GetDateTimeHandlingExtensionPoint(ExtensionGuid, this);
            if (dateTimeExPoint != null)
            {
                var updateCount = 0;
                var parameter = CurrentProject.Parameters.FirstOrDefault(p => p.Id == dateTimeExPoint.GetTimeParameterId);
                if (parameter != null)
                {
                    var lastTimeStamp = parameter.ActualValueUpdatedTimeStamp;
                    while (updateCount < 1)
                    {
                        var actualValueUpdatedTimeStamp = parameter.ActualValueUpdatedTimeStamp;
                        if (actualValueUpdatedTimeStamp != lastTimeStamp)
                        {
                            lastTimeStamp = actualValueUpdatedTimeStamp;
                            updateCount++;
                        }
                        await Task.Delay(1000);
                    }
                }
            }

            var version = Version.Parse(ApplicationService.ApplicationVersion);
            if ((version.Revision < 20 || version.Revision == 40) && !(await deviceHandling.IsFirmwareKnownAsync(fwVersion)))
            {
                viewService.InfoDialog(Core.Properties.Resources.TitleUnknownFirmware, Core.Properties.Resources.TextUnknownFirmware);
            }

            if (await deviceHandling.HasDeviceDatalogErrorAsync() && viewService.MessageDialog(Core.Properties.Resources.TitleDatalogError, Core.Properties.Resources.TextDatalogError, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                var erase = true;
                if (deviceHandling.IsDeviceRunning() && viewService.MessageDialog(Core.Properties.Resources.TitleEraseDatalog, Core.Properties.Resources.TextEraseDatalog, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                {
                    erase = false;
                }
                if (erase)
                {
                    foreach (var (register, value) in deviceHandling.GetDevicelogEraseWriteSet())
                    {
                        deviceManager.WriteValues(new Dictionary<string, object> { [register.Id] = value });
                    }
                }
            }
        }

        /// <summary>
        /// Loads the product configuration of the chosen setup through the product extension and builds
        /// the project on it: localizer, registers and parameters, the context-registry entries the
        /// product's device handling reads, parameter mapping, setup variants, alarms, device handling,
        /// data logs, live-log view, and the values of an opened project file.
        /// </summary>
        private async Task InitializeProjectContextCore(Guid productSelection, IEnumerable<Choice<SetupItemDescription, Guid>> choiceChain, string timeZoneId, IEnumerable<ProjectWarning> warnings, XDocument projectInfoDocument, bool legacyFormat)
        {
            ChoiceChain = choiceChain.ToList();
            var setupId = ChoiceChain.Last().SetupId ?? 0;

            ProductConfig = await extensionManager.GetProductConfigAsync(ExtensionGuid, setupId)
                ?? throw new InvalidOperationException($"The product extension gives no configuration for setup {setupId}.");
            Localizer = new Localizer(ProductConfig.DataProvider.Localizer, extensionManager.GetResourceManagers(ExtensionGuid));

            var newProject = BuildProjectFromProductConfig(productSelection, setupId, ProductConfig.ProductName, timeZoneId);
            var registers = newProject.Registers.ToArray();
            var parameters = newProject.Parameters.ToArray();
            var views = newProject.Views.ToArray();
            var registerDictionary = registers.ToDictionary(r => r.Id);

            ContextRegistry.SetValue("ParameterInfos", (IDictionary<string, Parameter>)parameters.ToDictionary(p => p.Id));
            ContextRegistry.SetValue("RegisterVariants", (IDictionary<string, Register>)registerDictionary);
            ContextRegistry.SetValue("SetupVariantService", setupVariantGenerationService);

            var mappingConfig = new MappingConfig(ProductConfig.ProductName, ContextRegistry, extensionManager.GetMappingLibraryExtensionPoint(ExtensionGuid), parameters, registers);
            ParameterManager = ParameterManagerExtensions.Create(mappingConfig, views, parameters, registers, Localizer, () => CurrentLanguageId, ApplicationService.UserLevel, errorService, this);
            ContextRegistry.SetValue("ParameterManager", ParameterManager);

            SetupVariantManager = extensionManager.GetSetupVariantManagerFactoryExtensionPoint(ExtensionGuid)?.Create(newProject.SetupVariants, registerDictionary)
                ?? new SetupVariantManager(newProject.SetupVariants, registerDictionary);
            SetupVariantManager.SetupVariantChanged += OnSetupVariantChanged;

            AlarmManager = extensionManager.GetAlarmManager(ExtensionGuid, parameters, ProductConfig.AlarmTypes);

            deviceHandling = extensionManager.GetDeviceHandlingFactoryExtensionPoint(ExtensionGuid)?.Create(ContextRegistry);
            if (deviceHandling != null)
            {
                deviceHandling.SetupVariantManager = SetupVariantManager;
            }

            CurrentProject = newProject;

            dataLogManager = new DataLogManager(TempDatalogDir, this, viewService, unitSystemService, extensionManager, DeviceManager, errorService);
            // The view port follows the device manager's connection status (060's enum, in 093's form).
            viewPortService = new ViewPortService(newProject.LiveLog, DeviceManager.Select(status => (Ixnemex.Device.ConnectionStatus)status));

            if (projectInfoDocument != null)
            {
                var projectData = ProjectInfoPart.LoadProjectData(projectInfoDocument, parameters, registers, legacyFormat);
                if (!projectData && projectData.Error != null)
                {
                    errorService.Report(projectData.Error, ErrorImportance.Regular);
                }
            }

            StartDateTimeSync();
        }
    }
}
