/*
 * Provides this product extension's alarm setup through MEF. Each GetManager call builds a new
 * alarm manager from the given parameters and alarm types with indexed info formatting. It reports
 * no sorting by timestamp and returns the reset text's resource key name (via nameof), not the
 * text itself.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Manager;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.SE_i1.Alarms
{
    /// <summary>
    /// The metadata guid is the same one used on this product's data foundation and device log
    /// exports, which ties all three to one extension.
    /// </summary>
    [Export(typeof(IAlarmManagerProvisioning))]
    [ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        /// <inheritdoc/>
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes) =>
            new IxnemexAlarmManager(parameters, alarmTypes, new IxnemexAlarmIndexedInfoFormatting());

        /// <inheritdoc/>
        public bool ShouldSortByTimeStamp => false;

        /// <inheritdoc/>
        public string? ResetTypeDescriptionKey => nameof(Properties.Resources.BESTText_Reset_Requirements);
    }
}
