/*
 * Declares a cache of Value objects keyed by ValueInfo, with lookups, existence checks, removal
 * and per-entry timestamps set by Set or Touch.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Communication.Data
{
    public interface IValueCache
    {
        void Clear();

        bool Exists(ValueInfo valueInfo);

        Value[] Get(IEnumerable<ValueInfo> valueInfos);
        
        Value Get(ValueInfo valueInfo);

        DateTime Set(ValueInfo valueInfo, Value value);
        
        void Touch(ValueInfo valueInfo, DateTime timestamp);

        void Remove(ValueInfo valueInfo);
    }
}
