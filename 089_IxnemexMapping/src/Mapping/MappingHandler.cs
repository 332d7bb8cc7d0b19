/*
 * Recomputes derived properties of parameters and registers when a property they depend on
 * changes, using the mapping delegates of a MappingConfig. Change and time events are filtered,
 * queued as MappingUpdate records and drained by ExecuteOrQueueMappingUpdate, which asks the
 * config's dependency registry for the mappings fed by the changed source. Delegates run with this
 * handler registered as the callback proxy's thread callback, and the IProperty, IRegister and
 * IParameter members it implements answer using the target property of the mapping held in
 * currentMappingUpdate. Merged results are written back unless that item and property are already
 * in the update's change chain.
 */
using Ixnemex.Common;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Utility;
using Ixnemex.Mapping.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Handles mapping between the properties of a number of parameters and registers.
    /// Whenever some mapped property changes, the corresponding linked properties will be updated accordingly.
    /// </summary>
    public sealed class MappingHandler : IProperty, IRegister, IParameter, IDisposable, IParameterMappingHintProvider
    {
        /// <summary>
        /// What the handler needs to know about the connected device. Write access is combined with
        /// a register's own ReadOnly flag when a mapping reads ReadOnly, the connection type backs
        /// the IProperty connection members, and DeviceConnectionTypeChanged is subscribed in the
        /// constructor so that a connection change queues a device-connection update.
        /// </summary>
        public interface IDeviceRegisterAccessQuery
        {
            bool HasDeviceRegisterReadAccess(string registerId);
            bool HasDeviceRegisterWriteAccess(string registerId);
            DeviceConnectionType DeviceConnectionType { get; }
            event EventHandler<EventArgs> DeviceConnectionTypeChanged;
        }
        /// <summary>
        /// Used when the constructor receives no access query. It grants read and write access to
        /// every register id and reports DeviceConnectionType.Unknown, so IProperty.IsConnected is
        /// false. Nothing in this class raises its event, so with this default no device-connection
        /// update is queued.
        /// </summary>
        private class DefaultRegisterAccessQuery : IDeviceRegisterAccessQuery
        {
            public bool HasDeviceRegisterReadAccess(string registerId)
            {
                return true;
            }
            public bool HasDeviceRegisterWriteAccess(string registerId)
            {
                return true;
            }

            public DeviceConnectionType DeviceConnectionType => DeviceConnectionType.Unknown;

            public event EventHandler<EventArgs> DeviceConnectionTypeChanged;
        }

        /// <summary>
        /// Union of the parameter and register source sets built in the static constructor.
        /// OnModelChanged drops any event whose property is not in this array before it queues
        /// anything.
        /// </summary>
        private static readonly ItemProperty[] changeTriggerProperties;
        private static readonly ItemProperty[] parameterToParameterProperties;
        private static readonly ItemProperty[] parameterToRegisterProperties;
        private static readonly ItemProperty[] registerToParameterProperties;
        private static readonly ItemProperty[] registerToRegisterProperties;
        private static readonly ItemProperty[] allMappingProperties;
        private static readonly ItemProperty[] timeGraphProperties;
        private static readonly ItemProperty[] timeUpdateProperties;

        /// <summary>
        /// Fills the property sets above from the properties this handler reads (the Get... methods) and
        /// writes (the Update... methods).
        /// </summary>
        static MappingHandler()
        {
            // Properties a mapping reads from a source parameter.
            parameterToParameterProperties = new[]
            {
                ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.MinimumValue, ItemProperty.MaximumValue,
                ItemProperty.ReadOnly, ItemProperty.UserValueCombinationValid, ItemProperty.IgnorePropertyDiffs, ItemProperty.Enabled,
                ItemProperty.Visible, ItemProperty.FunctionEnabled,
            };
            // Shares the array instance with parameterToParameterProperties, so
            // IsRelevantParameterProperty and IsRelevantRegisterProperty accept the same
            // properties for a changed parameter; editing that array changes both sets.
            parameterToRegisterProperties = parameterToParameterProperties;
            // Properties a mapping reads from a source register.
            registerToParameterProperties = new[]
            {
                ItemProperty.DefaultValue, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.MinimumValue, ItemProperty.MaximumValue,
                ItemProperty.ReadOnly, ItemProperty.UserValueCombinationValid, ItemProperty.Active, ItemProperty.FunctionEnabled,
            };
            // Shares the array instance with registerToParameterProperties. Unlike the parameter
            // sets, it includes Active and leaves out IgnorePropertyDiffs, Enabled and Visible, so
            // those register property changes do not reach any mapping.
            registerToRegisterProperties = registerToParameterProperties;
            // A change of any source property starts an update.
            changeTriggerProperties = parameterToParameterProperties.Union(registerToParameterProperties).ToArray();
            // Target properties of parameters, recalculated in this order by a full update (limits before values).
            allMappingProperties = new[]
            {
                ItemProperty.DefaultValue, ItemProperty.MinimumValue, ItemProperty.MaximumValue, ItemProperty.ActualValue, ItemProperty.UserValue,
                ItemProperty.ReadOnly, ItemProperty.UserValueCombinationValid, ItemProperty.IgnorePropertyDiffs, ItemProperty.Enabled,
                ItemProperty.Visible, ItemProperty.FunctionEnabled, ItemProperty.NameId, ItemProperty.DisplayTextId,
            };
            // Live values shown on the time graph, and the only ones a time-only update recalculates.
            timeGraphProperties = new[] { ItemProperty.ActualValue };
            // In a time-only update, ProcessMappingDiffs skips every target property not listed
            // here, so only ActualValue is recalculated when a source reports a new timestamp.
            timeUpdateProperties = new[] { ItemProperty.ActualValue };
        }

        /// <summary>
        /// Written to only by the IRegister.Debug and IParameter.Debug members.
        /// </summary>
        private readonly ILogger logger = ApplicationLogging.CreateLogger<MappingHandler>();

        /// <summary>
        /// Per-mapping scratch state, replaced by MappingUpdate.BeginNextMapping before each
        /// delegate runs. The value getters add to SourceItemsWithUserValue every source item whose
        /// user value they returned as present; a result for a UserValue target is discarded when
        /// the set stayed empty, meaning the delegate read no user value from any source.
        /// </summary>
        private class ItemPropertyStatus
        {
            private ItemPropertyMapping propertyMapping;
            private readonly HashSet<ModelId> sourceItemsWithUserValue;

            public ItemPropertyStatus(ItemPropertyMapping propertyMapping)
            {
                this.sourceItemsWithUserValue = new HashSet<ModelId>();

                this.PropertyMapping = propertyMapping;

            }
            public ItemPropertyMapping PropertyMapping { get => propertyMapping; private set => propertyMapping = value; }
            public HashSet<ModelId> SourceItemsWithUserValue => this.sourceItemsWithUserValue;
        }

        /// <summary>
        /// One unit of queued work. The two stacks form the change chain: the item and property
        /// that started the update at the bottom, each change caused while processing it pushed on
        /// top. It also carries the mapping currently being evaluated, which the interface members
        /// read, and flags for device-connection and time-only updates.
        /// </summary>
        private class MappingUpdate
        {
            private readonly Stack<ModelId> changedItems;
            private readonly Stack<ItemProperty> changedItemProperties;

            private ItemPropertyMapping currentItemPropertyMapping;
            private readonly bool isDeviceConnectionChanged;
            private readonly bool timeUpdateOnly;
            private ItemPropertyStatus status;

            public MappingUpdate(ModelId changedItem, MappingUpdate basedOnMappingUpdate, ItemProperty changedItemProperty, bool timeUpdateOnly)
            {
                // new Stack(IEnumerable) pushes items in enumeration order, and enumerating a
                // stack yields top first, so the copy is reversed to keep the order. Example: a
                // chain pushed as C then B then A enumerates A, B, C; reversed to C, B, A and
                // pushed, A is again on top.
                this.changedItems = basedOnMappingUpdate != null ? new Stack<ModelId>(basedOnMappingUpdate.ChangedItems.Reverse()) : new Stack<ModelId>();
                this.changedItemProperties = basedOnMappingUpdate != null ? new Stack<ItemProperty>(basedOnMappingUpdate.ChangedItemProperties.Reverse()) : new Stack<ItemProperty>();
                // Items and properties are pushed in pairs so that position i in both stacks
                // describes the same change; WasChangedInCurrentUpdate depends on this pairing.
                this.ChangedItems.Push(changedItem);
                this.ChangedItemProperties.Push(changedItemProperty);

                this.isDeviceConnectionChanged = false;
                this.timeUpdateOnly = timeUpdateOnly;
                this.status = null;
            }
            /// <summary>
            /// Creates an update with an empty change chain, so LastChangedItem is null and none of
            /// the per-source branches in ExecuteOrQueueMappingUpdate fire. It serves as the busy
            /// marker while the queue is drained and, with true, as the device-connection update.
            /// </summary>
            public MappingUpdate(bool isDeviceConnectionChanged)
            {
                this.changedItems = new Stack<ModelId>();
                this.changedItemProperties = new Stack<ItemProperty>();
                this.isDeviceConnectionChanged = isDeviceConnectionChanged;
                this.timeUpdateOnly = false;
                this.status = null;
            }

            public Stack<ModelId> ChangedItems => this.changedItems;
            public Stack<ItemProperty> ChangedItemProperties => this.changedItemProperties;
            public ItemPropertyMapping CurrentItemPropertyMapping { get => currentItemPropertyMapping; set => currentItemPropertyMapping = value; }
            /// <summary>
            /// None when no mapping is being evaluated; the context-dependent IRegister and
            /// IParameter members then return their default value.
            /// </summary>
            public ItemProperty CurrentTargetProperty
            {
                get
                {
                    ItemPropertyMapping rpm = CurrentItemPropertyMapping;
                    return rpm != null ? rpm.TargetProperty : ItemProperty.None;
                }
            }
            public ItemPropertyStatus Status { get => status; private set => status = value; }
            /// <summary>
            /// The newest change in the chain, which decides which dependent mappings
            /// ExecuteOrQueueMappingUpdate looks up.
            /// </summary>
            public ModelId LastChangedItem
            {
                get
                {
                    return this.ChangedItems.Count > 0 ? this.ChangedItems.Peek() : null;
                }
            }
            public ItemProperty LastChangedItemProperty
            {
                get
                {
                    return this.ChangedItemProperties.Count > 0 ? this.ChangedItemProperties.Peek() : ItemProperty.None;
                }
            }
            /// <summary>
            /// Last() enumerates the stack from the top, so it returns the bottom element: the
            /// change that started the chain.
            /// </summary>
            public ModelId InitiallyChangedItem
            {
                get
                {
                    return this.ChangedItems.Count > 0 ? this.ChangedItems.Last() : null;
                }
            }
            public ItemProperty InitiallyChangedItemProperty
            {
                get
                {
                    return this.ChangedItemProperties.Count > 0 ? this.ChangedItemProperties.Last() : ItemProperty.None;
                }
            }
            public bool IsDeviceConnectionChanged => this.isDeviceConnectionChanged;
            public bool TimeUpdateOnly => this.timeUpdateOnly;

            /// <summary>
            /// Gives each mapping a fresh SourceItemsWithUserValue set. It does not set
            /// CurrentItemPropertyMapping; callers assign that separately before the delegate runs.
            /// </summary>
            public void BeginNextMapping(ItemPropertyMapping propertyMapping)
            {
                this.Status = new ItemPropertyStatus(propertyMapping);
            }
        }

        /// <summary>
        /// Also used as the lock object that guards both this queue and the assignment of
        /// currentMappingUpdate.
        /// </summary>
        private readonly Queue<MappingUpdate> queuedMappingUpdates;
        /// <summary>
        /// Non-null while updates are being processed, which makes ExecuteOrQueueMappingUpdate
        /// return at once for other callers. The interface members read its current mapping, and
        /// OnModelChanged extends its change chain.
        /// </summary>
        private MappingUpdate currentMappingUpdate;
        /// <summary>
        /// Keyed by item Id; these two dictionaries are the only items the getters, setters and
        /// GetTargetItem can reach.
        /// </summary>
        private readonly Dictionary<string, Parameter> targetParameters;
        private readonly Dictionary<string, Register> targetRegisters;
        /// <summary>
        /// Nesting count for DisableMappingEvents and EnableMappingEvents, guarded by lock(this).
        /// Model and connection events are ignored while it is above zero.
        /// </summary>
        private int mappingEventsDisabledCount = 0;
        private Action<Action> invoker;
        private readonly MappingConfig mappingConfig;
        private Common.Localizer localizer;
        private Func<string> languageIdProvider;
        private readonly IError error;
        private readonly ConcurrentDictionary<ParameterPropertyMapping, bool> parameterReadOnlyMappingStates;
        /// <summary>
        /// One-shot timer restarted for 100 ms on every dequeued update; its callback clears
        /// updateScheduled, which IsMappingHandlerBusy reports.
        /// </summary>
        private Timer timer;
        private bool updateScheduled = false;
        private bool isUserValueMappingEnabled;
        /// <summary>
        /// Hint text ids per (parameter id, target property) from the last recalculation, guarded
        /// by locking the dictionary itself.
        /// </summary>
        private Dictionary<(string parameterId, ItemProperty property), IEnumerable<string>> parameterHintTextIdsDictionary;

        private IDeviceRegisterAccessQuery deviceRegisterAccessQuery;

        /// <summary>
        /// Used by the event handlers to run ExecuteOrQueueMappingUpdate. The constructor sets it
        /// from the synchronization context current on the constructing thread; it can be replaced
        /// to change where draining runs.
        /// </summary>
        public Action<Action> Invoker { get => this.invoker; set => this.invoker = value; }

        /// <summary>
        /// Builds the id lookups and subscribes to PropertyChanged and TimeChanged of every given
        /// parameter and register. parameters and registers must not be null, and duplicate ids
        /// make ToDictionary throw. The null check on mappingConfig runs after the queue, invoker
        /// and dictionaries have been created.
        /// </summary>
        public MappingHandler(
            MappingConfig mappingConfig,
            IEnumerable<Parameter> parameters,
            IEnumerable<Register> registers,
            Common.Localizer localizer,
            Func<string> languageIdProvider,
            IError error,
            IDeviceRegisterAccessQuery registerAccessQuery)
        {
            this.queuedMappingUpdates = new Queue<MappingUpdate>();
            this.invoker = new SyncContext(SynchronizationContext.Current).BeginInvokeOnSyncContext;

            this.isUserValueMappingEnabled = true;
            this.parameterHintTextIdsDictionary = new Dictionary<(string parameterId, ItemProperty property), IEnumerable<string>>();
            this.parameterReadOnlyMappingStates = new ConcurrentDictionary<ParameterPropertyMapping, bool>();

            if (mappingConfig == null)
            {
                throw new ArgumentNullException(nameof(mappingConfig));
            }

            this.mappingConfig = mappingConfig;
            this.localizer = localizer;
            this.languageIdProvider = languageIdProvider;
            this.error = error;
            // The single-argument Timer constructor creates a timer that does not fire until
            // Change gives it a due time.
            this.timer = new Timer(this.TimerCallback);
            // A null query is replaced by DefaultRegisterAccessQuery, so deviceRegisterAccessQuery
            // is not null afterwards.
            this.deviceRegisterAccessQuery = registerAccessQuery ?? new DefaultRegisterAccessQuery();
            this.deviceRegisterAccessQuery.DeviceConnectionTypeChanged += this.DeviceRegisterAccessQuery_DeviceConnectionTypeChanged;

            this.targetParameters = parameters.ToDictionary(p => p.Id);
            this.targetRegisters = registers.ToDictionary(r => r.Id);

            foreach (Parameter parameter in this.targetParameters.Values)
            {
                // Property changes and timestamp changes share one handler; OnModelChanged tells
                // them apart by the property name.
                parameter.PropertyChanged += OnModelChanged;
                parameter.TimeChanged += OnModelChanged;
            }

            foreach (Register register in this.targetRegisters.Values)
            {
                register.PropertyChanged += OnModelChanged;
                register.TimeChanged += OnModelChanged;
            }
        }
        /// <summary>
        /// Raised after UpdateParameterMappingTextIds stores a changed hint list; handlers read the
        /// new list with GetCurrentParameterHintTextIds.
        /// </summary>
        public event Action<object, ParameterMappingHintTextIdUpdateEventArgs> ParameterMappingHintTextIdsUpdated;

        public MappingConfig MappingConfig => this.mappingConfig;

        /// <summary>
        /// Changing the flag sends a synthetic HasUserValue change through OnModelChanged for each
        /// parameter that currently has a user value, so the change goes through the same filtering
        /// and queueing as real events. Setting the current value again does nothing.
        /// </summary>
        public bool IsUserValueMappingEnabled
        {
            get => this.isUserValueMappingEnabled;
            set
            {
                if (value != this.isUserValueMappingEnabled)
                {
                    this.isUserValueMappingEnabled = value;
                    foreach (Parameter parameter in this.targetParameters.Values.Where(p => p.HasUserValue))
                    {
                        OnModelChanged(parameter, new System.ComponentModel.PropertyChangedEventArgs(nameof(Parameter.HasUserValue)));
                    }
                }
            }
        }
        internal ConcurrentDictionary<ParameterPropertyMapping, bool> ParameterReadOnlyMappingStates => this.parameterReadOnlyMappingStates;

        /// <summary>
        /// Must pair with an earlier DisableMappingEvents. When the count returns to zero, a full
        /// update runs synchronously while lock(this) is held. An extra call drives the count below
        /// zero, where events are still processed.
        /// </summary>
        public void EnableMappingEvents()
        {
            lock (this)
            {
                if (--this.mappingEventsDisabledCount == 0)
                {
                    ScheduleFullMappingUpdate();
                }
            }
        }

        public void DisableMappingEvents()
        {
            lock (this)
            {
                ++this.mappingEventsDisabledCount;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread 100 ms after the last restart. Locking the timer keeps this
        /// stop from interleaving with the restart in ExecuteOrQueueMappingUpdate.
        /// </summary>
        private void TimerCallback(object state)
        {
            Timer tmr = this.timer;
            lock (tmr)
            {
                bool u = this.timer.Change(Timeout.Infinite, Timeout.Infinite);
                this.updateScheduled = false;
            }
        }

        /// <summary>
        /// Recomputes every mapped target parameter property in the order of allMappingProperties,
        /// so limits are set before values. Each (parameter, property) pair gets its own
        /// MappingUpdate and a failure in one pair is swallowed so the rest still run. Afterwards
        /// currentMappingUpdate is cleared and any queued updates are drained.
        /// </summary>
        private void ScheduleFullMappingUpdate()
        {
            try
            {
                foreach (ItemProperty p in allMappingProperties)
                {
                    foreach (Parameter parameter in this.targetParameters.Values)
                    {
                        try
                        {
                            // hack for taking user shown value into account if timegraph function active for statuswindow
                            if (this.MappingConfig.ParameterMappingDictionary.TryGetValue(parameter.Id, out ParameterMapping map))
                            {
                                if (map != null)
                                {
                                    var pms = map.GetTargetPropertyMappings(p);
                                    if (pms != null)
                                    {
                                        if (pms.Any())
                                        {
                                            // Properties other than ActualValue are always
                                            // recomputed. ActualValue is recomputed only when the
                                            // parameter has no actual value yet, or when its first
                                            // mapping has no parameter or register sources.
                                            // Example: an ActualValue mapping with sources on a
                                            // parameter that already has an actual value is
                                            // skipped here and waits for a source change.
                                            if (!timeGraphProperties.Contains(p)
                                                || p == ItemProperty.ActualValue && !parameter.HasActualValue
                                                || timeGraphProperties.Contains(p) && pms.First().SourceParameterProperties.Count == 0 && pms.First().SourceRegisterProperties.Count == 0)
                                            {
                                                // The change chain holds a null item with property
                                                // p, so WasChangedInCurrentUpdate does not block
                                                // writes to the real target.
                                                this.currentMappingUpdate = new MappingUpdate(null, null, p, false);
                                                ProcessMappingDiffs(map, p);
                                            }
                                        }
                                    }
                                }
                            }
                            //end hack
                        }
                        catch
                        {

                        }
                    }
                }
            }
            finally
            {
                this.currentMappingUpdate = null;
            }
            // Runs after currentMappingUpdate is reset, so events queued by the writes above are
            // processed now instead of being rejected by the busy check.
            ExecuteOrQueueMappingUpdate();
        }
        /// <summary>
        /// Turns a model event into a queued MappingUpdate and asks the invoker to drain the queue.
        /// The property name must parse to an ItemProperty or be the time name, the sender must be
        /// a parameter or register, and the property must be in changeTriggerProperties. Exceptions
        /// are swallowed so the raising item is not affected.
        /// </summary>
        private void OnModelChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            lock (this)
            {
                if (this.mappingEventsDisabledCount > 0)
                {
                    return;
                }
            }

            try
            {
                if (TryStringToItemProperty(sender, e.PropertyName, out ItemProperty prop))
                {
                    if (sender is Register || sender is Parameter)
                    {
                        if (MrIsRelatedProperties(prop))
                        {
                            lock (this.queuedMappingUpdates)
                            {
                                // When the event is raised while an update is being processed,
                                // parameter changes and register UserValue changes continue that
                                // update's chain. Example: P1.UserValue changes, a mapping writes
                                // P2.UserValue, and P2's event gets the chain P1, P2, so a mapping
                                // from P2 back to P1.UserValue is not written. Other register
                                // changes start a new chain.
                                MappingUpdate mu = MrIsRelatedItems((ModelId)sender, prop) ? this.currentMappingUpdate : null;
                                this.queuedMappingUpdates.Enqueue(new MappingUpdate((ModelId)sender, mu, prop,
                                                e.PropertyName == "updatetime"));
                            }

                            // If a drain is already running, this call returns at once and the
                            // running loop picks up the new entry, since it reads the queue count
                            // on each pass.
                            this.Invoker.Invoke(ExecuteOrQueueMappingUpdate);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enum.TryParse here is case-sensitive. The name "updatetime" from a register or parameter
        /// maps to ActualValue, which lets a timestamp change trigger the mappings that read actual
        /// values.
        /// </summary>
        private bool TryStringToItemProperty(object sender, string v, out ItemProperty prop)
        {
            if (Enum.TryParse(v, out prop))
            {
                return true;
            }
            if (sender is Register && v == "updatetime" || sender is Parameter && v == "updatetime")
            {
                prop = ItemProperty.ActualValue;
                return true;
            }
            prop = ItemProperty.None;
            return false;
        }

        /// <summary>
        /// Decides whether a new update continues the current change chain: false only for
        /// registers whose changed property is not UserValue.
        /// </summary>
        private bool MrIsRelatedItems(ModelId mi, ItemProperty ip)
        {
            if (mi is Register && ip != ItemProperty.UserValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Queues a device-connection update, subject to the same disabled count as model events;
        /// ExecuteOrQueueMappingUpdate then recomputes the mappings registered as depending on the
        /// device connection.
        /// </summary>
        private void DeviceRegisterAccessQuery_DeviceConnectionTypeChanged(object sender, EventArgs e)
        {
            lock (this)
            {
                if (this.mappingEventsDisabledCount > 0)
                {
                    return;
                }
            }

            try
            {
                lock (this.queuedMappingUpdates)
                {
                    this.queuedMappingUpdates.Enqueue(new MappingUpdate(true));
                }

                this.Invoker.Invoke(ExecuteOrQueueMappingUpdate);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drains the queue one update at a time. A placeholder update is set under the queue lock
        /// so that concurrent or nested calls return at once. For each dequeued update, the
        /// registry mappings fed by the changed item and property are recomputed in four branches
        /// by source and target type, plus the device-connection mappings; a failure in one update
        /// is swallowed and the loop moves on.
        /// </summary>
        private void ExecuteOrQueueMappingUpdate()
        {
            lock (this.queuedMappingUpdates)
            {
                if (this.currentMappingUpdate != null)
                {
                    return;
                }
                // Marks the handler busy before the loop; it also covers the case where the queue
                // is empty, and is cleared in the finally block.
                this.currentMappingUpdate = new MappingUpdate(false);
            }

            try
            {
                // Count is read outside the lock, so updates queued by writes during processing
                // are handled in this same loop.
                while (this.queuedMappingUpdates.Count > 0)
                {
                    lock (this.timer)
                    {
                        // Restarting the one-shot timer keeps updateScheduled true until 100 ms
                        // after the last update was taken from the queue.
                        bool tstart = this.timer.Change(100, Timeout.Infinite);
                        this.updateScheduled = true;
                    }
                    try
                    {
                        lock (this.queuedMappingUpdates)
                        {
                            // From here the interface members and OnModelChanged see this update's
                            // chain and mapping.
                            this.currentMappingUpdate = this.queuedMappingUpdates.Dequeue();
                        }

                        // A changed parameter property that parameters can read leads to the
                        // parameter-target mappings fed by it.
                        if (this.currentMappingUpdate.LastChangedItem is Parameter)
                        {
                            if (this.IsRelevantParameterProperty(this.currentMappingUpdate.LastChangedItemProperty))
                            {
                                var depitps = this.MappingConfig.MappingDependencyRegistry
                                    .GetParameterPropertyMappingsForSourceParameter(this.currentMappingUpdate.LastChangedItem?.Id, this.currentMappingUpdate.LastChangedItemProperty);
                                if (depitps != null)
                                {
                                    ProcessMappingDiffs(depitps);
                                }
                            }
                        }
                        // Register sources use registerToParameterProperties, which includes
                        // Active and excludes Enabled, Visible and IgnorePropertyDiffs.
                        if (this.currentMappingUpdate.LastChangedItem is Register)
                        {
                            if (this.IsRelevantParameterPropertyWF(this.currentMappingUpdate.LastChangedItemProperty))
                            {
                                var depitps = this.MappingConfig.MappingDependencyRegistry
                                    .GetParameterPropertyMappingsForSourceRegister(this.currentMappingUpdate.LastChangedItem?.Id, this.currentMappingUpdate.LastChangedItemProperty);
                                if (depitps != null)
                                {
                                    ProcessMappingDiffs(depitps);
                                }
                            }
                        }
                        // The changed item and property are passed on so that, when the first
                        // mapping fails, the register path tries the other mappings fed by this
                        // change first.
                        if (this.currentMappingUpdate.LastChangedItem is Parameter)
                        {
                            if (this.IsRelevantRegisterProperty(this.currentMappingUpdate.LastChangedItemProperty))
                            {
                                var depirps = this.MappingConfig.MappingDependencyRegistry
                                    .GetRegisterPropertyMappingsForSourceParameter(this.currentMappingUpdate.LastChangedItem?.Id, this.currentMappingUpdate.LastChangedItemProperty);
                                if (depirps != null)
                                {
                                    ProcessMappingDiffs(depirps, this.currentMappingUpdate.LastChangedItem, this.currentMappingUpdate.LastChangedItemProperty);
                                }
                            }
                        }
                        if (this.currentMappingUpdate.LastChangedItem is Register)
                        {
                            if (this.IsRelevantRegisterPropertyWF(this.currentMappingUpdate.LastChangedItemProperty))
                            {
                                var depirps = this.MappingConfig.MappingDependencyRegistry
                                    .GetRegisterPropertyMappingsForSourceRegister(this.currentMappingUpdate.LastChangedItem?.Id, this.currentMappingUpdate.LastChangedItemProperty);
                                if (depirps != null)
                                {
                                    ProcessMappingDiffs(depirps, this.currentMappingUpdate.LastChangedItem, this.currentMappingUpdate.LastChangedItemProperty);
                                }
                            }
                        }
                        // Register-target mappings are handled first, with no changed item, so
                        // their fallback mappings are tried in list order; the parameter-target
                        // mappings follow.
                        if (this.currentMappingUpdate.IsDeviceConnectionChanged)
                        {
                            ProcessMappingDiffs(
                               this.MappingConfig.MappingDependencyRegistry.ItemPropertyMappingsDependingOnDeviceConnection.OfType<RegisterPropertyMapping>().Cast<RegisterPropertyMapping>().ToList(), null, ItemProperty.None);

                            ProcessMappingDiffs(this.MappingConfig.MappingDependencyRegistry.ItemPropertyMappingsDependingOnDeviceConnection.OfType<ParameterPropertyMapping>().Cast<ParameterPropertyMapping>().ToList());
                        }
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                lock (this.queuedMappingUpdates)
                {
                    this.currentMappingUpdate = null;
                }
            }
        }

        /// <summary>
        /// Reduces the triggered mappings to distinct (parameter mapping, target property) pairs,
        /// so a target property fed by several triggered mappings is recomputed once over all its
        /// mappings. Example: two mappings writing P3.MaximumValue both triggered by one change
        /// lead to one recomputation. An ItemMapping that is not a ParameterMapping becomes null
        /// and is skipped by the next overload.
        /// </summary>
        private void ProcessMappingDiffs(IEnumerable<ParameterPropertyMapping> m)
        {
            if (m == null)
            {
                return;
            }

            var groups = m.Select(x => (x.ItemMapping as ParameterMapping, x.TargetProperty)).Distinct();
            foreach ((var mapping, var targetProperty) in groups)
            {
                ProcessMappingDiffs(mapping, targetProperty);
            }
        }

        /// <summary>
        /// Recomputes one target property of one parameter and refreshes its hint ids. Unknown or
        /// empty target ids return without change. When the property is recomputed but no value
        /// comes out, the property is cleared and its hints emptied.
        /// </summary>
        private void ProcessMappingDiffs(ParameterMapping m, ItemProperty prop)
        {
            if (string.IsNullOrEmpty(m?.TargetParameterId))
            {
                return;
            }

            if (!(this.GetTargetItemOrDefault<Parameter>(m.TargetParameterId) is Parameter targetParameter))
            {
                return;
            }

            IEnumerable<string> newHintTextIds = new string[] { };
            bool targetParameterPropertyHasChanged = false;

            // Go on unless all three hold: the property is UserValue, user value mapping is off or
            // the target has no user value, and the target's UserValue is itself a source of some
            // mapping. When skipped, the empty hint list below clears stored hints for this
            // property.
            if (prop != ItemProperty.UserValue
                || this.IsUserValueMappingEnabled && targetParameter.HasUserValue
                || !this.MappingConfig.MappingDependencyRegistry.CheckIsParameterPropertyMappingSource(m.TargetParameterId, ItemProperty.UserValue))
            {
                // In a time-only update the flag is set to skip both the recomputation and the
                // hint update for properties other than ActualValue; here it means skip, not
                // changed.
                if (this.currentMappingUpdate.TimeUpdateOnly && !timeUpdateProperties.Contains(prop))
                {
                    targetParameterPropertyHasChanged = true;
                }

                if (!targetParameterPropertyHasChanged)
                {
                    // TryGetTargetsFromParameterMapping returns false when no mapping produced a
                    // value or an exception was reported. LogFailedParameterMappingDiffs then
                    // writes NaN or null, which clears the property.
                    if (!TryGetTargetsFromParameterMapping(m, targetParameter, prop, out newHintTextIds))
                    {
                        LogFailedParameterMappingDiffs(targetParameter, prop);
                        newHintTextIds = new string[] { };
                    }
                }
            }

            if (!targetParameterPropertyHasChanged)
            {
                UpdateParameterMappingTextIds(targetParameter, prop, newHintTextIds);
            }
        }

        /// <summary>
        /// Stores the hint list and raises ParameterMappingHintTextIdsUpdated only when it differs
        /// from the stored one. Null or empty next to null or empty counts as unchanged. Lists of
        /// equal length compare as sets: old [a, b] and new [b, a] raise no event. The event is
        /// raised outside the lock and handler exceptions are swallowed.
        /// </summary>
        private void UpdateParameterMappingTextIds(Parameter targetParameter, ItemProperty prop, IEnumerable<string> newHintTextIds)
        {
            lock (this.parameterHintTextIdsDictionary)
            {
                IEnumerable<string> newValue = newHintTextIds;
                this.parameterHintTextIdsDictionary.TryGetValue((targetParameter.Id, prop), out IEnumerable<string> oldValue);
                if (newValue == null || !newValue.Any())
                {
                    if (oldValue == null || !oldValue.Any())
                    {
                        return;
                    }
                }

                // After the empty check above, a null side can only occur with a non-empty other
                // side, so equal counts here mean both sides are non-null.
                if ((newValue != null ? newValue.Count() : 0) == (oldValue != null ? oldValue.Count() : 0))
                {
                    if (!(newValue.Except(oldValue).Any() || oldValue.Except(newValue).Any()))
                    {
                        return;
                    }
                }
                // Null is stored as an empty list so GetCurrentParameterHintTextIds returns a
                // list.
                if (newValue == null)
                {
                    newValue = new List<string>();
                }
                this.parameterHintTextIdsDictionary[(targetParameter.Id, prop)] = newValue;
            }
            try
            {
                this.ParameterMappingHintTextIdsUpdated?.Invoke(this, new ParameterMappingHintTextIdUpdateEventArgs(targetParameter.Id, prop));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes each register property mapping whose target register exists and is active or
        /// artificial; UserValue targets also need user value mapping to be enabled. When the
        /// mapping yields nothing, other mappings of the same target register and property are
        /// tried until one writes. If none does and the register is not evaluating itself, its
        /// property is cleared.
        /// </summary>
        private void ProcessMappingDiffs(IEnumerable<RegisterPropertyMapping> m, ModelId changedItem, ItemProperty itemProp)
        {
            if (m == null)
            {
                return;
            }

            using (IEnumerator<RegisterPropertyMapping> enumerate = m.GetEnumerator())
            {
                while (enumerate.MoveNext())
                {
                    RegisterPropertyMapping rpm = enumerate.Current;
                    if (rpm != null)
                    {
                        if (string.IsNullOrEmpty(rpm?.TargetRegisterId) == false)
                        {
                            if (this.GetTargetItemOrDefault<Register>(rpm.TargetRegisterId) is Register targetRegister)
                            {
                                if (targetRegister != null)
                                {
                                    if (targetRegister.Active || targetRegister.Artificial)
                                    {
                                        if (rpm.TargetProperty != ItemProperty.UserValue || this.IsUserValueMappingEnabled)
                                        {
                                            // True only when the target is the register that
                                            // changed, the mapping targets UserValue, the trigger
                                            // was Active, and the register is now active. Example:
                                            // register R becomes active; its own UserValue
                                            // mappings are evaluated and TestIsEnabledIPMUserValue
                                            // lets only those without parameter sources run.
                                            bool myself = (targetRegister == changedItem && (rpm.TargetProperty == ItemProperty.UserValue && itemProp == ItemProperty.Active)) ? targetRegister.Active : false;

                                            // Set before the delegate runs so the IRegister
                                            // members read the property this mapping targets.
                                            this.currentMappingUpdate.CurrentItemPropertyMapping = rpm;
                                            bool targetRegisterPropertyHasChanged = TestIsEnabledIPMUserValue(rpm, myself);

                                            if (!targetRegisterPropertyHasChanged)
                                            {
                                                if (this.MappingConfig.RegisterMappingDictionary.TryGetValue(rpm.TargetRegisterId, out RegisterMapping map))
                                                {
                                                    // The other mappings for the same target register
                                                    // and property, without nulls and without the
                                                    // mapping just tried.
                                                    List<RegisterPropertyMapping> others = new List<RegisterPropertyMapping>();
                                                    foreach (var other in map.GetTargetPropertyMappings(rpm.TargetProperty))
                                                    {
                                                        if (other != null && other != rpm)
                                                        {
                                                            others.Add(other);
                                                        }
                                                    }
                                                    // With a known changed item, mappings whose sources
                                                    // include that item and property are tried before
                                                    // the rest; without one, they are tried in list
                                                    // order. Both loops stop at the first mapping that
                                                    // writes.
                                                    if (changedItem != null)
                                                    {
                                                        for (int i = 0; i < others.Count() && !targetRegisterPropertyHasChanged; ++i)
                                                        {
                                                            if (TestItemMappingForChangedItemNIP(others[i], changedItem, itemProp))
                                                            {
                                                                if (TestIsEnabledIPMUserValue(others[i], myself))
                                                                {
                                                                    targetRegisterPropertyHasChanged = true;
                                                                }
                                                            }
                                                        }
                                                        for (int i = 0; i < others.Count() && !targetRegisterPropertyHasChanged; ++i)
                                                        {
                                                            if (!TestItemMappingForChangedItemNIP(others[i], changedItem, itemProp))
                                                            {
                                                                if (TestIsEnabledIPMUserValue(others[i], myself))
                                                                {
                                                                    targetRegisterPropertyHasChanged = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (int i = 0; i < others.Count() && !targetRegisterPropertyHasChanged; ++i)
                                                        {
                                                            if (TestIsEnabledIPMUserValue(others[i], myself))
                                                            {
                                                                targetRegisterPropertyHasChanged = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // Nothing wrote and the register is not evaluating
                                            // itself, so the target property is cleared;
                                            // UpdateTargetRegisterProp only writes UserValue, so
                                            // only a user value is actually reset.
                                            if (!targetRegisterPropertyHasChanged && !myself)
                                            {
                                                LogFailedRegisterMappingDiffs(targetRegister, rpm.TargetProperty);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when the mapping lists the changed item's id among its parameter or register
        /// sources with the changed property.
        /// </summary>
        private bool TestItemMappingForChangedItemNIP(RegisterPropertyMapping rpm, ModelId changedItem, ItemProperty itemProp)
        {
            if (changedItem is Parameter cip)
            {
                if (rpm.SourceParameterProperties.TryGetValue(((ModelId)cip).Id, out HashSet<ItemProperty> ips) && ips != null)
                {
                    if (ips.Contains(itemProp))
                    {
                        return true;
                    }
                }
            }
            if (changedItem is Register cir)
            {
                if (rpm.SourceRegisterProperties.TryGetValue(((ModelId)cir).Id, out HashSet<ItemProperty> ips) && ips != null)
                {
                    if (ips.Contains(itemProp))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Evaluates every mapping onto one target property and merges the results: ReadOnly and
        /// FunctionEnabled by OR, UserValueCombinationValid by AND, limits through
        /// MappingLibrary.MostRestrictiveMin and MostRestrictiveMax, anything else by the last
        /// value. The merged number, or text when no number came out, is written with the newest
        /// source timestamp. Returns true when a value was passed to UpdateTargetParameterProp.
        /// </summary>
        private bool TryGetTargetsFromParameterMapping(ParameterMapping m, Parameter targetParameter, ItemProperty prop, out IEnumerable<string> hintTextIds)
        {
            List<string> newHintTextIds = new List<string>();
            hintTextIds = newHintTextIds;
            bool targetParameterPropertyHasChanged = false;

            int? rvUpper = null;
            int? rvLower = null;

            double num = double.NaN;
            string text = null;
            DateTime bestDT = DateTime.MinValue;

            try
            {
                num = double.NaN;
                text = null;
                bestDT = DateTime.MinValue;
                foreach (var pm in m.GetTargetPropertyMappings(prop))
                {
                    this.currentMappingUpdate.CurrentItemPropertyMapping = pm;
                    this.currentMappingUpdate.BeginNextMapping(pm);
                    string mappingHintTextId = GetParameterPropertyMappingHintTextId(pm);
                    // Newest ActualValueUpdatedTimeStamp over the mapping's register and parameter
                    // sources, with missing items as DateTime.MinValue. bestDT is not reset
                    // between mappings, so the last mapping that has sources decides it.
                    IEnumerable<DateTime> datesT = pm.SourceRegisterProperties.Select(GetPmDT)
                                                 .Concat(pm.SourceParameterProperties.Select(GetPmDTP));
                    if (datesT.Any())
                    {
                        bestDT = datesT.OrderBy(x => x).Last();
                    }

                    if (pm.NumericMappingDelegate != null)
                    {
                        // For a UserValueCombinationValid target on a parameter without a user
                        // value the delegate is not called and 1 is used instead, so the
                        // combination counts as valid. In every other case the delegate runs.
                        double? arg = (prop != ItemProperty.UserValueCombinationValid || targetParameter.HasUserValue) ? null as double? : 1;
                        double val = GetMappedPropertyValue(pm.NumericMappingDelegate, arg);

                        if (pm.TargetProperty == ItemProperty.ReadOnly)
                        {
                            // Records the raw delegate result per mapping before any NaN
                            // filtering.
                            this.parameterReadOnlyMappingStates[pm] = MappingLibrary.IsDoubleTrue(val);
                        }

                        if (!double.IsNaN(val))
                        {
                            // A UserValue result is discarded when the delegate read no present
                            // user value from any source. Example: every source lacked a user
                            // value and the reads fell back to actual values, so the set is empty
                            // and no user value is written.
                            if (pm.TargetProperty == ItemProperty.UserValue)
                            {
                                if (this.currentMappingUpdate.Status.SourceItemsWithUserValue.Count == 0)
                                {
                                    val = double.NaN;
                                }
                            }
                        }

                        if (double.IsNaN(val))
                        {
                            // A NaN result contributes nothing; when every mapping gives NaN, num
                            // stays NaN and the text result is tried.
                            continue;
                        }

                        // Reset for each mapping so only the current call to MostRestrictiveMin or
                        // MostRestrictiveMax sets them.
                        rvLower = null;
                        rvUpper = null;
                        switch (pm.TargetProperty)
                        {
                            // Read-only if any mapping says so. Example: results 0, 1, 1 with
                            // hints h1, h2, h3 give read-only with hints h2 and h3.
                            case ItemProperty.ReadOnly:
                                if (!double.IsNaN(num))
                                {
                                    num = MappingLibrary.BooleanDouble(MappingLibrary.IsDoubleTrue(val) || MappingLibrary.IsDoubleTrue(num));
                                }
                                else
                                {
                                    num = val;
                                }
                                if ((MappingLibrary.IsDoubleTrue(val)) && !string.IsNullOrWhiteSpace(mappingHintTextId))
                                {
                                    newHintTextIds.Add(mappingHintTextId);
                                }
                                break;

                            // Valid only if every mapping says valid; the hints collected are
                            // those of the mappings that said invalid.
                            case ItemProperty.UserValueCombinationValid:
                                if (!double.IsNaN(num))
                                {
                                    num = MappingLibrary.BooleanDouble(MappingLibrary.IsDoubleTrue(val) && MappingLibrary.IsDoubleTrue(num));
                                }
                                else
                                {
                                    num = val;
                                }
                                if (!MappingLibrary.IsDoubleTrue(val) && !string.IsNullOrWhiteSpace(mappingHintTextId))
                                {
                                    newHintTextIds.Add(mappingHintTextId);
                                }
                                break;

                            case ItemProperty.MinimumValue:
                                {
                                    // When the library reports 0 through rvLower, the hint list is
                                    // replaced by this mapping's hint alone; otherwise the hints
                                    // stay as they were.
                                    num = MappingLibrary.MostRestrictiveMin(out rvLower, val, num);
                                    if (rvLower == 0)
                                    {
                                        newHintTextIds.Clear();
                                        if (!string.IsNullOrWhiteSpace(mappingHintTextId))
                                        {
                                            newHintTextIds.Add(mappingHintTextId);
                                        }
                                    }
                                    break;
                                }
                            case ItemProperty.MaximumValue:
                                {
                                    num = MappingLibrary.MostRestrictiveMax(out rvUpper, val, num);
                                    if (rvUpper == 0)
                                    {
                                        newHintTextIds.Clear();
                                        if (!string.IsNullOrWhiteSpace(mappingHintTextId))
                                        {
                                            newHintTextIds.Add(mappingHintTextId);
                                        }
                                    }
                                    break;
                                }
                            // Enabled if any mapping enables the function; FunctionEnabled
                            // collects no hints.
                            case ItemProperty.FunctionEnabled:
                                if (!double.IsNaN(num))
                                {
                                    num = MappingLibrary.BooleanDouble(MappingLibrary.IsDoubleTrue(val) || MappingLibrary.IsDoubleTrue(num));
                                }
                                else
                                {
                                    num = val;
                                }
                                break;
                            // The last mapping with a value wins, and only its hint is kept.
                            default:
                                num = val;
                                newHintTextIds.Clear();
                                if (!string.IsNullOrWhiteSpace(mappingHintTextId))
                                {
                                    newHintTextIds.Add(mappingHintTextId);
                                }
                                break;
                        }
                    }
                    else if (pm.TextMappingDelegate != null)
                    {
                        // Used only when the mapping has no numeric delegate. The text argument
                        // "1" plays the same role as the numeric 1 above.
                        string arg = (prop != ItemProperty.UserValueCombinationValid || targetParameter.HasUserValue) ? null : "1";
                        var val = GetMappedPropertyValue(pm.TextMappingDelegate, arg);

                        if (pm.TargetProperty == ItemProperty.ReadOnly)
                        {
                            this.parameterReadOnlyMappingStates[pm] = MappingLibrary.IsStringTrue(val);
                        }

                        if (val != null)
                        {
                            if (pm.TargetProperty == ItemProperty.UserValue)
                            {
                                if (this.currentMappingUpdate.Status.SourceItemsWithUserValue.Count == 0)
                                {
                                    val = null;
                                }
                            }
                        }

                        // The same merge rules as the numeric path on strings; MinimumValue and
                        // MaximumValue have no case here and fall to the default, so the last text
                        // wins.
                        if (val != null)
                        {
                            switch (pm.TargetProperty)
                            {
                                case ItemProperty.ReadOnly:
                                    text = text != null ? MappingLibrary.BooleanString(MappingLibrary.IsStringTrue(val) || MappingLibrary.IsStringTrue(text)) : val;
                                    if (MappingLibrary.IsStringTrue(val) && !string.IsNullOrWhiteSpace(mappingHintTextId))
                                    {
                                        newHintTextIds.Add(mappingHintTextId);
                                    }
                                    break;
                                case ItemProperty.UserValueCombinationValid:
                                    text = text != null ? MappingLibrary.BooleanString(MappingLibrary.IsStringTrue(val) && MappingLibrary.IsStringTrue(text)) : val;
                                    if (!MappingLibrary.IsStringTrue(val) && !string.IsNullOrWhiteSpace(mappingHintTextId))
                                    {
                                        newHintTextIds.Add(mappingHintTextId);
                                    }
                                    break;
                                case ItemProperty.FunctionEnabled:
                                    text = text != null ? MappingLibrary.BooleanString(MappingLibrary.IsStringTrue(val) || MappingLibrary.IsStringTrue(text)) : val;
                                    break;
                                default:
                                    text = val;
                                    newHintTextIds.Clear();
                                    if (!string.IsNullOrWhiteSpace(mappingHintTextId))
                                    {
                                        newHintTextIds.Add(mappingHintTextId);
                                    }
                                    break;
                            }
                        }
                    }
                }

                // A numeric result is preferred; text is written only when no numeric mapping
                // produced a value.
                if (!double.IsNaN(num))
                {
                    if (!double.IsNaN(UpdateTargetParameterProp(m.TargetParameterId, prop, num, bestDT)))
                    {
                        targetParameterPropertyHasChanged = true;
                    }
                }
                else if (text != null)
                {
                    if (UpdateTargetParameterProp(m.TargetParameterId, prop, text, bestDT) != null)
                    {
                        targetParameterPropertyHasChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported with the default ErrorImportance and the method
                // returns false unless the write had already succeeded.
                this.error.Report(ex, default(ErrorImportance));
            }
            return targetParameterPropertyHasChanged;
        }

        /// <summary>
        /// A parameter that has a value replaces the delegate call and is returned as is. Otherwise
        /// this handler is passed three times to the callback proxy for the duration of the call,
        /// and the finally block clears it even when the delegate throws.
        /// </summary>
        private double GetMappedPropertyValue(System.Func<double> numericMappingDelegate, double? mappingDelegateParameter)
        {
            double doubleValue = mappingDelegateParameter.HasValue ? mappingDelegateParameter.Value : double.NaN;
            if (mappingDelegateParameter.HasValue == false)
            {
                this.mappingConfig.CallbackProxy.SetThreadCallback(this, this, this);
                try
                {
                    doubleValue = numericMappingDelegate();
                }
                finally
                {
                    this.mappingConfig.CallbackProxy.ClearThreadCallback();
                }
            }
            return doubleValue;
        }

        /// <summary>
        /// Text counterpart: a non-null argument replaces the delegate call; null runs the delegate
        /// with this handler set as the thread callback.
        /// </summary>
        private string GetMappedPropertyValue(System.Func<string> textMappingDelegate, string textMappingDelegateParameter)
        {
            string textValue = textMappingDelegateParameter;
            if (textMappingDelegateParameter == null)
            {
                this.mappingConfig.CallbackProxy.SetThreadCallback(this, this, this);
                try
                {
                    textValue = textMappingDelegate();
                }
                finally
                {
                    this.mappingConfig.CallbackProxy.ClearThreadCallback();
                }
            }
            return textValue;
        }

        /// <summary>
        /// Clears a property whose recomputation failed by writing NaN to numeric parameters or
        /// null to text parameters. Through UpdateTargetParameterProp this sets values to null and
        /// flags to false, except Enabled and Visible, which become true. Other parameter types are
        /// left unchanged and exceptions are swallowed.
        /// </summary>
        private void LogFailedParameterMappingDiffs(Parameter targetParameter, ItemProperty property)
        {
            try
            {
                if (targetParameter is ParameterNumeric rp)
                {
                    double doubleValue = double.NaN;
                    UpdateTargetParameterProp(targetParameter.Id, property, doubleValue, DateTime.MinValue);
                }
                else if (targetParameter is ParameterText rt)
                {
                    string textValue = null;
                    UpdateTargetParameterProp(targetParameter.Id, property, textValue, DateTime.MinValue);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Evaluates one register mapping and writes its result. When evaluating itself, only
        /// mappings without parameter sources run; otherwise only mappings with parameter sources
        /// run. Returns true when a non-NaN or non-null value reached an existing target register,
        /// even if the write itself was skipped because of the change chain.
        /// </summary>
        private bool TestIsEnabledIPMUserValue(RegisterPropertyMapping rpm, bool myself)
        {
            if (myself)
            {
                if (rpm.SourceParameterProperties.Count > 0)
                {
                    return false;
                }
            }
            else if (rpm.SourceParameterProperties.Count == 0)
            {
                return false;
            }
            bool targetRegisterPropertyHasChanged = false;
            try
            {
                this.currentMappingUpdate.BeginNextMapping(rpm);
                if (rpm.NumericMappingDelegate != null)
                {
                    double? val = null;
                    // Passing null makes GetMappedPropertyValue call the delegate.
                    val = GetMappedPropertyValue(rpm.NumericMappingDelegate, val);
                    if (!double.IsNaN(val.Value))
                    {
                        if (rpm.TargetProperty == ItemProperty.UserValue)
                        {
                            // As for parameters, a UserValue result is dropped when the delegate
                            // read no present user value from any source.
                            if (this.currentMappingUpdate.Status.SourceItemsWithUserValue.Count == 0)
                            {
                                val = double.NaN;
                            }
                        }
                    }
                    if (!double.IsNaN(val.Value))
                    {
                        if (!double.IsNaN(UpdateTargetRegisterProp(rpm.TargetRegisterId, rpm.TargetProperty, val.Value)))
                        {
                            targetRegisterPropertyHasChanged = true;
                        }
                    }
                }
                else if (rpm.TextMappingDelegate != null)
                {
                    string textValue = null;
                    string val = GetMappedPropertyValue(rpm.TextMappingDelegate, textValue);
                    if (val != null)
                    {
                        if (rpm.TargetProperty == ItemProperty.UserValue)
                        {
                            if (this.currentMappingUpdate.Status.SourceItemsWithUserValue.Count == 0)
                            {
                                val = null;
                            }
                        }
                    }
                    if (val != null)
                    {
                        if (UpdateTargetRegisterProp(rpm.TargetRegisterId, rpm.TargetProperty, val) != null)
                        {
                            targetRegisterPropertyHasChanged = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return targetRegisterPropertyHasChanged;
        }

        /// <summary>
        /// Clears the target property by writing NaN or null for numeric or text registers; since
        /// only UserValue is written to registers, other properties stay as they are.
        /// </summary>
        private void LogFailedRegisterMappingDiffs(Register registerOrDefault, ItemProperty property)
        {
            try
            {
                if (registerOrDefault is RegisterNumeric rr)
                {
                    double doubleValue = double.NaN;
                    UpdateTargetRegisterProp(registerOrDefault.Id, property, doubleValue);
                }
                else if (registerOrDefault is RegisterText rt)
                {
                    string textValue = null;
                    UpdateTargetRegisterProp(registerOrDefault.Id, property, textValue);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Answers the Has... members for registers. UserValue is reported missing while user value
        /// mapping is off. Minimum and maximum exist only for numeric registers with a non-NaN
        /// limit; properties not listed are reported as missing.
        /// </summary>
        private bool GetTargetRegisterHasValue(string registerId, ItemProperty property)
        {
            if (!this.isUserValueMappingEnabled && property == ItemProperty.UserValue)
            {
                return false;
            }

            Register register = GetTargetItemOrDefault<Register>(registerId);
            if (register == null)
            {
                return false;
            }

            RegisterNumeric registerNumeric = register as RegisterNumeric;
            switch (property)
            {
                case ItemProperty.DefaultValue:
                    return register.HasDefaultValue;
                case ItemProperty.ActualValue:
                    return register.HasActualValue;
                case ItemProperty.UserValue:
                    return register.HasUserValue;
                case ItemProperty.MinimumValue:
                    return !double.IsNaN(registerNumeric?.MinValue ?? double.NaN);
                case ItemProperty.MaximumValue:
                    return !double.IsNaN(registerNumeric?.MaxValue ?? double.NaN);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Numeric register read used by the IRegister members. Non-numeric or unknown registers
        /// and properties without a numeric form give NaN. A present user value records the
        /// register in the current Status, so currentMappingUpdate and its Status must be set
        /// whenever a user value is read.
        /// </summary>
        private double GetTargetRegisterProp(string registerId, ItemProperty property)
        {
            if (!this.isUserValueMappingEnabled && property == ItemProperty.UserValue)
            {
                return double.NaN;
            }

            double? value = null;
            RegisterNumeric register = GetTargetItemOrDefault<RegisterNumeric>(registerId);
            if (register != null)
            {
                switch (property)
                {
                    case ItemProperty.DefaultValue:
                        value = register.DefaultValue;
                        break;
                    case ItemProperty.ActualValue:
                        value = register.ActualValue;
                        break;
                    case ItemProperty.UserValue:
                        value = this.isUserValueMappingEnabled ? register.UserValue : double.NaN;
                        break;
                    case ItemProperty.MinimumValue:
                        value = register.MinValue;
                        break;
                    case ItemProperty.MaximumValue:
                        value = register.MaxValue;
                        break;
                    case ItemProperty.ReadOnly:
                        // Writable only when the register is not flagged read-only and the device
                        // grants write access. Example: a register with ReadOnly false but no
                        // write access reads as 1.
                        value = !register.ReadOnly && this.deviceRegisterAccessQuery.HasDeviceRegisterWriteAccess(register.Id) ? 0d : 1d;
                        break;
                    case ItemProperty.UserValueCombinationValid:
                        value = register.UserValueCombinationValid ? 1d : 0d;
                        break;
                    case ItemProperty.Active:
                        value = register.Active ? 1d : 0d;
                        break;
                    case ItemProperty.FunctionEnabled:
                        value = MappingLibrary.BooleanDouble(register.FunctionEnabled);
                        break;
                    case ItemProperty.IgnorePropertyDiffs:
                    case ItemProperty.Enabled:
                    case ItemProperty.Visible:
                    case ItemProperty.NameId:
                    case ItemProperty.DisplayTextId:
                        value = double.NaN;
                        break;
                }

                if (value.HasValue && property == ItemProperty.UserValue)
                {
                    this.currentMappingUpdate.Status.SourceItemsWithUserValue.Add(register);
                }
            }

            return value ?? double.NaN;
        }

        /// <summary>
        /// Text register read used by the string members; numeric or unknown registers give null.
        /// NameId returns the register's Name, and a non-null user value is recorded in the current
        /// Status.
        /// </summary>
        private string GetTargetRegisterText(string registerId, ItemProperty property)
        {
            string text = null;
            RegisterText register = GetTargetItemOrDefault<RegisterText>(registerId);
            if (register != null)
            {
                switch (property)
                {
                    case ItemProperty.DefaultValue:
                        text = register.DefaultValue;
                        break;
                    case ItemProperty.ActualValue:
                        text = register.ActualValue;
                        break;
                    case ItemProperty.UserValue:
                        text = this.isUserValueMappingEnabled ? register.UserValue : null;
                        break;
                    case ItemProperty.ReadOnly:
                        text = !register.ReadOnly && this.deviceRegisterAccessQuery.HasDeviceRegisterWriteAccess(register.Id) ? "0" : "1";
                        break;
                    case ItemProperty.UserValueCombinationValid:
                        text = register.UserValueCombinationValid ? "1" : "0";
                        break;
                    case ItemProperty.Active:
                        text = register.Active ? "1" : "0";
                        break;
                    case ItemProperty.FunctionEnabled:
                        text = MappingLibrary.BooleanString(register.FunctionEnabled);
                        break;
                    case ItemProperty.IgnorePropertyDiffs:
                    case ItemProperty.Enabled:
                    case ItemProperty.Visible:
                    case ItemProperty.DisplayTextId:
                        text = null;
                        break;
                    case ItemProperty.NameId:
                        text = register.Name;
                        break;
                }

                if (text != null && property == ItemProperty.UserValue)
                {
                    this.currentMappingUpdate.Status.SourceItemsWithUserValue.Add(register);
                }
            }

            return text;
        }

        /// <summary>
        /// Numeric value first, text as fallback: any non-null text other than "0" is true, and a
        /// register with neither form is false.
        /// </summary>
        private bool GetTargetRegisterBool(string registerId, ItemProperty property)
        {
            double value = GetTargetRegisterProp(registerId, property);
            if (double.IsNaN(value))
            {
                string text = GetTargetRegisterText(registerId, property);
                if (text != null)
                {
                    return text != "0";
                }
                return false;
            }
            return value != 0d;
        }

        /// <summary>
        /// Only UserValue is written, and only when that register and property are not already in
        /// the change chain; NaN clears it. The input value is returned in every case with an
        /// existing register, which callers take as success.
        /// </summary>
        private double UpdateTargetRegisterProp(string registerId, ItemProperty property, double value)
        {
            RegisterNumeric register = GetTargetItemOrDefault<RegisterNumeric>(registerId);
            if (register == null)
            {
                return double.NaN;
            }

            if (!WasChangedInCurrentUpdate(register, property) && property == ItemProperty.UserValue)
            {
                register.UserValue = double.IsNaN(value) ? (double?)null : value;
            }
            return value;
        }

        /// <summary>
        /// Text form of the register write: only UserValue is set, subject to the same change-chain
        /// check, and the value is returned.
        /// </summary>
        private string UpdateTargetRegisterProp(string registerId, ItemProperty property, string value)
        {
            RegisterText register = GetTargetItemOrDefault<RegisterText>(registerId);
            if (register == null)
            {
                return null;
            }

            if (!WasChangedInCurrentUpdate(register, property) && property == ItemProperty.UserValue)
            {
                register.UserValue = value;
            }
            return value;
        }

        /// <summary>
        /// While user value mapping is off and the mapping being evaluated targets UserValue, every
        /// property reads as missing. GetTargetItem throws MappingException for an empty or unknown
        /// id.
        /// </summary>
        private bool GetTargetParameterHasValue(string parameterId, ItemProperty property)
        {
            if (!this.isUserValueMappingEnabled)
            {
                if (this.currentMappingUpdate?.CurrentTargetProperty == ItemProperty.UserValue)
                {
                    return false;
                }
            }

            Parameter parameter = GetTargetItem<Parameter>(parameterId);
            ParameterNumeric parameterNumeric = parameter as ParameterNumeric;
            if (parameter != null)
            {
                switch (property)
                {
                    case ItemProperty.DefaultValue:
                        return parameter.HasDefaultValue;
                    case ItemProperty.ActualValue:
                        return parameter.HasActualValue;
                    case ItemProperty.UserValue:
                        return parameter.HasUserValue;
                    case ItemProperty.MinimumValue:
                        return parameterNumeric != null && parameterNumeric.MinValue.HasValue;
                    case ItemProperty.MaximumValue:
                        return parameterNumeric != null && parameterNumeric.MaxValue.HasValue;
                }
            }
            return false;
        }

        /// <summary>
        /// Numeric parameter read. GetTargetItem throws MappingException for an empty or unknown id
        /// or a parameter that is not ParameterNumeric. Properties without a numeric form give NaN,
        /// and a present user value is recorded in the current Status.
        /// </summary>
        private double GetTargetParameterProp(string parameterId, ItemProperty property)
        {
            if (!this.isUserValueMappingEnabled && property == ItemProperty.UserValue)
            {
                return double.NaN;
            }

            double? value = null;
            ParameterNumeric parameter = GetTargetItem<ParameterNumeric>(parameterId);
            if (parameter != null)
            {
                switch (property)
                {
                    case ItemProperty.DefaultValue:
                        value = parameter.DefaultValue;
                        break;
                    case ItemProperty.ActualValue:
                        value = parameter.ActualValue;
                        break;
                    case ItemProperty.UserValue:
                        value = this.isUserValueMappingEnabled ? parameter.UserValue : double.NaN;
                        break;
                    case ItemProperty.MinimumValue:
                        value = parameter.MinValue;
                        break;
                    case ItemProperty.MaximumValue:
                        value = parameter.MaxValue;
                        break;
                    case ItemProperty.ReadOnly:
                        value = parameter.ReadOnly ? 1d : 0d;
                        break;
                    case ItemProperty.UserValueCombinationValid:
                        value = parameter.UserValueCombinationValid ? 1d : 0d;
                        break;
                    case ItemProperty.IgnorePropertyDiffs:
                        value = parameter.IgnorePropertyDiffs ? 1d : 0d;
                        break;
                    case ItemProperty.Enabled:
                        value = parameter.Enabled ? 1d : 0d;
                        break;
                    case ItemProperty.Visible:
                        value = parameter.Visible ? 1d : 0d;
                        break;
                    case ItemProperty.FunctionEnabled:
                        value = MappingLibrary.BooleanDouble(parameter.FunctionEnabled);
                        break;
                    case ItemProperty.NameId:
                    case ItemProperty.DisplayTextId:
                        value = double.NaN;
                        break;
                }

                if (value.HasValue && property == ItemProperty.UserValue)
                {
                    this.currentMappingUpdate.Status.SourceItemsWithUserValue.Add(parameter);
                }
            }

            return value ?? double.NaN;
        }

        /// <summary>
        /// Reads through the ...AsString members, so numeric parameters also answer as text. NameId
        /// and DisplayTextId both return the parameter's Name, and flags come back as "1" or "0".
        /// </summary>
        private string GetTargetParameterText(string parameterId, ItemProperty property)
        {
            string text = null;
            Parameter parameter = GetTargetItem<Parameter>(parameterId);
            if (parameter != null)
            {
                switch (property)
                {
                    case ItemProperty.DefaultValue:
                        text = parameter.DefaultValueAsString;
                        break;
                    case ItemProperty.ActualValue:
                        text = parameter.ActualValueAsString;
                        break;
                    case ItemProperty.UserValue:
                        text = this.isUserValueMappingEnabled ? parameter.UserValueAsString : null;
                        break;
                    case ItemProperty.ReadOnly:
                        text = parameter.ReadOnly ? "1" : "0";
                        break;
                    case ItemProperty.UserValueCombinationValid:
                        text = parameter.UserValueCombinationValid ? "1" : "0";
                        break;
                    case ItemProperty.IgnorePropertyDiffs:
                        text = parameter.IgnorePropertyDiffs ? "1" : "0";
                        break;
                    case ItemProperty.Enabled:
                        text = parameter.Enabled ? "1" : "0";
                        break;
                    case ItemProperty.Visible:
                        text = parameter.Visible ? "1" : "0";
                        break;
                    case ItemProperty.FunctionEnabled:
                        text = MappingLibrary.BooleanString(parameter.FunctionEnabled);
                        break;
                    case ItemProperty.NameId:
                    case ItemProperty.DisplayTextId:
                        text = parameter.Name;
                        break;
                }

                if (text != null && property == ItemProperty.UserValue)
                {
                    this.currentMappingUpdate.Status.SourceItemsWithUserValue.Add(parameter);
                }
            }

            return text;
        }

        /// <summary>
        /// Numeric value first, with the text fallback reached only when that value is NaN.
        /// </summary>
        private bool GetTargetParameterBool(string parameterId, ItemProperty property)
        {
            double value = GetTargetParameterProp(parameterId, property);
            if (double.IsNaN(value))
            {
                string text = GetTargetParameterText(parameterId, property);
                if (text != null)
                {
                    return text != "0";
                }
                return false;
            }
            return value != 0d;
        }

        /// <summary>
        /// True when the same item and property appear as a pair in the current change chain.
        /// ToArray on both stacks yields top-first order, so equal indices match. Example: chain
        /// P2/UserValue above P1/ActualValue; (P1, ActualValue) is true, (P1, UserValue) is false.
        /// currentMappingUpdate must not be null.
        /// </summary>
        private bool WasChangedInCurrentUpdate(ModelId item, ItemProperty property)
        {
            if (this.currentMappingUpdate.ChangedItems.Contains(item))
            {
                int index = 0;
                ModelId[] items = this.currentMappingUpdate.ChangedItems.ToArray();
                ItemProperty[] properties = this.currentMappingUpdate.ChangedItemProperties.ToArray();
                while (index >= 0 && index < items.Length && index < properties.Length)
                {
                    index = Array.IndexOf(items, item, index);
                    if (index >= 0 && index < items.Length && index < properties.Length)
                    {
                        if (properties[index] == property)
                        {
                            return true;
                        }
                        index++;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes a numeric result unless the parameter and property are already in the change
        /// chain. NaN clears nullable values, turns ReadOnly, IgnorePropertyDiffs,
        /// UserValueCombinationValid and FunctionEnabled off, and turns Enabled and Visible on. The
        /// flag switch below applies to any parameter type; numeric values only to
        /// ParameterNumeric.
        /// </summary>
        private double UpdateTargetParameterProp(string parameterId, ItemProperty property, double value, DateTime timeStamp)
        {
            Parameter parameter = GetTargetItem<Parameter>(parameterId);
            ParameterNumeric parameterNumeric = parameter as ParameterNumeric;
            if (!WasChangedInCurrentUpdate(parameter, property))
            {
                if (parameterNumeric != null)
                {
                    switch (property)
                    {
                        case ItemProperty.DefaultValue:
                            parameterNumeric.DefaultValue = double.IsNaN(value) ? (double?)null : value;
                            break;
                        case ItemProperty.ActualValue:
                            DateTime previousTimeStamp = parameterNumeric.ActualValueUpdatedTimeStamp;
                            // Only the second, minute, hour and day-of-month parts are compared.
                            // Example: 10:00:01.200 after 10:00:01.900 counts as the same time.
                            bool timeChanged = timeStamp.Second != previousTimeStamp.Second
                                || timeStamp.Minute != previousTimeStamp.Minute
                                || timeStamp.Hour != previousTimeStamp.Hour
                                || timeStamp.Day != previousTimeStamp.Day;
                            parameterNumeric.ActualValueUpdatedTimeStamp = timeStamp;
                            double? newValue = double.IsNaN(value) ? (double?)null : value;
                            bool valueChanged = newValue != parameterNumeric.ActualValue;
                            parameterNumeric.ActualValue = newValue;
                            // OnTimeChanged is called only when the timestamp moved but the value
                            // did not.
                            if (timeChanged && !valueChanged)
                            {
                                parameterNumeric.OnTimeChanged();
                            }
                            break;
                        case ItemProperty.UserValue:
                            parameterNumeric.UserValue = double.IsNaN(value) ? (double?)null : value;
                            break;
                        case ItemProperty.MinimumValue:
                            parameterNumeric.MinValue = double.IsNaN(value) ? (double?)null : value;
                            break;
                        case ItemProperty.MaximumValue:
                            parameterNumeric.MaxValue = double.IsNaN(value) ? (double?)null : value;
                            break;
                    }
                }

                switch (property)
                {
                    case ItemProperty.ReadOnly:
                        parameter.ReadOnly = !double.IsNaN(value) && value != 0d;
                        break;
                    case ItemProperty.IgnorePropertyDiffs:
                        parameter.IgnorePropertyDiffs = !double.IsNaN(value) && value != 0d;
                        break;
                    case ItemProperty.UserValueCombinationValid:
                        parameter.UserValueCombinationValid = !double.IsNaN(value) && value != 0d;
                        break;
                    case ItemProperty.Enabled:
                        parameter.Enabled = double.IsNaN(value) || value != 0d;
                        break;
                    case ItemProperty.Visible:
                        parameter.Visible = double.IsNaN(value) || value != 0d;
                        break;
                    case ItemProperty.FunctionEnabled:
                        parameter.FunctionEnabled = !double.IsNaN(value) && value != 0d;
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// Writes a text result unless already in the change chain. ActualValue is assigned only
        /// when it differs; otherwise OnTimeChanged is called if the full timestamp differs. Null
        /// or empty text turns flags off but Enabled and Visible on, and NameId and DisplayTextId
        /// set Name and DisplayText.
        /// </summary>
        private string UpdateTargetParameterProp(string parameterId, ItemProperty property, string value, DateTime timeStamp)
        {
            Parameter parameter = GetTargetItem<Parameter>(parameterId);
            ParameterText parameterText = parameter as ParameterText;
            if (!WasChangedInCurrentUpdate(parameter, property))
            {
                if (parameterText != null)
                {
                    switch (property)
                    {
                        case ItemProperty.DefaultValue:
                            parameterText.DefaultValue = value;
                            break;
                        case ItemProperty.ActualValue:
                            bool timeChanged = timeStamp != parameterText.ActualValueUpdatedTimeStamp;
                            parameterText.ActualValueUpdatedTimeStamp = timeStamp;
                            if (value != parameterText.ActualValue)
                            {
                                parameterText.ActualValue = value;
                            }
                            else if (timeChanged)
                            {
                                parameterText.OnTimeChanged();
                            }
                            break;
                        case ItemProperty.UserValue:
                            parameterText.UserValue = value;
                            break;
                    }
                }

                switch (property)
                {
                    case ItemProperty.ReadOnly:
                        parameter.ReadOnly = !string.IsNullOrEmpty(value) && value != "0";
                        break;
                    case ItemProperty.IgnorePropertyDiffs:
                        parameter.IgnorePropertyDiffs = !string.IsNullOrEmpty(value) && value != "0";
                        break;
                    case ItemProperty.UserValueCombinationValid:
                        parameter.UserValueCombinationValid = !string.IsNullOrEmpty(value) && value != "0";
                        break;
                    case ItemProperty.Enabled:
                        parameter.Enabled = string.IsNullOrEmpty(value) || value != "0";
                        break;
                    case ItemProperty.Visible:
                        parameter.Visible = string.IsNullOrEmpty(value) || value != "0";
                        break;
                    case ItemProperty.NameId:
                        parameter.Name = value;
                        break;
                    case ItemProperty.DisplayTextId:
                        parameter.DisplayText = value;
                        break;
                    case ItemProperty.FunctionEnabled:
                        parameter.FunctionEnabled = !string.IsNullOrEmpty(value) && value != "0";
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// Looks up register types in targetRegisters and parameter types in targetParameters;
        /// other types find nothing. The item must be exactly T or derive from it. Example: asking
        /// for ParameterNumeric with the id of a ParameterText throws MappingException, or returns
        /// null when throwOnError is false.
        /// </summary>
        private T GetTargetItem<T>(string itemId, bool throwOnError = true) where T : ModelId
        {
            T item = default(T);
            if (string.IsNullOrEmpty(itemId))
            {
                if (throwOnError)
                {
                    throw new MappingException("The item id must not be empty.");
                }
                return default(T);
            }

            Type type = typeof(T);
            if (type == typeof(Register) || type.GetTypeInfo().IsSubclassOf(typeof(Register)))
            {
                this.targetRegisters.TryGetValue(itemId, out Register register);
                // The cast through object allows the as-conversion from the concrete class to the
                // generic T.
                item = (object)register as T;
            }
            else if (type == typeof(Parameter) || type.GetTypeInfo().IsSubclassOf(typeof(Parameter)))
            {
                this.targetParameters.TryGetValue(itemId, out Parameter parameter);
                item = (object)parameter as T;
            }

            if (item == null)
            {
                if (throwOnError)
                {
                    throw new MappingException("The item '" + itemId + "' was not found.");
                }
                return default(T);
            }

            if (item.GetType() != type)
            {
                if (!item.GetType().GetTypeInfo().IsSubclassOf(type))
                {
                    if (throwOnError)
                    {
                        throw new MappingException("The item '" + item.Id + "' has an unexpected type.");
                    }
                    return default(T);
                }
            }
            return item;
        }

        /// <summary>
        /// No-throw lookup: null for empty or unknown ids or a wrong type, and any other exception
        /// during lookup also yields null.
        /// </summary>
        private T GetTargetItemOrDefault<T>(string itemId) where T : ModelId
        {
            try
            {
                return GetTargetItem<T>(itemId, false);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// These membership checks gate which source properties can queue an update or reach each
        /// kind of dependent mapping.
        /// </summary>
        private bool MrIsRelatedProperties(ItemProperty property)
        {
            return Array.IndexOf(changeTriggerProperties, property) >= 0;
        }

        private bool IsRelevantParameterProperty(ItemProperty property)
        {
            return Array.IndexOf(parameterToParameterProperties, property) >= 0;
        }

        private bool IsRelevantRegisterProperty(ItemProperty property)
        {
            return Array.IndexOf(parameterToRegisterProperties, property) >= 0;
        }

        private bool IsRelevantParameterPropertyWF(ItemProperty property)
        {
            return Array.IndexOf(registerToParameterProperties, property) >= 0;
        }

        private bool IsRelevantRegisterPropertyWF(ItemProperty property)
        {
            return Array.IndexOf(registerToRegisterProperties, property) >= 0;
        }

        /// <summary>
        /// The target property of the mapping being evaluated, or None outside an evaluation.
        /// </summary>
        ItemProperty IProperty.Current => this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
        DeviceConnectionType IProperty.DeviceConnectionType => this.deviceRegisterAccessQuery.DeviceConnectionType;
        /// <summary>
        /// Connected for any connection type other than Disconnected and Unknown.
        /// </summary>
        bool IProperty.IsConnected => this.deviceRegisterAccessQuery.DeviceConnectionType == DeviceConnectionType.Disconnected ? false : this.deviceRegisterAccessQuery.DeviceConnectionType != DeviceConnectionType.Unknown;
        bool IProperty.IsConnectedCableDirect => this.deviceRegisterAccessQuery.DeviceConnectionType == DeviceConnectionType.CableDirect;
        bool IProperty.IsConnectedNetwork => this.deviceRegisterAccessQuery.DeviceConnectionType == DeviceConnectionType.Network;
        bool IProperty.IsConnectedWirelessDirect => this.deviceRegisterAccessQuery.DeviceConnectionType == DeviceConnectionType.WirelessDirect;

        /// <summary>
        /// Localizes with the provider's language id, or "EN-GB" when there is no provider or it
        /// returns null. The key itself is returned when there is no localizer or it returns null;
        /// a null key gives null.
        /// </summary>
        string IProperty.GetText(string key)
        {
            if (key == null)
            {
                return null;
            }

            return localizer?.Localize(this.languageIdProvider?.Invoke() ?? "EN-GB", key) ?? key;
        }

        /// <summary>
        /// The id is returned only while the current mapping's target type derives from Register;
        /// IsSubclassOf is strict, so a target type of Register itself gives null.
        /// </summary>
        string IRegister.TargetRegisterId => this.currentMappingUpdate?.CurrentItemPropertyMapping?.TargetItemType.IsSubclassOf(typeof(Register)) == true ? this.currentMappingUpdate.CurrentItemPropertyMapping.TargetItemId : null;
        /// <summary>
        /// Checks the property the current mapping targets; for a UserValue target, a register
        /// without a user value but with an actual value still counts as having a value.
        /// </summary>
        bool IRegister.HasValue(string registerId)
        {
            ItemProperty prop = this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
            bool hasValue = prop != ItemProperty.None && GetTargetRegisterHasValue(registerId, prop);
            if (hasValue == false && prop == ItemProperty.UserValue)
            {
                hasValue = GetTargetRegisterHasValue(registerId, ItemProperty.ActualValue);
            }
            return hasValue;
        }
        bool IRegister.HasDefaultValue(string registerId) => GetTargetRegisterHasValue(registerId, ItemProperty.DefaultValue);
        bool IRegister.HasActualValue(string registerId) => GetTargetRegisterHasValue(registerId, ItemProperty.ActualValue);
        bool IRegister.HasUserValue(string registerId) => GetTargetRegisterHasValue(registerId, ItemProperty.UserValue);
        bool IRegister.HasMinimumValue(string registerId) => GetTargetRegisterHasValue(registerId, ItemProperty.MinimumValue);
        bool IRegister.HasMaximumValue(string registerId) => GetTargetRegisterHasValue(registerId, ItemProperty.MaximumValue);
        double IRegister.Get(string registerId) => (this as IRegister).Get(registerId, double.NaN);
        /// <summary>
        /// Reads the property the current mapping targets. Example: while MaximumValue is being
        /// computed, Get("R1") returns R1's MaxValue. For a UserValue target a missing user value
        /// falls back to the actual value, and NaN becomes defaultValue.
        /// </summary>
        double IRegister.Get(string registerId, double defaultValue)
        {
            ItemProperty prop = this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
            double value = prop != ItemProperty.None ? GetTargetRegisterProp(registerId, prop) : double.NaN;

            if (double.IsNaN(value) && prop == ItemProperty.UserValue)
            {
                value = GetTargetRegisterProp(registerId, ItemProperty.ActualValue);
            }

            if (double.IsNaN(value))
            {
                return defaultValue;
            }
            return value;
        }
        double IRegister.GetDefault(string registerId) => (this as IRegister).GetDefault(registerId, double.NaN);
        /// <summary>
        /// The is-pattern matches every double and only binds dv, so the NaN check alone picks the
        /// fallback.
        /// </summary>
        double IRegister.GetDefault(string registerId, double defaultValue) => (GetTargetRegisterProp(registerId, ItemProperty.DefaultValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IRegister.GetActual(string registerId) => (this as IRegister).GetActual(registerId, double.NaN);
        double IRegister.GetActual(string registerId, double defaultValue) => (GetTargetRegisterProp(registerId, ItemProperty.ActualValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IRegister.GetUser(string registerId) => (this as IRegister).GetUser(registerId, double.NaN);
        double IRegister.GetUser(string registerId, double defaultValue) => (GetTargetRegisterProp(registerId, ItemProperty.UserValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IRegister.GetUserOrActual(string registerId) => (this as IRegister).GetUserOrActual(registerId, double.NaN);
        /// <summary>
        /// User value, then actual value, then defaultValue; a present user value is recorded in
        /// the current Status.
        /// </summary>
        double IRegister.GetUserOrActual(string registerId, double defaultValue)
        {
            double u = GetTargetRegisterProp(registerId, ItemProperty.UserValue);
            if (double.IsNaN(u))
            {
                u = GetTargetRegisterProp(registerId, ItemProperty.ActualValue);
            }
            if (double.IsNaN(u))
            {
                return defaultValue;
            }
            return u;
        }
        double IRegister.GetUserOrActualOrDefault(string registerId) => (this as IRegister).GetUserOrActualOrDefault(registerId, double.NaN);
        /// <summary>
        /// Falls back through user, actual and default values of the register before returning
        /// defaultValue.
        /// </summary>
        double IRegister.GetUserOrActualOrDefault(string registerId, double defaultValue)
        {
            double dub = (this as IRegister).GetUserOrActual(registerId);
            if (double.IsNaN(dub))
            {
                dub = GetTargetRegisterProp(registerId, ItemProperty.DefaultValue);
            }
            if (double.IsNaN(dub))
            {
                return defaultValue;
            }
            return dub;
        }
        double IRegister.GetMinimum(string registerId) => (this as IRegister).GetMinimum(registerId, double.NaN);
        double IRegister.GetMinimum(string registerId, double defaultValue) => (GetTargetRegisterProp(registerId, ItemProperty.MinimumValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IRegister.GetMaximum(string registerId) => (this as IRegister).GetMaximum(registerId, double.NaN);
        double IRegister.GetMaximum(string registerId, double defaultValue) => (GetTargetRegisterProp(registerId, ItemProperty.MaximumValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        string IRegister.GetAsString(string registerId) => (this as IRegister).GetAsString(registerId, null);
        /// <summary>
        /// Text form of the context-dependent Get, with the same user-to-actual fallback; numeric
        /// registers return defaultValue.
        /// </summary>
        string IRegister.GetAsString(string registerId, string defaultValue)
        {
            ItemProperty prop = this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
            string text = prop != ItemProperty.None ? GetTargetRegisterText(registerId, this.currentMappingUpdate.CurrentTargetProperty) : null;
            if (text == null && this.currentMappingUpdate?.CurrentTargetProperty == ItemProperty.UserValue)
            {
                text = GetTargetRegisterText(registerId, ItemProperty.ActualValue);
            }
            return text ?? defaultValue;
        }
        string IRegister.GetDefaultAsString(string registerId) => (this as IRegister).GetDefaultAsString(registerId, null);
        string IRegister.GetDefaultAsString(string registerId, string defaultValue)
        {
            string text = GetTargetRegisterText(registerId, ItemProperty.DefaultValue);
            if (text == null)
            {
                text = defaultValue;
            }

            return text;
        }
        string IRegister.GetActualAsString(string registerId) => (this as IRegister).GetActualAsString(registerId, null);
        string IRegister.GetActualAsString(string registerId, string defaultValue)
        {
            string text = GetTargetRegisterText(registerId, ItemProperty.ActualValue);
            if (text == null)
            {
                text = defaultValue;
            }

            return text;
        }
        string IRegister.GetUserAsString(string registerId) => (this as IRegister).GetUserAsString(registerId, null);
        string IRegister.GetUserAsString(string registerId, string defaultValue)
        {
            string text = GetTargetRegisterText(registerId, ItemProperty.UserValue);
            if (text == null)
            {
                text = defaultValue;
            }

            return text;
        }
        string IRegister.GetUserOrActualAsString(string registerId) => (this as IRegister).GetUserOrActualAsString(registerId, null);
        /// <summary>
        /// Text user value, then text actual value, then defaultValue.
        /// </summary>
        string IRegister.GetUserOrActualAsString(string registerId, string defaultValue)
        {
            string text = GetTargetRegisterText(registerId, ItemProperty.UserValue);
            if (text == null)
            {
                text = GetTargetRegisterText(registerId, ItemProperty.ActualValue) ?? defaultValue;
            }

            return text;
        }
        string IRegister.GetUserOrActualOrDefaultAsString(string registerId) => (this as IRegister).GetUserOrActualOrDefaultAsString(registerId, null);
        /// <summary>
        /// Tries user, actual and default text in that order before defaultValue.
        /// </summary>
        string IRegister.GetUserOrActualOrDefaultAsString(string registerId, string defaultValue)
        {
            string text = GetTargetRegisterText(registerId, ItemProperty.UserValue);
            if (text == null)
            {
                text = GetTargetRegisterText(registerId, ItemProperty.ActualValue) ?? GetTargetRegisterText(registerId, ItemProperty.DefaultValue) ?? defaultValue;
            }

            return text;
        }

        /// <summary>
        /// These flags use GetTargetRegisterBool, so ReadOnly reflects device write access as well
        /// as the register's own flag.
        /// </summary>
        bool IRegister.ReadOnly(string registerId) => GetTargetRegisterBool(registerId, ItemProperty.ReadOnly);
        bool IRegister.UserValueCombinationValid(string registerId) => GetTargetRegisterBool(registerId, ItemProperty.UserValueCombinationValid);
        bool IRegister.Active(string registerId) => GetTargetRegisterBool(registerId, ItemProperty.Active);
        bool IRegister.FunctionEnabled(string registerId) => GetTargetRegisterBool(registerId, ItemProperty.FunctionEnabled);
        /// <summary>
        /// Only text registers give a name here; numeric or unknown registers return null.
        /// </summary>
        string IRegister.GetName(string registerId) => GetTargetRegisterText(registerId, ItemProperty.NameId);

        /// <summary>
        /// Logs the register's string form and the optional message at Information level; an
        /// unknown id logs just the header.
        /// </summary>
        void IRegister.Debug(string registerId, string msg)
        {
            Register mm = GetTargetItemOrDefault<Register>(registerId);
            string dbg = string.Format("DEBUG:\r\n{0}", mm);
            if (!String.IsNullOrEmpty(msg))
            {
                dbg += "\r\n" + msg;
            }
            this.logger.LogInformation(dbg);
        }

        /// <summary>
        /// The id is returned only while the current mapping's target type derives from Parameter;
        /// a target type of Parameter itself gives null.
        /// </summary>
        string IParameter.TargetParameterId => this.currentMappingUpdate?.CurrentItemPropertyMapping?.TargetItemType.IsSubclassOf(typeof(Parameter)) == true ? this.currentMappingUpdate.CurrentItemPropertyMapping.TargetItemId : null;
        /// <summary>
        /// Same user-to-actual fallback as the register version, using the parameter's Has...
        /// flags.
        /// </summary>
        bool IParameter.HasValue(string parameterId)
        {
            ItemProperty prop = this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
            bool hasValue = prop != ItemProperty.None && GetTargetParameterHasValue(parameterId, prop);
            if (hasValue == false && prop == ItemProperty.UserValue)
            {
                hasValue = GetTargetParameterHasValue(parameterId, ItemProperty.ActualValue);
            }
            return hasValue;
        }
        bool IParameter.HasDefaultValue(string parameterId) => GetTargetParameterHasValue(parameterId, ItemProperty.DefaultValue);
        bool IParameter.HasActualValue(string parameterId) => GetTargetParameterHasValue(parameterId, ItemProperty.ActualValue);
        bool IParameter.HasUserValue(string parameterId) => GetTargetParameterHasValue(parameterId, ItemProperty.UserValue);
        bool IParameter.HasMinimumValue(string parameterId) => GetTargetParameterHasValue(parameterId, ItemProperty.MinimumValue);
        bool IParameter.HasMaximumValue(string parameterId) => GetTargetParameterHasValue(parameterId, ItemProperty.MaximumValue);
        double IParameter.Get(string parameterId) => (this as IParameter).Get(parameterId, double.NaN);
        /// <summary>
        /// Context-dependent numeric read of a parameter; it throws MappingException for an unknown
        /// id or a parameter that is not numeric.
        /// </summary>
        double IParameter.Get(string parameterId, double defaultValue)
        {
            ItemProperty prop = this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
            double value = prop != ItemProperty.None ? GetTargetParameterProp(parameterId, prop) : double.NaN;

            if (double.IsNaN(value) && prop == ItemProperty.UserValue)
            {
                value = GetTargetParameterProp(parameterId, ItemProperty.ActualValue);
            }

            if (double.IsNaN(value))
            {
                return defaultValue;
            }
            return value;
        }
        double IParameter.GetDefault(string parameterId) => (this as IParameter).GetDefault(parameterId, double.NaN);
        double IParameter.GetDefault(string parameterId, double defaultValue) => (GetTargetParameterProp(parameterId, ItemProperty.DefaultValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IParameter.GetActual(string parameterId) => (this as IParameter).GetActual(parameterId, double.NaN);
        double IParameter.GetActual(string parameterId, double defaultValue) => (GetTargetParameterProp(parameterId, ItemProperty.ActualValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IParameter.GetUser(string parameterId) => (this as IParameter).GetUser(parameterId, double.NaN);
        double IParameter.GetUser(string parameterId, double defaultValue) => (GetTargetParameterProp(parameterId, ItemProperty.UserValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IParameter.GetUserOrActual(string parameterId) => (this as IParameter).GetUserOrActual(parameterId, double.NaN);
        double IParameter.GetUserOrActual(string parameterId, double defaultValue)
        {
            double u = GetTargetParameterProp(parameterId, ItemProperty.UserValue);
            if (double.IsNaN(u))
            {
                u = GetTargetParameterProp(parameterId, ItemProperty.ActualValue);
            }
            if (double.IsNaN(u))
            {
                return defaultValue;
            }
            return u;
        }
        double IParameter.GetUserOrActualOrDefault(string parameterId) => (this as IParameter).GetUserOrActualOrDefault(parameterId, double.NaN);
        /// <summary>
        /// Falls back through user, actual and default values before returning defaultValue.
        /// </summary>
        double IParameter.GetUserOrActualOrDefault(string parameterId, double defaultValue)
        {
            double dub = (this as IParameter).GetUserOrActual(parameterId);
            if (double.IsNaN(dub))
            {
                dub = GetTargetParameterProp(parameterId, ItemProperty.DefaultValue);
            }
            if (double.IsNaN(dub))
            {
                return defaultValue;
            }
            return dub;
        }
        double IParameter.GetMinimum(string parameterId) => (this as IParameter).GetMinimum(parameterId, double.NaN);
        double IParameter.GetMinimum(string parameterId, double defaultValue) => (GetTargetParameterProp(parameterId, ItemProperty.MinimumValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        double IParameter.GetMaximum(string parameterId) => (this as IParameter).GetMaximum(parameterId, double.NaN);
        double IParameter.GetMaximum(string parameterId, double defaultValue) => (GetTargetParameterProp(parameterId, ItemProperty.MaximumValue) is double dv && !double.IsNaN(dv)) ? dv : defaultValue;
        string IParameter.GetAsString(string parameterId) => (this as IParameter).GetAsString(parameterId, null);
        /// <summary>
        /// Text form of the context-dependent Get; numeric parameters answer through their
        /// ...AsString members.
        /// </summary>
        string IParameter.GetAsString(string parameterId, string defaultValue)
        {
            ItemProperty prop = this.currentMappingUpdate?.CurrentTargetProperty ?? ItemProperty.None;
            string text = prop != ItemProperty.None ? GetTargetParameterText(parameterId, this.currentMappingUpdate.CurrentTargetProperty) : null;
            if (text == null && this.currentMappingUpdate?.CurrentTargetProperty == ItemProperty.UserValue)
            {
                text = GetTargetParameterText(parameterId, ItemProperty.ActualValue);
            }
            return text ?? defaultValue;
        }
        string IParameter.GetDefaultAsString(string parameterId) => (this as IParameter).GetDefaultAsString(parameterId, null);
        string IParameter.GetDefaultAsString(string parameterId, string defaultValue)
        {
            string text = GetTargetParameterText(parameterId, ItemProperty.DefaultValue);
            if (text == null)
            {
                text = defaultValue;
            }

            return text;
        }
        string IParameter.GetActualAsString(string parameterId) => (this as IParameter).GetActualAsString(parameterId, null);
        string IParameter.GetActualAsString(string parameterId, string defaultValue)
        {
            string text = GetTargetParameterText(parameterId, ItemProperty.ActualValue);
            if (text == null)
            {
                text = defaultValue;
            }

            return text;
        }
        string IParameter.GetUserAsString(string parameterId) => (this as IParameter).GetUserAsString(parameterId, null);
        string IParameter.GetUserAsString(string parameterId, string defaultValue)
        {
            string text = GetTargetParameterText(parameterId, ItemProperty.UserValue);
            if (text == null)
            {
                text = defaultValue;
            }

            return text;
        }
        string IParameter.GetUserOrActualAsString(string parameterId) => (this as IParameter).GetUserOrActualAsString(parameterId, null);
        string IParameter.GetUserOrActualAsString(string parameterId, string defaultValue)
        {
            string text = GetTargetParameterText(parameterId, ItemProperty.UserValue);
            if (text == null)
            {
                text = GetTargetParameterText(parameterId, ItemProperty.ActualValue) ?? defaultValue;
            }

            return text;
        }
        string IParameter.GetUserOrActualOrDefaultAsString(string parameterId) => (this as IParameter).GetUserOrActualOrDefaultAsString(parameterId, null);
        /// <summary>
        /// Tries user, actual and default text in that order before defaultValue.
        /// </summary>
        string IParameter.GetUserOrActualOrDefaultAsString(string parameterId, string defaultValue)
        {
            string text = GetTargetParameterText(parameterId, ItemProperty.UserValue);
            if (text == null)
            {
                text = GetTargetParameterText(parameterId, ItemProperty.ActualValue) ?? GetTargetParameterText(parameterId, ItemProperty.DefaultValue) ?? defaultValue;
            }

            return text;
        }
        /// <summary>
        /// Empty string for unknown or non-numeric parameters.
        /// </summary>
        string IParameter.DisplayFormat(string parameterId)
        {
            ParameterNumeric tp = GetTargetItemOrDefault<Parameter>(parameterId) as ParameterNumeric;
            if (tp == null)
            {
                return string.Empty;
            }

            return tp.DisplayFormat;
        }
        /// <summary>
        /// Flags go through GetTargetParameterBool, which reads the numeric form first and answers
        /// false when neither form exists.
        /// </summary>
        bool IParameter.ReadOnly(string parameterId) => GetTargetParameterBool(parameterId, ItemProperty.ReadOnly);
        bool IParameter.IgnorePropertyDiffs(string parameterId) => GetTargetParameterBool(parameterId, ItemProperty.IgnorePropertyDiffs);
        bool IParameter.UserValueCombinationValid(string parameterId) => GetTargetParameterBool(parameterId, ItemProperty.UserValueCombinationValid);
        bool IParameter.Enabled(string parameterId) => GetTargetParameterBool(parameterId, ItemProperty.Enabled);
        bool IParameter.Visible(string parameterId) => GetTargetParameterBool(parameterId, ItemProperty.Visible);
        bool IParameter.FunctionEnabled(string parameterId) => GetTargetParameterBool(parameterId, ItemProperty.FunctionEnabled);
        /// <summary>
        /// Uses the no-throw lookup, so an unknown id gives null.
        /// </summary>
        string IParameter.GetName(string parameterId) => (GetTargetItemOrDefault<Parameter>(parameterId) as ModelId)?.Name;
        string IParameter.GetDisplayText(string parameterId) => GetTargetItemOrDefault<Parameter>(parameterId)?.DisplayText;
        /// <summary>
        /// Looks up the actual value, treated as 0 when missing, in the parameter's Enum. A missing
        /// parameter or Enum gives null.
        /// </summary>
        string IParameter.GetToggleText(string parameterId)
        {
            var tp = GetTargetItemOrDefault<ParameterNumeric>(parameterId);
            return (tp as Parameter)?.Enum?.GetName(tp.ActualValue.GetValueOrDefault(), string.Empty);
        }
        /// <summary>
        /// Metadata can only be set on numeric parameters; other ids are ignored.
        /// </summary>
        void IParameter.SetCustomMetadata(string parameterId, string key, object value)
        {
            ParameterNumeric tp = GetTargetItemOrDefault<ParameterNumeric>(parameterId);
            if (tp == null)
            {
                return;
            }

            tp.SetCustomMetadata(key, value);
        }
        void IParameter.Debug(string parameterId, string msg)
        {
            Parameter mm = GetTargetItemOrDefault<Parameter>(parameterId);
            string dbg = string.Format("DEBUG:\r\n{0}", mm);
            if (!String.IsNullOrEmpty(msg))
            {
                dbg += "\r\n" + msg;
            }
            this.logger.LogInformation(dbg);
        }

        /// <summary>
        /// Pass-through to the dependency registry, for callers outside the mapping run.
        /// </summary>
        public HashSet<ParameterPropertyMapping> GetParameterPropertyMappingsForSourceRegister(string sourceRegisterId, ItemProperty sourceProperty)
        {
            return this.MappingConfig.MappingDependencyRegistry.GetParameterPropertyMappingsForSourceRegister(sourceRegisterId, sourceProperty);
        }

        public HashSet<RegisterPropertyMapping> GetRegisterPropertyMappingsForSourceParameter(string sourceParameterId, ItemProperty sourceProperty)
        {
            return this.MappingConfig.MappingDependencyRegistry.GetRegisterPropertyMappingsForSourceParameter(sourceParameterId, sourceProperty);
        }


        /// <summary>
        /// Detaches from every item and empties both lookups; afterwards the getters find no items
        /// and the no-throw lookups return null.
        /// </summary>
        public void Dispose()
        {
            foreach (Parameter parameter in this.targetParameters.Values)
            {
                parameter.PropertyChanged -= OnModelChanged;
                parameter.TimeChanged -= OnModelChanged;
            }
            this.targetParameters.Clear();

            foreach (Register register in this.targetRegisters.Values)
            {
                register.PropertyChanged -= OnModelChanged;
                register.TimeChanged -= OnModelChanged;
            }
            this.targetRegisters.Clear();
        }

        /// <summary>
        /// Returns the hint list stored by the last recalculation, or a new empty list when none is
        /// stored.
        /// </summary>
        public IEnumerable<string> GetCurrentParameterHintTextIds(string parameterId, ItemProperty property)
        {
            lock (this.parameterHintTextIdsDictionary)
            {
                if (this.parameterHintTextIdsDictionary.TryGetValue((parameterId, property), out IEnumerable<string> hintTextIds))
                {
                    if (hintTextIds != null)
                    {
                        return hintTextIds;
                    }
                }
            }
            return new List<string>();
        }

        /// <summary>
        /// Null when the mapping or its HintTextIdProvider is null.
        /// </summary>
        public string GetParameterPropertyMappingHintTextId(ParameterPropertyMapping parameterPropertyMapping)
        {
            return parameterPropertyMapping?.HintTextIdProvider?.Invoke();
        }

        /// <summary>
        /// Sends a synthetic ReadOnly change for every register so that mappings reading register
        /// ReadOnly, which includes device write access, are recomputed. It is ignored while
        /// mapping events are disabled.
        /// </summary>
        public void UpdateDeviceRegisterAccess()
        {
            foreach (Register register in this.targetRegisters.Values)
            {
                this.OnModelChanged(register, new System.ComponentModel.PropertyChangedEventArgs(ItemProperty.ReadOnly.ToString()));
            }
        }
        /// <summary>
        /// True from each dequeued update until the timer fires 100 ms after the last one.
        /// </summary>
        public bool IsMappingHandlerBusy()
        {
            return this.updateScheduled;
        }
        /// <summary>
        /// Timestamp of one register source for bestDT; unknown ids count as DateTime.MinValue so
        /// they never come out newest.
        /// </summary>
        private DateTime GetPmDT(KeyValuePair<string, HashSet<ItemProperty>> ky)
        {
            Register tr = GetTargetItemOrDefault<Register>(ky.Key);
            if (tr == null)
            {
                return DateTime.MinValue;
            }

            return tr.ActualValueUpdatedTimeStamp;
        }
        /// <summary>
        /// Same as GetPmDT for parameter sources.
        /// </summary>
        private DateTime GetPmDTP(KeyValuePair<string, HashSet<ItemProperty>> ky)
        {
            Parameter tr = GetTargetItemOrDefault<Parameter>(ky.Key);
            if (tr == null)
            {
                return DateTime.MinValue;
            }

            return tr.ActualValueUpdatedTimeStamp;
        }
    }
}
