namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Information about a progress event, i.e. when a device connection is monitored
    /// </summary>
    public class ProgressInfo
    {
        /// <summary>
        /// All fields are set only here and are readonly, so an instance never changes after
        /// creation. Leaving progressPercent out gives null, which ProgressPercent reports as "not
        /// calculated" rather than zero.
        /// </summary>
        public ProgressInfo(ProgressLevel level, ProgressSeverity severity, string statusText, int? progressPercent = null)
        {
            _level = level;
            _severity = severity;
            _statusText = statusText;
            _progressPercent = progressPercent;
        }

        /// <summary>
        /// The status text to display on the screen (optional)
        /// </summary>
        public string StatusText => _statusText;

        /// <summary>
        /// The progress percentage, it null if not calculated. Not that the percentage is normally different depended
        /// on the severity
        /// </summary>
        public int? ProgressPercent => _progressPercent;

        /// <summary>
        /// The severity of this event. It is primarily used to determine the color of the event
        /// </summary>
        public ProgressSeverity Severity => _severity;

        /// <summary>
        /// The progress level of this event. It is mainly to get a better understanding when a thread no longer
        /// reports progress
        /// </summary>
        public ProgressLevel Level => _level;

        /// <summary>
        /// Readonly backing fields keep the event a fixed snapshot that can be handed between
        /// threads as it is.
        /// </summary>
        private readonly string _statusText;
        private readonly int? _progressPercent;
        private readonly ProgressSeverity _severity;
        private readonly ProgressLevel _level;
    }
}
