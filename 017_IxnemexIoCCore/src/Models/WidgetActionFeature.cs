using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core.Models
{
    /// <summary>
    /// Represents an interactive action feature for a widget.
    /// </summary>
    public class WidgetActionFeature : IWidgetFeature
    {
        /// <summary>
        /// Fully qualified because System is also imported, so a bare Action would be ambiguous
        /// with System.Action.
        /// </summary>
        private Ixnemex.PageBuilder.Models.Widgets.Action _action;
        private readonly string _showPageName;
        private readonly string _editTemplate;
        private readonly string _editParameter;
        private readonly string _editHeadingKey;
        private readonly List<(string, ValueParam)> _parameterChanges;
        private string _actionKey;

        public WidgetActionFeature(ActionMeta actionMeta)
        {
            // OnAction and ActionKey stay settable after construction, while the page, edit and
            // parameter-change fields are fixed here.
            OnAction = actionMeta.OnAction;
            _showPageName = actionMeta.ShowPageName;
            _editTemplate = actionMeta.EditTemplate;
            _editParameter = actionMeta.EditParameter;
            _editHeadingKey = actionMeta.EditHeadingKey;
            // The list reference is shared with the metadata object, not copied, so changes made
            // through either one show in both.
            _parameterChanges = actionMeta.ParameterChanges;
            ActionKey = actionMeta.ActionKey;
        }

        /// <summary>
        /// Gets or sets the action type to execute when triggered.
        /// </summary>
        public Ixnemex.PageBuilder.Models.Widgets.Action OnAction { get => _action; set => _action = value; }

        /// <summary>
        /// Gets the name of the page to show.
        /// </summary>
        public string ShowPageName { get => _showPageName; }

        /// <summary>
        /// Gets the template name to use when editing a value.
        /// </summary>
        public string EditTemplate { get => _editTemplate; }

        /// <summary>
        /// Gets the parameter identifier to edit.
        /// </summary>
        public string EditParameter { get => _editParameter; }

        /// <summary>
        /// Text key for the heading shown while editing, copied unchanged from the metadata.
        /// </summary>
        public string EditHeadingKey { get => _editHeadingKey; }

        /// <summary>
        /// Gets the list of parameter value changes to apply.
        /// </summary>
        public List<(string, ValueParam)> ParameterChanges { get => _parameterChanges; }

        /// <summary>
        /// Settable, so it can be replaced after construction; the initial value comes from the
        /// metadata.
        /// </summary>
        public string ActionKey { get => _actionKey; set => _actionKey = value; }
    }
}
