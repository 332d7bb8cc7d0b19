using System;
using System.ComponentModel;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.Managers
{
    public sealed partial class ProjectContext
    {
        // The handler fields behind the events with custom accessors (ProjectContext.EventsAndProperties.cs).
        private EventHandler<UpdateFirmwareEventArgs> updateFirmwareEventHandlers;
        private EventHandler<ProgressChangedEventArgs> firmwareUpdateProgressHandlers;
        private EventHandler<DeviceManagerBusyChangedEventArgs> deviceManagerBusyChangedHandler;
        private EventHandler<EventArgs> deviceManagerCanCancelAsyncChangedHandler;
        private EventHandler<EventArgs> deviceConnectionTypeChangedHandler;
        private Action<object, ParameterMappingHintTextIdUpdateEventArgs> parameterMappingHintTextIdUpdateHandler;
    }
}
