using System.Collections.Generic;

namespace Ixnemex.Common.Communication
{
    public interface ICachingStrategy
    {
        int Count { get; }

        void Enqueue(IValueInfo value, ValuePriority? forcedPriority = null);

        void Enqueue(IEnumerable<IValueInfo> values, ValuePriority? forcedPriority = null);

        IEnumerable<IValueInfo> Deque();
    }
}
