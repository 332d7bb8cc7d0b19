using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// Abstract base class for UI widgets used in the page builder.
    /// </summary>
    public abstract class Widget : ModelId, IDisposable
    {
        public const string WIDGET_TEMPLATE_TEXT = "TEMP_TEXT";
        public const string WIDGET_TEMPLATE_TEXT_KEY = "TEMP_TEXT_KEY";
        public const string WIDGET_TEMPLATE_TEXT_ICON = "TEMP_TEXT_ICON";
        public const string WIDGET_TEMPLATE_ICON_TEXT = "TEMP_ICON_TEXT";
        public const string WIDGET_TEMPLATE_ICON = "TEMP_ICON";
        public const string WIDGET_TEMPLATE_VISIBILITY = "TEMP_VISIBILITY";
        public const string WIDGET_TEMPLATE_ALARMINFO = "TEMP_ALARMINFO";
        public const string WIDGET_TEMPLATE_LIST = "TEMP_LIST";

        private string _iconName;
        private string _text;
        private bool _visible;
        private string _backgroundSourceName;
        private string _description;
        private int _deviceId;
        private string _template;
        private bool _supportGrouping;
        private string _groupOnIconName;
        private int _groupDeviceCount;
        private List<IWidgetFeature> _widgetFeatures = [];
        private ConfigurationType _configurationType;
        private bool _disposed;
        private VerticalOrientation _verticalOrientation = VerticalOrientation.Center;

        public Widget(string id, string name, string description) : base(id, name)
        {
            Description = description;
        }

        public string IconName
        {
            // Null is stored but read back as an empty string, so consumers never see null, while
            // the setter still tells null and empty apart and notifies when switching between
            // them.
            get => _iconName ?? string.Empty;
            set
            {
                if (_iconName != value)
                {
                    _iconName = value;
                    OnPropertyChanged(nameof(IconName));
                }
            }
        }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        public string Text
        {
            // Same rule as IconName: null reads as an empty string, yet assigning empty over null
            // still counts as a change and raises PropertyChanged.
            get => _text ?? string.Empty;
            set
            {
                if (_text != value)
                {
                    _text = value;
                    OnPropertyChanged(nameof(Text));
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the widget is visible.
        /// </summary>
        public bool Visible
        {
            // Starts false, so a new widget stays hidden until Visible is set to true.
            get => _visible;
            set
            {
                if (_visible != value)
                {
                    _visible = value;
                    OnPropertyChanged(nameof(Visible));
                }
            }
        }

        public string BackgroundSourceName
        {
            // Unlike IconName and Text, this getter returns null when unset.
            get => _backgroundSourceName;
            set
            {
                if (_backgroundSourceName != value)
                {
                    _backgroundSourceName = value;
                    OnPropertyChanged(nameof(BackgroundSourceName));
                }
            }
        }

        /// <summary>
        /// Defaults to Center and raises no PropertyChanged when changed, unlike the notifying
        /// properties above.
        /// </summary>
        public VerticalOrientation VerticalOrientation { get => _verticalOrientation; set => _verticalOrientation = value; }

        /// <summary>
        /// Gets or sets a description of the widget's purpose.
        /// </summary>
        public string Description { get => _description; set => _description = value; }

        /// <summary>
        /// Gets or sets the ID of the device this widget is bound to.
        /// </summary>
        public int DeviceId { get => _deviceId; set => _deviceId = value; }

        /// <summary>
        /// Gets or sets the template identifier for rendering.
        /// </summary>
        public string Template { get => _template; set => _template = value; }

        /// <summary>
        /// Gets or sets whether the widget supports grouping with other widgets.
        /// </summary>
        public bool SupportGrouping { get => _supportGrouping; set => _supportGrouping = value; }

        /// <summary>
        /// Gets or sets the icon name to display when this widget is in a group context.
        /// </summary>
        public string GroupOnIconName { get => _groupOnIconName; set => _groupOnIconName = value; }

        /// <summary>
        /// Gets or sets the number of devices in this widget's group.
        /// </summary>
        public int GroupDeviceCount { get => _groupDeviceCount; set => _groupDeviceCount = value; }

        /// <summary>
        /// Gets or sets the list of features for this widget.
        /// </summary>
        public List<IWidgetFeature> WidgetFeatures { get => _widgetFeatures; set => _widgetFeatures = value; }

        /// <summary>
        /// Gets or sets the configuration scope.
        /// </summary>
        public ConfigurationType ConfigurationType { get => _configurationType; set => _configurationType = value; }

        /// <summary>
        /// Protected virtual method for disposable pattern cleanup.
        /// </summary>
        /// <param name="disposing">True if called from Dispose.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls harmless; overrides should release their own
            // resources only while it is still false and then call the base.
            if (!_disposed)
            {
                _disposed = true;
            }
        }

        /// <summary>
        /// Releases resources held by the widget.
        /// </summary>
        public void Dispose()
        {
            // No finalizer exists, so this path is the only one that reaches Dispose(bool), always
            // with disposing set to true.
            Dispose(true);
        }
    }
}
