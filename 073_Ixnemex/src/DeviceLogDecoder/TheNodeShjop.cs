/*
 * Maps an interface type and a name to an implementation type. Resolve creates a new instance of
 * that type through its parameterless constructor. Registering the same pair again replaces the
 * earlier entry, and resolving an unregistered pair throws.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.DeviceLogDecoder 
{
    internal class TheNodeShjop
    {
        private Dictionary<(Type InterfaceType, string), Type> _classRegistry = new Dictionary<(Type, string), Type>();

        public void RegisterType<Interface, Implementation>(string name) where Implementation : Interface
        {
            _classRegistry[(typeof(Interface), name)] = typeof(Implementation);
        }

        public Interface Resolve<Interface>(string name)
        {
            return (Interface)Activator.CreateInstance(_classRegistry[(typeof(Interface), name)]);
        }
    }
}
