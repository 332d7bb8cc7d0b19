/*
 * Extends Value with an unsigned Type number set by both constructors, which pass id, content and
 * an optional timestamp on to Value.
 */
using System;

namespace Ixnemex.Cloud.Core.Models
{
    public class ValueWType : Value
    {
        private uint type;

        public ValueWType(string id, object content, uint type) : base(id, content)
        {
            Type = type;
        }

        public ValueWType(string id, object content, DateTimeOffset timeStamp, uint type) : base(id, content, timeStamp)
        {
            Type = type;
        }

        public uint Type { get => type; set => type = value; }
    }
}
