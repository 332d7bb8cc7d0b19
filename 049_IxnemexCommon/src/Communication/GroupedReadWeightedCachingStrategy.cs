/*
 * Holds values waiting to be read in two queues and hands them out one per call, mostly from the
 * secondary queue, in a ten-step cycle. Enqueue places each value by priority and keeps at most
 * one queued copy of it. When both queues hold values, Deque compares a cycle counter against a
 * limit derived from the secondary queue's share of all queued values and the chill factor. Only
 * one value is returned per call, and null is returned once nothing is left.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Common.Communication
{
    /// <summary>
    /// Expects to working with daq values groups
    /// </summary>
    public class GroupedReadWeightedCachingStrategy : ICachingStrategy
    {
        private ILogger logger =
            ApplicationLogging.LoggerFactory.CreateLogger(nameof(GroupedReadWeightedCachingStrategy));

        /// <summary>
        /// The primary queue receives Cold values; the secondary queue receives Warm values and
        /// every value passed to the constructor.
        /// </summary>
        Queue<IValueInfo> primaryQueue;
        Queue<IValueInfo> secondaryQueue;
        /// <summary>
        /// Cycles through 1 to 9, then 0, and repeats; Deque compares it against the limit before
        /// advancing it.
        /// </summary>
        private uint currentQueuesCycle = 1;
        private readonly double cyclesRate;

        public GroupedReadWeightedCachingStrategy(IEnumerable<IValueInfo> values, double chillFactor = 1.5)
        {
            secondaryQueue = new Queue<IValueInfo>(values);
            primaryQueue = new Queue<IValueInfo>();

            // Factors below 1.0 are rejected with an exception.
            if (chillFactor < 1.0)
            {
                throw new Exception("Cached cycle factor must be greater than 0 but smaller then 1");
            }

            this.cyclesRate = chillFactor;
        }
        private const int limitSeconsQueueCycles = 10;

        public int Count => primaryQueue.Count + secondaryQueue.Count;

        public void Enqueue(IValueInfo value, ValuePriority? forcedPriority = null)
        {
            // Any earlier copy is removed from both queues, which rebuilds them, so a value
            // re-enqueued with a new priority moves rather than being held twice.
            if (secondaryQueue.Contains(value))
            {
                secondaryQueue = new Queue<IValueInfo>(secondaryQueue.Where(v => v != value));
            }

            if (primaryQueue.Contains(value))
            {
                primaryQueue = new Queue<IValueInfo>(primaryQueue.Where(v => v != value));
            }

            var priority = forcedPriority != null ? forcedPriority.Value : value.Priority;

            switch (priority)
            {
                case ValuePriority.Cold:
                    primaryQueue.Enqueue(value);
                    break;
                case ValuePriority.Warm:
                    secondaryQueue.Enqueue(value);
                    break;
                // Priorities other than Cold and Warm leave the value out of both queues, so such
                // an Enqueue call drops it.
                default:
                    break;
            }
        }

        public void Enqueue(IEnumerable<IValueInfo> values, ValuePriority? forcedPriority = null)
        {
            values.Iterate(v => this.Enqueue(v, forcedPriority));
        }

        public IEnumerable<IValueInfo> Deque()
        {
            // When the primary queue is empty, the secondary queue is used and no limit is
            // computed.
            Queue<IValueInfo> queue = primaryQueue.Count > 0 ? primaryQueue : secondaryQueue;

            if (primaryQueue.Count > 0)
            {
                if (secondaryQueue.Count > 0)
                {
                    //cast values to double. Multiple by hour value by value in cyclesRage
                    //don't use more than limitSeconsQueueCycles because inputs that are in the primaryQueue could be omitted
                    double limitCyclesFromSecondaryQueue
                        = Math.Min(((double)secondaryQueue.Count / (double)(secondaryQueue.Count + primaryQueue.Count) * this.cyclesRate * limitSeconsQueueCycles), limitSeconsQueueCycles - 1);

                    // Example with 6 secondary, 4 primary and a factor of 1.5: 0.6 × 1.5 × 10 = 9,
                    // so cycles 0 to 8 draw from the secondary queue and cycle 9 from the primary;
                    // with 2 and 8 the limit is 3, giving cycles 0 to 2.
                    if (currentQueuesCycle < limitCyclesFromSecondaryQueue)
                    {
                        logger.LogInformation($"{nameof(secondaryQueue)}: {secondaryQueue.Peek().Id}");
                        queue = secondaryQueue;
                    }
                    else
                    {
                        logger.LogInformation($"{nameof(primaryQueue)}: {primaryQueue.Peek().Id}");
                    }
                }
            }

            this.currentQueuesCycle = (++this.currentQueuesCycle) % 10;

            // Returns a one-element array, or null when the chosen queue is empty.
            return queue.Count > 0 ? new IValueInfo[] { queue.Dequeue() } : null;
        }
    }
}
