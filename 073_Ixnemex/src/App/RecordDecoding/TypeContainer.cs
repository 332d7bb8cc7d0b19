/*
 * Maps an interface type plus a name to an implementation type, and builds a fresh instance
 * through its parameterless constructor on every resolve.
 */
using System;
using System.Collections.Generic;

namespace App.RecordDecoding
{
  internal class TypeContainer
  {
    private Dictionary<(Type, string), Type> _types = new Dictionary<(Type, string), Type>();

    public TypeContainer()
    {
    }

    public void RegisterType<Interface, Implementation>(string name) where Implementation : Interface
    {
      // Registering the same pair again replaces the earlier mapping.
      _types[(typeof(Interface), name)] = typeof(Implementation);
    }

    public Interface Resolve<Interface>(string name)
    {
      return (Interface)Activator.CreateInstance(_types[(typeof(Interface), name)]);
    }
  }
}
