/*
 * Base class for parameter descriptions. Changes to Name, HelpText, Unit or Enum raise
 * PropertyChanged, and change notices from the attached Unit and EnumType objects are passed on as
 * changes to the matching property. The Unit and Enum setters move the subscription from the old
 * object to the new one, so only the current child is listened to. Other settings, such as user
 * levels, mapping, icon and the custom diff function, are plain fields that raise no notice.
 */
using Ixnemex.Common.Extensions;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ixnemex.Core.Models
{
    public abstract class ParameterInfo : INotifyPropertyChanged
    {
        private Unit _unit;

        private readonly string _id;

        public string Name
        {
            get { return _name; }
            set
            {
                // Strings compare by value, so assigning the same text again raises no notice.
                if (value != _name)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public string HelpText
        {
            get { return _helpText; }
            set
            {
                if (value != _helpText)
                {
                    _helpText = value;
                    OnPropertyChanged(nameof(HelpText));
                }
            }
        }

        public Unit Unit
        {
            get { return _unit; }
            set
            {

                if (value != _unit)
                {
                    // Unsubscribing first stops a replaced unit from still raising changes here,
                    // and from keeping this object alive through its handler.
                    if (_unit != null)
                    {
                        _unit.PropertyChanged -= OnChildPropertyChanged;
                    }
                    _unit = value;
                    if (value != null)
                    {
                        _unit.PropertyChanged += OnChildPropertyChanged;
                    }
                    OnPropertyChanged(nameof(Unit));
                }
            }
        }

        private string _nameTextId;

        public string NameTextId
        {
            get { return _nameTextId; }
            set { _nameTextId = value; }
        }

        /// <summary>
        /// Starts true, while the user levels start at zero.
        /// </summary>
        private bool _isMapped = true;
        public bool IsMapped
        {
            get { return _isMapped; }
            set { _isMapped = value; }
        }

        private int _userLevelRead;
        public int UserLevelRead
        {
            get { return _userLevelRead; }
            set { _userLevelRead = value; }
        }

        private int _userLevelWrite;
        public int UserLevelWrite
        {
            get { return _userLevelWrite; }
            set { _userLevelWrite = value; }
        }

        /// <summary>
        /// The field is public, so a direct write to it skips the subscription handling that the
        /// Enum setter does.
        /// </summary>
        public EnumType _enumType;
        public EnumType Enum
        {
            get { return _enumType; }
            set
            {
                if (value != _enumType)
                {
                    if (_enumType != null) {
                        _enumType.PropertyChanged -= OnChildPropertyChanged;
                    }
                    _enumType = value;
                    if (value != null)
                    {
                        _enumType.PropertyChanged += OnChildPropertyChanged;
                    }
                    OnPropertyChanged(nameof(Enum));
                }
            }
        }

        string _name = string.Empty;
        string _helpText = string.Empty;

        /// <summary>
        /// Name goes through its setter, but no handler can be attached yet, so the notice goes
        /// nowhere; a null name still replaces the empty default.
        /// </summary>
        public ParameterInfo(string id, string name)
        {
            _id = id;
            Name = name;
        }

        public string Id { get { return _id; } }
        
        private string _icon;
        public string Icon {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Only stored here; this class never calls it.
        /// </summary>
        private Func<Parameter, Parameter.ParameterPropertyDiffs> _customParameterDifferencesFunction;
        public Func<Parameter, Parameter.ParameterPropertyDiffs> CustomParameterDifferencesFunction
        {
            get { return _customParameterDifferencesFunction; }
            set { _customParameterDifferencesFunction = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A notice from anything other than the current Unit or Enum is ignored, and the child's
        /// own property name is replaced by Unit or Enum.
        /// </summary>
        void OnChildPropertyChanged(object s, PropertyChangedEventArgs args)
        {
            if (s == Unit)
            {
                OnPropertyChanged(nameof(Unit));
            }
            if (s == Enum)
            {
                OnPropertyChanged(nameof(Enum));
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // With no [CallerMemberName] argument, the caller's member name is used; Raise runs
            // only when a handler is attached.
            PropertyChanged?.Raise(this, property);
        }
    }

}
