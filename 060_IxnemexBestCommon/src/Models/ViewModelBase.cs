using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// Base class of the view models: property change notification and the messenger
    /// (WeakReferenceMessenger.Default unless one is given).
    /// </summary>
    public abstract class ViewModelBase : ObservableRecipient, ICleanup
    {
        private static bool? _isInDesignModeStatic;

        protected ViewModelBase()
        {
        }

        protected ViewModelBase(CommunityToolkit.Mvvm.Messaging.IMessenger messenger)
            : base(messenger)
        {
        }

        /// <summary>
        /// True when the code runs inside a designer.
        /// </summary>
        public static bool IsInDesignModeStatic
        {
            get
            {
                if (!_isInDesignModeStatic.HasValue)
                {
                    _isInDesignModeStatic = (bool)DesignerProperties.IsInDesignModeProperty
                        .GetMetadata(typeof(DependencyObject)).DefaultValue;
                }
                return _isInDesignModeStatic.Value;
            }
        }

        public bool IsInDesignMode => IsInDesignModeStatic;

        public virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }

        public virtual void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression?.Body is MemberExpression member)
            {
                OnPropertyChanged(member.Member.Name);
            }
        }

        protected bool Set<T>(ref T field, T newValue, [CallerMemberName] string propertyName = null)
        {
            return SetProperty(ref field, newValue, propertyName);
        }

        /// <summary>
        /// Unregisters the view model from its messenger.
        /// </summary>
        public virtual void Cleanup()
        {
            Messenger.UnregisterAll(this);
        }
    }
}
