using System;
using Ixnemex.Core.Models;

namespace Converters
{
    /// <summary>
    /// Wraps a text in the ValueParam that an action's parameter change carries.
    /// </summary>
    static class StringToValueParam
    {
        public static ValueParam ToValueParam(string value)
        {
            return ValueParam.Create(value);
        }
    }
}
