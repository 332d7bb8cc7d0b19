/*
 * Holds one message and raises MessageChanged after every assignment to Message, even when the
 * value is null or unchanged; both constructors only forward to the base view model.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using System;

namespace Ixnemex.Best.Common.UI.ViewModels;

public class MessageInitiatedViewModel : ViewModelBase
{
    public MessageInitiatedViewModel() : base() { }

    public MessageInitiatedViewModel(IMessenger messenger) : base(messenger) { }

    public event EventHandler<EventArgs> MessageChanged;

    private MessageBase _message;

    public MessageBase Message
    {
        get => _message;
        set
        {
            _message = value;
            MessageChanged?.Invoke(this, new());
        }
    }
}
