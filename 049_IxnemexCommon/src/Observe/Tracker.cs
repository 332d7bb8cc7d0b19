/*
 * Creates a tracker whose messages come from calling the given function.
 */
using System;
using App;

namespace Ixnemex.Common.Observe
{
    public static class Tracker
    {
        public static ITracker<T> FromFunc<T>(Func<T> getMessage) =>
            new FuncTracker<T>(getMessage);
    }
}
