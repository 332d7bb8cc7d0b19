using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.LFC.ViewModel
{
    /// <summary>
    ///     View model to display progress infos in a modal dialog window.
    /// </summary>
    public class ProgressInfoViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        ///     Progress info to show.
        /// </summary>
        private ProgressInfo? _progressInfo;

        /// <summary>
        ///     Parent view model.
        /// </summary>
        private ProgressInfoViewModel? _parentViewModel;

        /// <summary>
        ///     List of sub-infos.
        /// </summary>
        private List<ProgressInfoViewModel> _subInfos = new List<ProgressInfoViewModel>();

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ProgressInfoViewModel"/> class.
        /// </summary>
        /// <param name="progressInfo">Progress info to show.</param>
        /// <param name="previousViewModel">Optional preceeding infos.</param>
        public ProgressInfoViewModel(ProgressInfo progressInfo, ProgressInfoViewModel? previousViewModel)
        {
            // Set the progress info and build an internal list
            _progressInfo = progressInfo;

            // Without a predecessor the info becomes a root; it has no parent and is never added
            // to any sub-info list.
            if (previousViewModel != null)
            {
                if (previousViewModel.IndentationLevel < this.IndentationLevel)
                {
                    // The preceeding infos are a higher level; use it as it is.
                    _parentViewModel = previousViewModel;
                }
                else if (previousViewModel.IndentationLevel == this.IndentationLevel)
                {
                    // Go one level up
                    _parentViewModel = previousViewModel._parentViewModel;
                }
                else
                {
                    // Go back to the correct level
                    var leveledInfo = previousViewModel;
                    // Walks up the parent chain to the first predecessor at or above this level;
                    // if none is left, this info becomes a root.
                    while (leveledInfo != null && leveledInfo.IndentationLevel > this.IndentationLevel)
                        leveledInfo = leveledInfo._parentViewModel;

                    // A same-level predecessor found this way is a sibling, so its parent becomes
                    // this info's parent; a higher-level one becomes the parent itself.
                    _parentViewModel = leveledInfo == null || leveledInfo.IndentationLevel == this.IndentationLevel
                        ? leveledInfo?._parentViewModel
                        : leveledInfo;
                }

                // Registering with the parent lets the parent's Severity take this info's severity
                // into account.
                if (_parentViewModel != null)
                    _parentViewModel._subInfos.Add(this);

            }
            else
                _parentViewModel = null;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the text to display.
        /// </summary>
        public string? Text => _progressInfo?.StatusText ?? string.Empty;

        /// <summary>
        ///     Gets the indentation level of the current progress info. Derived from
        ///     the internal level property. A larger indentation level means the info
        ///     should be displayed further towards the right in the UI.
        /// </summary>
        public int IndentationLevel
        {
            get
            {
                // Second and Third both map to indentation 2, so a Third info after a Second one
                // is treated as a sibling, not a child.
                switch (_progressInfo?.Level ?? ProgressLevel.None)
                {
                    case ProgressLevel.None:
                        return 0;
                    case ProgressLevel.First:
                        return 1;
                    case ProgressLevel.Second:
                    case ProgressLevel.Third:
                        return 2;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        ///     Gets the severity of the info, or combinations with all infos belonging to this
        ///     info, as well as any subinfos.
        /// </summary>
        public ProgressSeverity Severity
        {
            // Recursive over the whole subtree; an info with no sub-infos counts its children as
            // Normal.
            get
            {
                // Determine the highest subinfos severity
                var subSeverity = _subInfos
                    .OrderByDescending(subInfo => subInfo.Severity)
                    .FirstOrDefault()?.Severity ?? ProgressSeverity.Normal;

                // If a worse severity than that of the subinfos is used for the received info, use it
                return new[] { _progressInfo.Severity, subSeverity }.Max();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Helper method to translate ints into <see cref="ProgressLevel"/>.
        /// </summary>
        /// <param name="level">Integer value of the level.</param>
        /// <returns>Corresponding progress level.</returns>
        private ProgressLevel GetProgressLevel(int level)
        {
            // A plain cast; an integer with no matching member yields an undefined level, which
            // IndentationLevel maps to 0.
            return (ProgressLevel)level;
        }

        #endregion
    }
}
