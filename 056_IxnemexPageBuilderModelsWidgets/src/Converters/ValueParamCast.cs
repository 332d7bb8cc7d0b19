using System;
using Ixnemex.Core.Models;

namespace Converters
{
    /// <summary>
    /// Wraps a number in the ValueParam that an action's parameter change carries.
    /// </summary>
    static class ValueParamCast
    {
        public static ValueParam ToValueParam(double value)
        {
            return ValueParam.Create(value);
        }
    }
}
