/*
 * Holds a named group of parameter ids together with help text and a flag for starting collapsed.
 * The id list can be set only through the constructor, while the help text and the collapsed state
 * stay writable afterwards.
 */
namespace Ixnemex.Core.Models
{
    public partial class ParameterGroup : ModelId
    {
        public ParameterGroup(string id, string name, string helpText, string[] parameterIds, bool defaultCollapsed = false)
            : base(id, name)
        {
            HelpText = helpText;
            ParameterIds = parameterIds;
            DefaultCollapsed = defaultCollapsed;
        }

        private string[] _parameterIds;
        /// <summary>
        /// The array reference is stored and returned as given, so a caller that changes its
        /// elements changes this group's list too.
        /// </summary>
        public string[] ParameterIds
        {
            get { return _parameterIds; }
            private set { _parameterIds = value; }
        }

        private bool _defaultCollapsed;
        public bool DefaultCollapsed
        {
            get { return _defaultCollapsed; }
            set { _defaultCollapsed = value; }
        }

        private string _helpText;
        public string HelpText
        {
            get { return _helpText; }
            set { _helpText = value; }
        }
    }

}
