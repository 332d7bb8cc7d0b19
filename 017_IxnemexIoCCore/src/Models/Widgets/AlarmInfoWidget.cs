/*
 * Builds a widget that watches every generic alarm the device holds at construction time and
 * raises its own IsActive change whenever any of them changes. The base receives the first notify
 * parameter, or null when the meta lists none. Dispose removes the alarm subscriptions.
 */
#nullable disable

using Ixnemex.Cloud.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System.Linq;

#pragma warning disable CS1591
namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class AlarmInfoWidget : WidgetVisibility
    {
        private GenericAlarm[] _genericAlarms;

        public AlarmInfoWidget(IDevice device, WidgetMeta meta, bool bindToUserValue = false)
            : base(device, meta, meta.ParamsNotify.FirstOrDefault(), bindToUserValue)
        {
            // Takes a snapshot of the alarms, so alarms added to the device later are not
            // observed.
            GenericAlarms = device.GenericAlarms.ToArray();
            var backgroundSourceMeta = meta.ItemMetas.OfType<BackgroundSourceMeta>().FirstOrDefault();
            if (!string.IsNullOrEmpty(backgroundSourceMeta?.SourceName))
            {
                BackgroundSourceName = backgroundSourceMeta.SourceName;
            }
            foreach (var alarm in GenericAlarms)
            {
                alarm.PropertyChanged += GenericAlarm_PropertyChanged;
            }
        }

        public GenericAlarm[] GenericAlarms { get => _genericAlarms; private set => _genericAlarms = value; }

        private void GenericAlarm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every property change on any alarm is forwarded as an IsActive change, whichever
            // property actually changed.
            OnPropertyChanged(nameof(GenericAlarm.IsActive));
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var alarm in GenericAlarms)
            {
                alarm.PropertyChanged -= GenericAlarm_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
