/*
 * Supplies alarm managers for this product. Each GetManager call builds a new AlarmManager from
 * the given parameters and alarm types, together with this assembly's resource manager.
 */
namespace Ixnemex.Best.Zalmefen.LHV6.Alarms
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using Ixnemex.Alarms.Core;
    using Ixnemex.Core.Models;
    using Ixnemex.ZALMEFEN.LHV6.Alarms;

    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    [Export(typeof(IAlarmManagerProvisioning))]
    public class AlarmExtensionPoint : IAlarmManagerProvisioning
    {
        public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
        {
            return new AlarmManager(
                parameters,
                alarmTypes,
                Properties.Resources.ResourceManager);
        }

        /// <summary>
        /// Fixed at false, so this product's alarms are not sorted by time stamp.
        /// </summary>
        public bool ShouldSortByTimeStamp =>
            false;

        public string ResetTypeDescriptionKey =>
            string.Empty;
    }
}
