/*
 * Registers MEF extensions that share one extension GUID: a firmware-update window and a
 * device-log extension that also serves as a window extension. DeviceLogExtension hands its base
 * class a deferred opener for a manifest resource stream in its own assembly, plus a factory that
 * supplies DeviceLogProcessor instances. The processor adds no record post-processing and no
 * headers. It only turns alarm records into DeviceLogAlarm values, using the alarm manager of the
 * current project.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV6E;
using Ixnemex.Datalog;
using Ixnemex.Devicelog.Domains;
using Record = Ixnemex.Devicelog.Domains.Record;
using Ixnemex.Core.Models;
using System.Collections.Generic;

namespace Ixnemex.Best.Zalmefen
{
    #region FW Update

    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    internal class FirmwareUpdateExtension : FirmwareUpdateExtensionPointBase
    {
        public override bool CanExecute(IProjectContext projectContext)
        {
            return true;
        }

        public override string WindowId => "FirmwareUpdate";
    }
    
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    [ExportMetadata("WindowId", "FirmwareUpdate")]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public System.Type GetWindowType()
        {
            return typeof(FirmwareUpdateWindow);
        }

        public System.Type GetViewModelType()
        {
            return null;
        }
    }
    #endregion

    #region DataLog

    internal class DeviceLogProcessor : IDeviceLogProcessor
    {
        Action<Record> IDeviceLogProcessor.RecordPostProcessor => null;

        /// <summary>
        /// Returns null when no provider, project or alarm manager is available, or when the record
        /// is not an alarm.
        /// </summary>
        public Func<Record, DeviceLogAlarm> AlarmProducer => record =>
        {
            // The first two record items are dropped. The first remaining item carries the alarm
            // code in Value and the name in Text, and an optional second item carries the state.
            var recordPayload = record.GetRecordItems().Skip(2).ToList();
            var alarmManager = Ixnemex.Best.General.Common.Ioc.ServiceLocator.Instance.GetInstance<IProjectContextProvider>()?.GetCurrent()?.GetAlarmManager();
            if (alarmManager == null || record.GetRecordType() != RecordType.Alarm)
                return null;

            // Adding 0.1 before truncating keeps a code stored slightly low from dropping a step,
            // e.g. 4.9999 + 0.1 = 5.0999, which gives 5.
            int id = (int)(recordPayload.First().Value + 0.1);
            var name = recordPayload.First().Text;
            // Codes the manager does not know become Ignorable. A known code of 1 or more whose
            // default is None is raised to Instant.
            var severity = alarmManager.AlarmTypes.FirstOrDefault(_ => _.Code == id)?.GetDefaultSeverity() ?? AlarmSeverity.Ignorable;
            if (id >= 1 && severity == AlarmSeverity.None)
                severity = AlarmSeverity.Instant;

            // State stays null when there is no second item, and it is true only when that item's
            // value is exactly 1.0.
            bool? state = null;
            if (recordPayload.Count > 1)
            {
                state = false;
                if (recordPayload[1].Value == 1.0)
                    state = true;
            }

            return new DeviceLogAlarm(id, severity, name, state);
        };

        public Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer => record => Enumerable.Empty<DeviceLogHeader>();
    }

    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        /// <summary>
        /// Each read creates a new processor.
        /// </summary>
        public IDeviceLogProcessor Processor => new DeviceLogProcessor();
    }

    [Export(typeof(IDeviceLogExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    internal class DeviceLogExtension : DeviceLogExtensionPointBase, IWindowExtensionPoint
    {
        /// <summary>
        /// The lambda defers opening the resource stream until the base class calls it.
        /// </summary>
        public DeviceLogExtension() : base(() => typeof(DeviceLogExtension).GetTypeInfo().Assembly.GetManifestResourceStream(I.GUID), new DeviceLogProcessorFactory()) { }

        public string Name => "Datalog";

        public Type GetViewModelType() => typeof(DataLogWindowViewModel);

        public Type GetWindowType() => typeof(DeviceLogWindow);
    }
    #endregion
}
