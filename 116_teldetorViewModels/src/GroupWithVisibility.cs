using CC.Utilities;
using Ixnemex.Common;
using Ixnemex.ProductSupport.Model;
using System.Collections.Immutable;

namespace teldetor.ViewModels
{
    /// <summary>
    /// View model for a parameter group (section) with visibility on/off
    /// </summary>
    public class GroupWithVisibility<T>
    {
        public ImmutableGroup<T> Group { get; }

        public bool IsExpanded { get; set; }

        public IImmutableList<T> Items => Group.Items;

        public string Name => Group.Name;

        /// <summary>
        /// The expanded flag is mutable so the list can toggle a section without rebuilding the
        /// group.
        /// </summary>
        public GroupWithVisibility(ImmutableGroup<T> group, bool expanded)
        {
            Group = group;
            IsExpanded = expanded;
        }
    }
}
