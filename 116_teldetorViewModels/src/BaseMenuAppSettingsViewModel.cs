/*
 * Base type for each row of the settings menu, carrying the row's identity, display text, icon
 * key, selection flag, and the section and item counts used to lay out the row's own screen.
 */
using System.Collections.Generic;
using teldetor.Services;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class BaseMenuAppSettingsViewModel : BaseViewModel
    {
        public object DataHolder { get; set; }
        public bool IsSelected { get; set; }
        
        public string Id { get; set; }
        public virtual string Title { get; set; }
        public virtual string Detail { get; set; }
        public virtual string IconId { get; set; }
        public virtual bool HasView { get; }
        public virtual MenuAppScreens MenuAppScreen { get; }
        public virtual bool UserInteractionEnabled { get; } = true;
        public virtual int SectionsCount { get; } = 1;
        public virtual int ItemsCount { get; }
        public Dictionary<int, int> Sections { get; set; }

        /// <summary>
        /// Looks up the stored item count for a section; Sections is not filled here, so it must be
        /// assigned first, and a missing key throws KeyNotFoundException.
        /// </summary>
        public int ItemsForSection(int section)
        {
            return Sections[section];
        }
        
        public BaseMenuAppSettingsViewModel(IServiceFactory factory) : base(factory)
        {
        }
    }
}
