/*
 * Builds a tree of view models from a flat sequence of progress entries, each constructed with the
 * entry created just before it. The constructor picks a parent by comparing indentation levels
 * derived from ProgressLevel, then adds itself to that parent's child list. A parent's Severity
 * then reflects the highest severity among itself and all of its descendants. Entries must be
 * created in display order, because placement depends only on the previous entry and its parent
 * chain.
 */
using GalaSoft.MvvmLight;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.LFC100.ViewModel
{
    public class ProgressInfoViewModel : ViewModelBase
    {
        private ProgressInfo _Info;
        private ProgressInfoViewModel _Parent;
        private List<ProgressInfoViewModel> _Children = new List<ProgressInfoViewModel>();

        public ProgressInfoViewModel(ProgressInfo progressInfo, ProgressInfoViewModel previousViewModel)
        {
            _Info = progressInfo;

            if (previousViewModel != null)
            {
                // Deeper than the previous entry: for example, a Step (level 1) that follows an
                // Operation (level 0) becomes its child.
                if (previousViewModel.IndentationLevel < this.IndentationLevel)
                {
                    _Parent = previousViewModel;
                }
                else if (previousViewModel.IndentationLevel == this.IndentationLevel)
                {
                    // At the same level, the entry is a sibling of the previous one and shares its
                    // parent, which is null at top level.
                    _Parent = previousViewModel._Parent;
                }
                else
                {
                    // Walks up from the previous entry until an ancestor at or above this entry's
                    // level is found; an equal level shares its parent, a shallower one becomes the
                    // parent. If the walk runs out of ancestors, this entry is a root.
                    ProgressInfoViewModel parent = previousViewModel;
                    while (parent != null && parent.IndentationLevel > this.IndentationLevel)
                    {
                        parent = parent._Parent;
                    }

                    // For example, a Step that follows a level-2 entry under a Step walks up to
                    // that Step; the levels are equal, so the new entry takes that Step's parent,
                    // the Operation.
                    _Parent = parent == null ? null
                        : (parent.IndentationLevel == this.IndentationLevel ? parent._Parent : parent);
                }

                if (_Parent != null)
                {
                    // This is the only place children are added, so a parent's list grows as later
                    // entries are constructed.
                    _Parent._Children.Add(this);
                }
            }
            else
            {
                _Parent = null;
            }
        }

        public string Text => _Info?.Description ?? string.Empty;
        
        public int IndentationLevel 
        {
            get
            {
                // A missing ProgressInfo counts as Operation, which is level 0.
                var level = _Info?.Level ?? ProgressLevel.Operation;
                switch (level)
                {
                    case ProgressLevel.Operation:
                        return 0;
                    case ProgressLevel.Step:
                        return 1;
                    default:
                        // Levels above Step map to 2, and any other unlisted level maps to 0, so
                        // the tree has at most three depths.
                        return level > ProgressLevel.Step ? 2 : 0;
                }
            }
        }

        /// <summary>
        /// This is recursive: each child's Severity already includes its own descendants, so the
        /// result is the maximum over the whole subtree; with no children, ProgressSeverity.None is
        /// what the children contribute.
        /// </summary>
        public ProgressSeverity Severity => Enumerable.Max(new ProgressSeverity[]
        {
            _Info.Severity,
            _Children.OrderByDescending(c => c.Severity).FirstOrDefault()?.Severity ?? ProgressSeverity.None
        });
    }
}
