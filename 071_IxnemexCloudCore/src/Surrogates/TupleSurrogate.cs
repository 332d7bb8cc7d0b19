/*
 * Carries a Tuple<long, double> through protobuf-net as two tagged fields: Item1 as DateTime under
 * tag 1 and Item2 as Value under tag 2.
 */
using System;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class TupleSurrogate
    {
        #region Properties
        [ProtoMember(1)]
        public long DateTime { get; set; }

        [ProtoMember(2)]
        public double Value { get; set; }
        #endregion

        #region Operators
        /// <summary>
        /// Null maps to null. For example, (5, 2.5) becomes DateTime 5 and Value 2.5, and the
        /// reverse operator rebuilds the same pair.
        /// </summary>
        public static implicit operator TupleSurrogate(Tuple<long, double> source)
        {
            if (source == null) return null;
            return new TupleSurrogate
            {
                DateTime = source.Item1,
                Value = source.Item2
            };
        }

        public static implicit operator Tuple<long, double>(TupleSurrogate surrogate)
        {
            return new Tuple<long, double>(surrogate.DateTime, surrogate.Value);
        }
        #endregion
    }
}
