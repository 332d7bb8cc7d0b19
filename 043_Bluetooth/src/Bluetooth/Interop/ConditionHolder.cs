/*
 * Stores one shared Func<bool> in a static field, null until assigned.
 */
using System;

namespace Bluetooth.Interop {
    internal sealed class ConditionHolder {
        internal static System.Func<bool> Condition;
    }
}
