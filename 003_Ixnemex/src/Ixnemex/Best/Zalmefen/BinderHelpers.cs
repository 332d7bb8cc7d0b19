using System;
using System.Reflection;

namespace Ixnemex.Best.Zalmefen
{
    // Small helpers that StaticFieldDelegateBinder (DelegateBinders.cs) calls by these names, written from its calls.
    internal sealed class MulticastDelegateTypeHandle
    {
        internal static RuntimeTypeHandle TypeHandleOf()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }

    internal sealed class ObjectTypeHandle
    {
        internal static RuntimeTypeHandle TypeHandleOf()
        {
            return typeof(object).TypeHandle;
        }
    }

    internal sealed class MethodInfoCast
    {
        internal static MethodInfo Cast(object value)
        {
            return (MethodInfo)value;
        }
    }

    internal sealed class ConstructorInfoCast
    {
        internal static ConstructorInfo Cast(object value)
        {
            return (ConstructorInfo)value;
        }
    }
}
