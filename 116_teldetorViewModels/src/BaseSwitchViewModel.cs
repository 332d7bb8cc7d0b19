/*
 * Base type for on/off settings rows; subclasses flip IsOn in ToggleSwitch and push the new value
 * through ValueChanged.
 */
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using teldetor.Services;

namespace teldetor.ViewModels
{
    public class BaseSwitchViewModel : BaseMenuAppSettingsViewModel
    {
        public bool IsOn { get; set; }
        protected Subject<bool> selectedSubject { get; } = new Subject<bool>();
        public IObservable<bool> ValueChanged => selectedSubject;

        public BaseSwitchViewModel(IServiceFactory factory, string id = "Switch", string iconId = "SWITCH_ICON_ID") : base(factory)
        {
            Id = id;
            IconId = iconId;
        }

        /// <summary>
        /// The default only returns the opposite of IsOn, without changing IsOn or publishing
        /// anything; subclasses override it to apply the change.
        /// </summary>
        public virtual Task<bool> ToggleSwitch()
        {
            return Task.FromResult(!IsOn);
        }
    }
}
