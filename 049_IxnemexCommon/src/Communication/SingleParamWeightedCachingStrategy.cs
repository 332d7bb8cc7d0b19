/*
 * Hands out values one per Deque call from two FIFO queues, one fed by Cold-priority values and
 * one by Warm-priority and initial values. When both hold values, a step counter cycling through
 * ten slots gives the second queue a number of slots proportional to its share of the total,
 * scaled by the chill factor. Otherwise whichever queue is non-empty is used.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Common.Logging;
using Ixnemex.Common.Extensions;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Common.Communication
{
    public class SingleParamWeightedCachingStrategy : ICachingStrategy
    {
        private const int SKIP_STEP = 10;
        private readonly double _chillFactor;
        private Queue<IValueInfo> _immediates;

        private readonly ILogger _logger =
            ApplicationLogging.LoggerFactory.CreateLogger<SingleParamWeightedCachingStrategy>();

        private Queue<IValueInfo> _staleOnes;

        /// <summary>
        /// Runs 0 to 9 and advances on every Deque call, even one that returns nothing.
        /// </summary>
        private uint _step = 1;

        public SingleParamWeightedCachingStrategy(IEnumerable<IValueInfo> values, double chillFactor = 1.5)
        {
            _staleOnes = new Queue<IValueInfo>(values);
            _immediates = new Queue<IValueInfo>();
            if (chillFactor < 1)
                throw new Exception("chillFactor parameter must be >= 1");
            _chillFactor = chillFactor;
        }

        public int Count => _immediates.Count + _staleOnes.Count;

        /// <summary>
        /// A priority other than Cold or Warm is dropped without notice.
        /// </summary>
        public void Enqueue(IValueInfo value, ValuePriority? forcedPriority = null)
        {
            var priority = forcedPriority ?? value.Priority;
            switch (priority)
            {
                case ValuePriority.Cold:
                    _immediates.Enqueue(value);
                    break;
                case ValuePriority.Warm:
                    _staleOnes.Enqueue(value);
                    break;
            }
        }

        public void Enqueue(IEnumerable<IValueInfo> values, ValuePriority? forcedPriority = null)
        {
            values.Iterate(v => Enqueue(v, forcedPriority));
        }

        public IEnumerable<IValueInfo> Deque()
        {
            var nextToDequeue = _immediates.Count > 0 ? _immediates : _staleOnes;

            if (_immediates.Count > 0 && _staleOnes.Count > 0)
            {
                // With 3 stale, 1 immediate and chill 1.5, 0.75 × 1.5 × 10 = 11.25 is capped at 9,
                // so steps 0–8 take stale and step 9 takes immediate.
                var skipFactor = Math.Min((double) _staleOnes.Count / (_staleOnes.Count + _immediates.Count) *
                                          _chillFactor * SKIP_STEP, SKIP_STEP - 1);

                if (_step < skipFactor)
                {
                    _logger.LogInformation($"No immediate deploys, force stale value update - {_staleOnes.Peek().Id}");
                    nextToDequeue = _staleOnes;
                }
                else
                {
                    _logger.LogInformation($"Dequeue immediate value - {_immediates.Peek().Id}");
                }
            }

            _step = (_step + 1) % SKIP_STEP;

            if (nextToDequeue.Count > 0) return new[] {nextToDequeue.Dequeue()};
            // Null, not an empty sequence, means both queues are empty.
            return null;
        }
    }
}
