/*
 * Direct-casts an object to EventHandler<EventArgs>, so another type throws InvalidCastException
 * while null comes back as null.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class EventHandlerCaster {
        internal static System.EventHandler<System.EventArgs> AsEventHandler(object value) {
            return (System.EventHandler<System.EventArgs>)value;
        }
    }
}
