/*
 * Registers one device product's plug-ins with the host through MEF exports, and every export
 * carries the same ExtensionGuid metadata. The exports cover firmware info, firmware update, the
 * update window, documentation, device handling, the device log dialog, alarm manager provisioning
 * and the data foundation. Firmware info reads from the DataFoundationResource that its base class
 * exposes as Resource.Value. The data foundation export is built on that same resource type and
 * supplies the factories that create it. The firmware update export names the device registers it
 * uses, and on completion it queues datalog resets when an update crosses version 3.0.0.
 */
#pragma warning disable 1591

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Resources;
using Ixnemex.CM_SW_01;
using Ixnemex.CM_SW_01.Device;
using Ixnemex.CM_SW_01.Devicelog;
using Ixnemex.CM_SW_01.Mapping;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Documentation;
using Ixnemex.LePack;
using Ixnemex.Mapping;

namespace Extensions
{
    /// <summary>
    /// Shares its ExtensionGuid with every other export here, and adds the LePac and FW
    /// firmware-info interfaces to the exported IFirmwareInfoExtensionPoint contract.
    /// </summary>
    [Export(typeof(IFirmwareInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class FirmwareInfoExtension : FirmwareInfoExtensionBaseEx<DataFoundationResource>, IFirmwareInfoLePacExtensionPoint, IFirmwareInfoFWExtensionPoint, IFirmwareInfoExtensionPoint
    {
        /// <summary>
        /// MEF supplies the extension manager, and the base class also receives the product's
        /// ExtensionGuid constant, so it resolves this product's resources rather than another's.
        /// </summary>
        [ImportingConstructor]
        public FirmwareInfoExtension(IExtensionManager extensionManager)
            : base(extensionManager, Ixnemex.CM_SW_01.Constants.ExtensionGuid)
        { }

        /// <inheritdoc/>
        public IEnumerable<string> ReleaseNoteVersions
        {
            get
            {
                // The list of versions with release notes comes from the resource, so adding a
                // version there needs no change in this class.
                return Resource.Value.ReleaseNotesVersions;
            }
        }
        public IEnumerable<string> FirmwareVersions
        {
            get
            {
                // The firmware versions and current version come from the same resource as the
                // release notes, so all three stay in step.
                return Resource.Value.FirmwareVersions;
            }
        }
        public string CurrentFirmwareVersion
        {
            get
            {
                return Resource.Value.CurrentFirmwareVersion;
            }
        }

        /// <inheritdoc/>
        public System.IO.Stream GetReleaseNote(string version, string languageExtension)
        {
            // Returns the resource's stream for this version and language unchanged; what happens
            // for an unknown pair depends on DataFoundationResource.
            return Resource.Value.ReleaseNotesResourceStream(version, languageExtension);
        }

        public System.IO.Stream FirmwareResourceStream(string version)
        {
            return Resource.Value.FirmwareResourceStream(version);
        }

        /// <summary>
        /// These fixed LePack IDs are the defaults for this product when no other application or
        /// hardware ID is given.
        /// </summary>
        public LePackApplicationId DefaultApplicationId
        {
            get
            {
                return LePackApplicationId.CM_SW_01;
            }
        }

        public LePackHardwareId DefaultHardwareId
        {
            get
            {
                return LePackHardwareId.Cmsw01;
            }
        }

        /// <summary>
        /// Resolves the LePack version string against the release-note version list through
        /// FirmwareUtility, so the result stays consistent with the versions that GetReleaseNote
        /// can serve.
        /// </summary>
        public string GetVersionNumber(string lepVersionStr, string lepFileName)
        {
            return FirmwareUtility.GetVersionNumber(this.ReleaseNoteVersions, lepVersionStr);
        }
    }

    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class FirmwareUpdateExtension : FirmwareUpdateIcpExtensionPoint
    {
        [ImportingConstructor]
        public FirmwareUpdateExtension(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider)
            : base(extensionManager, projectContextProvider) { }

        /// <summary>
        /// Matches the WindowId metadata on FirmwareUpdateWindowExtension below, which links this
        /// update flow to its dialog; change both together.
        /// </summary>
        public override string WindowId { get { return "CMSW01FirmwareUpdate"; } }
        public override string XmodemFileReceiveCommandRegisterName { get { return "Command.FileReceive"; } }
        /// <summary>
        /// Pairs with the register name above; the number is used exactly as given and has no
        /// meaning in this code.
        /// </summary>
        public override double XmodemFileReceiveCommandValue { get { return 2; } }
        protected override string RegisterFirmware { get { return "Module.Firmware"; } }
        public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
        {
            // Reads the same register that RegisterFirmware names. The as cast yields null instead
            // of throwing when the looked-up value is not a string.
            var fwVersionOfModule = deviceManager.ReadValues(new string[] { "Module.Firmware" }, true).GetValue<string, object>("Module.Firmware") as string;
            return fwVersionOfModule;
        }
        /// <inheritdoc/>
        public override void FirmwareUpdateCompleted(IDeviceManager deviceManager, Version fromVersion, Version toVersion, ref List<ResetRegister> registersToReset)
        {
            // The base runs first. The list is passed by ref, so the base may replace it, and the
            // resets added below go into whatever list it leaves.
            base.FirmwareUpdateCompleted(deviceManager, fromVersion, toVersion, ref registersToReset);
            Console.WriteLine("Datalog When-Upgrade: SW: {0} -> {1}", fromVersion.ToString(), toVersion.ToString());
            // Version 3.0.0 is the boundary. For example, 2.5.0 to 3.1.0 adds the four upgrade
            // registers, 3.2.0 to 2.9.0 adds the fourteen downgrade registers, and 2.1.0 to 2.9.0
            // or 3.0.0 to 3.5.0 adds none.
            var vBegin = new Version("3.0.0");
            if (fromVersion < vBegin)
            {
                if (toVersion >= vBegin)
                {
                    // On an upgrade across the boundary, these four datalog items are queued for
                    // reset, all in the same group string, which is used as spelled.
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "solenoidValveEnergizationTimeClosing" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "receivingDraining" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "drainagePeriodTime" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "receivingClosingOfControlValve" });
                }
            }
            else if (fromVersion >= vBegin)
            {
                if (toVersion < vBegin)
                {
                    // On a downgrade, fourteen datalog items in the same group are queued for
                    // reset.
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "vplusHightDefrostBypass" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "vplusHightDefrostPeriodCounter" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "eevLowSuperHeatTemporaryStop" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "eevLowSuperHeatPeriodCounter" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "specialProcedureCounter" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinAstopSpeed" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinFullStopPeriodCounter" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinBstopSpeed" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinMinimumStopSpeed" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinChannelTemporarilyDistrubed" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinMinimumSpeedLoadLimit" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinPowerSavingOperationBypassMode" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "coinPowerSavingOperationPeriodCounter" });
                    registersToReset.Add(new ResetRegister() { Group = "Datalog.PulbicData.WhenSWUpdate", Item = "eevControlStatus" });
                }
            }
        }
    }

    #region windows
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [ExportMetadata("WindowId", "CMSW01FirmwareUpdate")]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }
        /// <summary>
        /// The dialog type is resolved at run time from a type handle, while the view model is a
        /// fixed compile-time type.
        /// </summary>
        public Type GetWindowType()
        {
            return Type.GetTypeFromHandle(FirmwareUpdateDialogTypeHandle.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return typeof(FirmwareUpdateViewModel);
        }
    }
    #endregion windows

    #region HelpObjectAndModuleInfo
    [Export(typeof(IDocumentationExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class DocumentationExtension : IDocumentationExtensionPoint
    {
        /// <summary>
        /// Set once by the importing constructor, and used only to look up this product's
        /// documentation.
        /// </summary>
        private IDocumentationProvider _provider;

        [ImportingConstructor]
        public DocumentationExtension(IDocumentationProvider docProvider)
        {
            _provider = docProvider;
        }
        /// <inheritdoc/>
        public IDocumentation GetDocumentation()
        {
            // The product key selects which documentation set the provider returns.
            return this._provider.GetProductDocumentation("Product.CM-SW-01");
        }
    }
    #endregion
}
namespace Ixnemex.Best.CM_SW_01.Device
{
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        public DeviceHandlingFactory() { }

        /// <summary>
        /// Each call builds a new handling object around the given context registry; nothing is
        /// cached between calls.
        /// </summary>
        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new global::Extensions.CmSw01DeviceHandling(contextRegistry);
        }
    }
}
namespace Extensions
{
    /// <summary>
    /// Adds no behaviour to DeviceHandling; it gives the factory above a product-specific type to
    /// return.
    /// </summary>
    internal class CmSw01DeviceHandling : DeviceHandling
    {
        public CmSw01DeviceHandling(IContextRegistry contextRegistry)
            : base(contextRegistry)
        { }
    }
}
namespace Ixnemex.Best.CM_SW_01.DeviceLog
{
    using System.Linq;
    using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
    using Ixnemex.Best.Common.UI.Services;

    public class DatalogRawSearchCriteriaDialogViewModel : DatalogSearchCriteriaDialogViewModel
    {
        public DatalogRawSearchCriteriaDialogViewModel(IDataService dataService, IExtensionManager manager, IProjectContextProvider projectContext, IApplicationService appService)
            : base(dataService, manager, projectContext, appService)
        {
            // Raw search is enabled by either condition. An active alarm with device error code 91
            // enables it at any user level, and a user level of 100 or more enables it with no
            // alarms. An alarm with a null AlarmType yields null, which never equals 91.
            IsRawEnabled = projectContext.ProjectContext.AlarmManager.Alarms.Any(f => f.IsActive && f.AlarmType?.DeviceErrorCode == 91) || appService.UserLevel >= 100;
        }
    }
}
namespace Extensions
{
    [Export(typeof(IDeviceLogExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class DeviceLogExtension : DevicelogBase, IWindowExtensionPoint
    {
        /// <summary>
        /// The fixed name identifies this device log window to the host.
        /// </summary>
        public string Name { get { return "DeviceLog"; } }

        public Type GetViewModelType()
        {
            // Reverses the pattern of the firmware window, with the view model resolved from a
            // type handle and the dialog given as a fixed type.
            return Type.GetTypeFromHandle(DatalogSearchCriteriaTypeHandle.GetTypeHandle());
        }

        public Type GetWindowType()
        {
            return typeof(DatalogSearchCriteriaDialog);
        }
    }
}

namespace Ixnemex.Best.CM_SW_01.Alarms
{
    using Ixnemex.Alarms.Core;
    using Ixnemex.Alarms.Manager;
    using Ixnemex.Core.Models;
    [Export(typeof(IAlarmManagerProvisioning))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        public AlarmExtensionPoint() { }

        public IAlarmManager GetManager(System.Collections.Generic.IEnumerable<Parameter> parameters, System.Collections.Generic.IEnumerable<AlarmType> alarmTypes)
        {
            // Builds a new alarm manager on each call from the given parameters and alarm types,
            // using the indexed-info formatting.
            return new IxnemexAlarmManager(parameters, alarmTypes, new Ixnemex.Alarms.IxnemexAlarmIndexedInfoFormatting());
        }

        /// <summary>
        /// Gets a value indicating whether alarms should be sorted based on TimeStamp (Date and Time of alarm).
        /// </summary>
        /// <value><c>true</c> if alarms should be sorted by TimeStamp; otherwise, <c>false</c>.</value>
        public bool ShouldSortByTimeStamp { get { return false; } }

        /// <inheritdoc/>
        public string ResetTypeDescriptionKey => "CM-SW-01";
    }
}
namespace Extensions
{
    using Ixnemex.Best.Common.Extension;

    [Export(typeof(IDataFoundationExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    internal class DataFoundationExtension : DataFoundationExtensionPointBase<DataFoundationResource>
    {
        /// <summary>
        /// The base gets the locator, the product GUID parsed from its constant (new Guid throws if
        /// the string is malformed), and two factories, one that wraps a supplied resource and one
        /// that creates it from the internal resource.
        /// </summary>
        [ImportingConstructor]
        public DataFoundationExtension(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new Guid(Ixnemex.CM_SW_01.Constants.PRODUCT_GUID),
                  resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
        {
        }
    }
}
#pragma warning restore 1591
