/*
 * Wraps an equality delegate and a hash delegate as an IEqualityComparer<T>, so hash-based
 * collections and LINQ use them for matching and bucketing.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Common.Collections
{
    public class LambdaEqualityComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, int> _hashFunc;
        private readonly Func<T, T, bool> _lambdaComparer;

        /// <summary>
        /// Without a hash function every value hashes alike, so the comparer alone decides.
        /// </summary>
        public LambdaEqualityComparer(Func<T, T, bool> lambdaComparer)
            : this(lambdaComparer, _ => 0)
        {
        }

        /// <summary>
        /// Both delegates are required, and the hash must agree with the comparer: values it calls
        /// equal need equal hashes, or hash-based lookups miss them.
        /// </summary>
        public LambdaEqualityComparer(Func<T, T, bool> lambdaComparer, Func<T, int> lambdaHash)
        {
            if (lambdaComparer == null)
                throw new ArgumentNullException("lambdaComparer");
            if (lambdaHash == null)
                throw new ArgumentNullException("lambdaHash");

            _lambdaComparer = lambdaComparer;
            _hashFunc = lambdaHash;
        }

        public bool Equals(T x, T y)
        {
            return _lambdaComparer(x, y);
        }

        public int GetHashCode(T obj)
        {
            return _hashFunc(obj);
        }
    }
}
