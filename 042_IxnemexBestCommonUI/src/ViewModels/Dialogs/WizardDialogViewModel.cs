/*
 * Holds bindable state for a wizard dialog: the current page, a title, three buttons (left, main
 * and close) with their texts and flags, and an optional right-hand text. Every setter except
 * Title stores its value and raises PropertyChanged unconditionally, even when the value is
 * unchanged. The three commands are never assigned here and have protected setters, so they stay
 * null until a derived class sets them.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public class WizardDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// Left button state, read through CommandTextLeft, IsCommandLeftVisible and
        /// IsCommandLeftEnabled.
        /// </summary>
        private string _wizardCommandLeftText;
        private bool _isCommandLeftVisible;
        private bool _isCommandLeftEnabled;
        private string _wizardCommandText;
        private bool _isCommandVisible;
        private bool _isCommandEnabled;
        /// <summary>
        /// The close button has a text and a visibility flag but no enabled flag.
        /// </summary>
        private string _wizardCommandCloseText;


        private bool _isCommandCloseVisible;
        /// <summary>
        /// Typed as object so any page view or view model can be placed in the dialog.
        /// </summary>
        private object _currentPageView;

        private bool _rightTextVisible;
        /// <summary>
        /// Starts as an empty string, whereas the button texts start as null.
        /// </summary>
        private string _rightText = string.Empty;

        public WizardDialogViewModel()
        {
        }

        public object CurrentPageView
        {
            get { return _currentPageView; }
            // The property name is passed as a string literal, so renaming the property without
            // updating the string would break this notification.
            set { _currentPageView = value; RaisePropertyChanged("CurrentPageView"); }
        }

        /// <summary>
        /// Auto-property with no change notification, so it should be set before the view binds to
        /// it.
        /// </summary>
        public string Title
        {
            get;
            set;
        }


        public string CommandTextLeft
        {
            get
            {
                return _wizardCommandLeftText;
            }

            set
            {
                _wizardCommandLeftText = value;
                RaisePropertyChanged("CommandTextLeft");
            }
        }

        public bool IsCommandLeftVisible
        {
            get
            {
                return _isCommandLeftVisible;
            }

            set
            {
                _isCommandLeftVisible = value;
                RaisePropertyChanged("IsCommandLeftVisible");
            }
        }


        public bool IsCommandLeftEnabled
        {
            get
            {
                return _isCommandLeftEnabled;
            }

            set
            {
                _isCommandLeftEnabled = value;
                RaisePropertyChanged("IsCommandLeftEnabled");
            }
        }
        public string CommandText
        {
            get
            {
                return _wizardCommandText;
            }

            set
            {
                _wizardCommandText = value;
                RaisePropertyChanged("CommandText");
            }
        }

        public bool IsCommandVisible
        {
            get
            {
                return _isCommandVisible;
            }

            set
            {
                _isCommandVisible = value;
                RaisePropertyChanged("IsCommandVisible");
            }
        }

        public bool IsCommandEnabled
        {
            get
            {
                return _isCommandEnabled;
            }

            set
            {
                _isCommandEnabled = value;
                RaisePropertyChanged("IsCommandEnabled");
            }
        }

        public string CommandCloseText
        {
            get
            {
                return _wizardCommandCloseText;
            }

            set
            {
                _wizardCommandCloseText = value;
                RaisePropertyChanged("CommandCloseText");
            }
        }

        public bool IsCommandCloseVisible
        {
            get
            {
                return _isCommandCloseVisible;
            }

            set
            {
                _isCommandCloseVisible = value;
                RaisePropertyChanged("IsCommandCloseVisible");
            }
        }

        public bool RightTextVisible
        {
            get
            {
                return _rightTextVisible;
            }
            set
            {
                _rightTextVisible = value;
                // Uses nameof, so a rename keeps the notification in step.
                RaisePropertyChanged(nameof(RightTextVisible));
            }
        }

        public string RightText
        {
            get
            {
                return _rightText;
            }
            set
            {
                _rightText = value;
                RaisePropertyChanged(nameof(RightText));
            }
        }

        /// <summary>
        /// Protected setters let only this class or a derived one wire the buttons' actions.
        /// </summary>
        public RelayCommand CommandLeft { get; protected set; }

        public RelayCommand CommandClose { get; protected set; }

        public RelayCommand Command { get; protected set; }
    }
}
