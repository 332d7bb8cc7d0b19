/*
 * Wraps a device so that named actions run around its reads, writes and value-change
 * notifications. Actions are registered per value Id in four dictionaries and matched to values by
 * Id whenever ReadValues, WriteValues or the inner ValueChanged event passes through; values with
 * no registered action are untouched. Listeners to ValueChanged are kept in a private event, and
 * the decorator subscribes to the inner device only while at least one listener is attached.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Communication.DeviceDecorator
{
    public class ReadWriteInterceptDecorator<TDevice> : DeviceDecorator<TDevice> where TDevice : Device
    {
        private int _innerValueListenerCount;
        private event EventHandler<EventArgs> _innerValueChanged;

        private IDictionary<string, Action<ValueInfo>> _preReadActions = new Dictionary<string, Action<ValueInfo>>();
        private IDictionary<string, Action<Value>> _postReadActions = new Dictionary<string, Action<Value>>();
        private IDictionary<string, Action<Value>> _preWriteActions = new Dictionary<string, Action<Value>>();
        private IDictionary<string, Action<ValueInfo>> _postWriteActions = new Dictionary<string, Action<ValueInfo>>();

        public ReadWriteInterceptDecorator(TDevice decoratedDevice) : base(decoratedDevice)
        {
        }

        /// <summary>
        /// Counts listeners so that the inner subscription is added on the first add and removed
        /// when the count returns to 0; a remove while the count is 0 does nothing.
        /// </summary>
        public override event EventHandler<EventArgs> ValueChanged
        {
            add
            {
                lock (this)
                {
                    if (_innerValueListenerCount == 0)
                    {
                        base.ValueChanged += ReadWriteInterceptDecorator_ValueChanged;
                    }
                    _innerValueListenerCount++;

                    _innerValueChanged += value;
                }
            }
            remove
            {
                lock (this)
                {
                    if (_innerValueListenerCount > 0)
                    {
                        _innerValueChanged -= value;
                        _innerValueListenerCount--;
                        if (_innerValueListenerCount == 0)
                        {
                            base.ValueChanged -= ReadWriteInterceptDecorator_ValueChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the changed value from its Information and Content, runs that Id's post-read
        /// action on it, and forwards the rebuilt value to listeners; args of any other type are
        /// not forwarded.
        /// </summary>
        private void ReadWriteInterceptDecorator_ValueChanged(object sender, EventArgs e)
        {
            var v = _innerValueChanged;
            if (v != null)
            {
                if (e is ValueChangedEventArgs)
                {
                    var value = new Value((e as ValueChangedEventArgs).ChangedValue.Information, (object)(e as ValueChangedEventArgs).ChangedValue.Content);
                    RunActions(_postReadActions, new Dictionary<string, Value> { { value.Information.Id, value }, });

                    v(sender, new ValueChangedEventArgs(value));
                }
            }
        }

        /// <summary>
        /// Pre-read actions see the requested infos before the inner read, and post-read actions
        /// see the returned values. Duplicate Ids in the result make ToDictionary throw before any
        /// post-read action runs.
        /// </summary>
        public override Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead, Device.ProgressCallback progressCallback = null)
        {
            RunActions(_preReadActions, valueInfos);

            Value[] values = base.ReadValues(valueInfos, forceRead, progressCallback);

            RunActions(_postReadActions, values.ToDictionary(v => v.Information.Id));

            return values;
        }

        /// <summary>
        /// Pre-write actions run on every value, including ones with null content that are then
        /// left out of the inner write; post-write actions likewise receive every value's info.
        /// </summary>
        public override void WriteValues(Value[] values, Device.ProgressCallback progressCallback)
        {
            RunActions(_preWriteActions, values.ToDictionary(v => v.Information.Id));

            // Filter out read only values.
            var writeableValues = values.Where(v => v.Content != null).ToArray();


            base.WriteValues(writeableValues, progressCallback);

            RunActions(_postWriteActions, values.Select(v=>v.Information));
        }

        /// <summary>
        /// Inner join on Id: only values with a registered action run it, once each, in the order
        /// of the values; actions with no matching value are ignored.
        /// </summary>
        private static void RunActions(IDictionary<string, Action<Value>> actions, IDictionary<string, Value> values)
        {
            values.Join(actions, kv => kv.Key, kv => kv.Key, (o, i) => new { Fun = i.Value, Arg = o.Value })
                .Iterate(x => x.Fun(x.Arg));
        }

        private static void RunActions(IDictionary<string, Action<ValueInfo>> actions, IEnumerable<ValueInfo> values)
        {
            values.Join(actions, outer => outer.Id, inner => inner.Key,
                (outer, inner) => new { Fun = inner.Value, Arg = outer })
                .Iterate(x => x.Fun(x.Arg));
        }

        /// <summary>
        /// Registering a name again replaces the earlier action; the name must equal a value's Id
        /// for the action to match.
        /// </summary>
        public void PreReadValueAction(string name, Action<ValueInfo> operation)
        {
            _preReadActions[name] = operation;
        }

        public void PostReadValueAction(string name, Action<Value> operation)
        {
            _postReadActions[name] = operation;
        }

        public void PreWriteValueAction(string name, Action<Value> operation)
        {
            _preWriteActions[name] = operation;
        }

        public void PostWriteValueAction(string name, Action<ValueInfo> operation)
        {
            _postWriteActions[name] = operation;
        }
    }
}
