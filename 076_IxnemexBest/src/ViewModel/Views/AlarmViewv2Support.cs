/*
 * Wraps alarm severities and alarm categories as selectable items for a filter view, and keeps
 * them in observable lists that stay ordered and free of duplicates. Each item raises Change when
 * its IsSelected toggles. A list's Add subscribes to that event and re-raises it as
 * SelectionChange, so one handler on the list hears about every item in it. Localize on a list
 * asks each item to raise PropertyChanged for Title, and ToString joins the titles of the selected
 * items. Add is declared with new, so the ordering, duplicate check and wiring happen only when it
 * is called through the list's own type.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ixnemex.Best.ViewModel.Views
{
    public class AlarmSeveritySelection : INotifyPropertyChanged
    {
        public event EventHandler Change;
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly AlarmSeverity _alarmSeverity;
        private bool _isSelected = false;

        public AlarmSeveritySelection(AlarmSeverity alarmSeverity)
        {
            _alarmSeverity = alarmSeverity;
        }

        public AlarmSeverity AlarmSeverity => _alarmSeverity;

        /// <summary>
        /// Title is worked out again on every read, so raising PropertyChanged for it is enough for
        /// bindings to fetch fresh resource text. A severity not listed here gives an empty string.
        /// </summary>
        public string Title => AlarmSeverity switch
        {
            AlarmSeverity.Critical => Properties.Resources.AlarmToolTipCriticalString,
            AlarmSeverity.Fault => Properties.Resources.AlarmToolTipFaultString,
            AlarmSeverity.Information => Properties.Resources.AlarmToolTipInformationString,
            AlarmSeverity.Warning => Properties.Resources.AlarmToolTipWarningString,
            _ => string.Empty
        };

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Change fires only on a real toggle, so setting the same value twice never
                // reaches list listeners; PropertyChanged is raised on the same toggle.
                if (value != _isSelected)
                {
                    _isSelected = value;
                    Change?.Invoke(this, EventArgs.Empty);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
                }
            }
        }

        /// <summary>
        /// Nothing stored changes here; the notification alone makes bound views read Title again.
        /// </summary>
        public void Localize()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
        }
    }

    public class AlarmCategorySelection : INotifyPropertyChanged
    {
        public event EventHandler Change;
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly AlarmCategory _alarmCategory;
        private bool _isSelected = false;

        public AlarmCategorySelection(AlarmCategory alarmCategory)
        {
            _alarmCategory = alarmCategory;
        }

        public AlarmCategory AlarmCategory => _alarmCategory;

        /// <summary>
        /// The item tolerates a null category here, but the list's Add reads AlarmCategory.Id and
        /// Name directly, so items given to a list need both.
        /// </summary>
        public string Title => AlarmCategory?.Name ?? string.Empty;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;
                    Change?.Invoke(this, EventArgs.Empty);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
                }
            }
        }

        public void Localize()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
        }
    }

    public class ObservableAlarmSeveritySelectionList : ObservableCollection<AlarmSeveritySelection>, INotifyPropertyChanged
    {
        public void Localize()
        {
            foreach (AlarmSeveritySelection item in Items)
            {
                item.Localize();
            }
        }

        /// <summary>
        /// The sender is the list, not the item that toggled, so handlers read the list again, for
        /// example through ToString, to learn the current selection.
        /// </summary>
        public event EventHandler SelectionChange;

        public override string ToString()
        {
            const string separator = ", ";
            // Titles appear in list order, which Add keeps sorted. Selecting nothing gives an
            // empty string.
            return string.Join(separator, Items.Where(i => i.IsSelected).Select(i => i.Title));
        }

        /// <summary>
        /// Walks the items in order and returns without inserting or subscribing if the severity is
        /// already present. Otherwise the item goes at the index of the first item whose severity
        /// is greater, or at the end if there is none. For example, with existing severities A &lt;
        /// C and a new B between them, B takes C's index.
        /// </summary>
        public new void Add(AlarmSeveritySelection item)
        {
            int? insertAt = null;
            foreach (AlarmSeveritySelection existing in Items)
            {
                if (existing.AlarmSeverity == item.AlarmSeverity)
                {
                    return;
                }
                if (existing.AlarmSeverity > item.AlarmSeverity)
                {
                    insertAt = Items.IndexOf(existing);
                    break;
                }
            }
            if (insertAt.HasValue)
            {
                Insert(insertAt.Value, item);
            }
            else
            {
                base.Add(item);
            }

            // Only an item that was actually inserted gets this forwarding handler, so a rejected
            // duplicate never raises SelectionChange.
            item.Change += (_, _) => SelectionChange?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ObservableAlarmCategorySelectionList : ObservableCollection<AlarmCategorySelection>, INotifyPropertyChanged
    {
        public void Localize()
        {
            foreach (AlarmCategorySelection item in Items)
            {
                item.Localize();
            }
        }

        public event EventHandler SelectionChange;

        public override string ToString()
        {
            const string separator = ", ";
            return string.Join(separator, Items.Where(i => i.IsSelected).Select(i => i.Title));
        }

        public new void Add(AlarmCategorySelection item)
        {
            int? insertAt = null;
            foreach (AlarmCategorySelection existing in Items)
            {
                // Duplicates are judged by Id, but the order comes from Name. Two categories with
                // equal names but different Ids both stay, and the newer one goes after the older
                // because CompareTo returns 0, not a positive value.
                if (existing.AlarmCategory.Id == item.AlarmCategory.Id)
                {
                    return;
                }
                if (existing.AlarmCategory.Name.CompareTo(item.AlarmCategory.Name) > 0)
                {
                    insertAt = Items.IndexOf(existing);
                    break;
                }
            }
            if (insertAt.HasValue)
            {
                Insert(insertAt.Value, item);
            }
            else
            {
                base.Add(item);
            }

            item.Change += (_, _) => SelectionChange?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Has no members of its own; everything comes from ViewModelBase.
    /// </summary>
    public class GeneralDocViewViewModel : ViewModelBase
    {
        public GeneralDocViewViewModel()
        {
        }
    }
}
