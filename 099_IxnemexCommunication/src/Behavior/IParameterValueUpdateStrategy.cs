using Ixnemex.Core.Data;
using System;

namespace Ixnemex.Communication.Behavior
{
   /// <summary>
   /// Implementations decide when to call updateAction; not calling it leaves the cached value as
   /// it is.
   /// </summary>
   public interface IParameterValueUpdateStrategy
   {
      /// <summary>
      /// Called when a cached value is updated from the device
      /// </summary>
      /// <param name="newValue">The new value</param>
      /// <param name="cache">The cached value</param>
      /// <param name="updateAction">To be performed when cached value is to be updated</param>
      void UpdateValue(Value newValue, IValueCache cache, Action<Value, bool> updateAction);
   }
}
