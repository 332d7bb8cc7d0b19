/*
 * Presents one shared object as an IParameter, IRegister and IProperty while sending each call to
 * callback objects chosen per calling thread. A thread first registers its three targets with
 * SetThreadCallback. Every interface member it calls afterwards looks up the tuple stored under
 * that thread's managed id and forwards the call to the matching element. ClearThreadCallback
 * drops the entry. Threads do not see each other's targets, so several threads can use the same
 * proxy at once with different callbacks.
 */
using System.Collections.Concurrent;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// All interface members are implemented explicitly, so callers reach them only through an
    /// IParameter, IRegister or IProperty reference and never as public members of the proxy class
    /// itself.
    /// </summary>
    public class MappingCallbackProxy : IParameter, IRegister, IProperty
    {
        /// <summary>
        /// Keyed by Thread.ManagedThreadId, with one tuple per thread holding the parameter,
        /// register and property targets. The concurrent dictionary lets different threads add,
        /// read and remove their own entries at the same time without extra locking. An entry stays
        /// here until the same thread calls ClearThreadCallback.
        /// </summary>
        ConcurrentDictionary<int, (IParameter parameterCallback, IRegister registerCallback, IProperty propertyCallback)> _callbackObjectsByThreadId = new ConcurrentDictionary<int, (IParameter parameterCallback, IRegister registerCallback, IProperty propertyCallback)>();

        /// <summary>
        /// No setup is needed here; the dictionary starts empty, so a thread's interface calls have
        /// no target until that thread calls SetThreadCallback.
        /// </summary>
        public MappingCallbackProxy()
        {
        }

        /// <summary>
        /// Assigning through the indexer adds an entry or overwrites the calling thread's earlier
        /// tuple, so calling it twice simply replaces the targets. Null arguments are stored as
        /// given, and later calls to the matching interface then fail on the null element. The
        /// entry is tied to the thread that runs this call, so code that resumes on another thread
        /// (for example after an await) finds that thread's entry or none.
        /// </summary>
        public void SetThreadCallback(IParameter parameterCallbackObject, IRegister registerCallbackObject, IProperty propertyCallbackObject) 
            => _callbackObjectsByThreadId[System.Threading.Thread.CurrentThread.ManagedThreadId] = (parameterCallbackObject, registerCallbackObject, propertyCallbackObject);

        /// <summary>
        /// Removes only the entry of the calling thread and does nothing if that thread has none.
        /// The removed tuple is discarded. It must run on the same thread that called
        /// SetThreadCallback, or that entry stays in the dictionary.
        /// </summary>
        public void ClearThreadCallback() =>
            _callbackObjectsByThreadId.TryRemove(System.Threading.Thread.CurrentThread.ManagedThreadId, out var bogus);

        /// <summary>
        /// Each access does a fresh dictionary lookup, so a thread that swaps its callbacks between
        /// two calls sees the new target on the second call. Yields null when the calling thread
        /// has no entry; the forwarding members below then throw NullReferenceException when they
        /// dereference it.
        /// </summary>
        private IParameter CurrentParameterCallbackObject
            => _callbackObjectsByThreadId.TryGetValue(System.Threading.Thread.CurrentThread.ManagedThreadId, out var threadTuple)
                ? threadTuple.parameterCallback
                : null;

        #region IParameter

        /// <summary>
        /// Worked case: thread 7 calls SetThreadCallback(p, r, q); reading TargetParameterId on
        /// thread 7 looks up key 7 and returns p.TargetParameterId. The same read on a thread with
        /// no entry throws NullReferenceException.
        /// </summary>
        string IParameter.TargetParameterId => CurrentParameterCallbackObject.TargetParameterId;
        /// <summary>
        /// Both arguments are passed through unchanged; the proxy adds no state or logging of its
        /// own to any IParameter member.
        /// </summary>
        void IParameter.Debug(string forConfiguration, string subscriberIdentification) => CurrentParameterCallbackObject.Debug(forConfiguration, subscriberIdentification);
        string IParameter.DisplayFormat(string forConfiguration) => CurrentParameterCallbackObject.DisplayFormat(forConfiguration);
        bool IParameter.Enabled(string forConfiguration) => CurrentParameterCallbackObject.Enabled(forConfiguration);
        /// <summary>
        /// Every IParameter member from here on follows the same pattern: one lookup for the
        /// calling thread, then a direct call on its parameter target, with that target's result or
        /// exception returned unchanged.
        /// </summary>
        double IParameter.Get(string forConfiguration) => CurrentParameterCallbackObject.Get(forConfiguration);
        /// <summary>
        /// Overloads that take a defaultValue pass it straight through; the proxy never uses it
        /// itself, even when the thread has no target, and in that case the call still throws.
        /// </summary>
        double IParameter.Get(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.Get(forConfiguration, defaultValue);
        double IParameter.GetActual(string forConfiguration) => CurrentParameterCallbackObject.GetActual(forConfiguration);
        double IParameter.GetActual(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetActual(forConfiguration, defaultValue);
        string IParameter.GetActualAsString(string forConfiguration) => CurrentParameterCallbackObject.GetActualAsString(forConfiguration);
        string IParameter.GetActualAsString(string forConfiguration, string defaultValue) => CurrentParameterCallbackObject.GetActualAsString(forConfiguration, defaultValue);
        string IParameter.GetAsString(string forConfiguration) => CurrentParameterCallbackObject.GetAsString(forConfiguration);
        string IParameter.GetAsString(string forConfiguration, string defaultValue) => CurrentParameterCallbackObject.GetAsString(forConfiguration, defaultValue);
        double IParameter.GetDefault(string forConfiguration) => CurrentParameterCallbackObject.GetDefault(forConfiguration);
        double IParameter.GetDefault(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetDefault(forConfiguration, defaultValue);
        string IParameter.GetDefaultAsString(string forConfiguration) => CurrentParameterCallbackObject.GetDefaultAsString(forConfiguration);
        string IParameter.GetDefaultAsString(string forConfiguration, string defaultValue) => CurrentParameterCallbackObject.GetDefaultAsString(forConfiguration, defaultValue);
        string IParameter.GetDisplayText(string forConfiguration) => CurrentParameterCallbackObject.GetDisplayText(forConfiguration);
        double IParameter.GetMaximum(string forConfiguration) => CurrentParameterCallbackObject.GetMaximum(forConfiguration);
        double IParameter.GetMaximum(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetMaximum(forConfiguration, defaultValue);
        double IParameter.GetMinimum(string forConfiguration) => CurrentParameterCallbackObject.GetMinimum(forConfiguration);
        double IParameter.GetMinimum(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetMinimum(forConfiguration, defaultValue);
        string IParameter.GetName(string forConfiguration) => CurrentParameterCallbackObject.GetName(forConfiguration);
        string IParameter.GetToggleText(string forConfiguration) => CurrentParameterCallbackObject.GetToggleText(forConfiguration);
        double IParameter.GetUser(string forConfiguration) => CurrentParameterCallbackObject.GetUser(forConfiguration);
        double IParameter.GetUser(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetUser(forConfiguration, defaultValue);
        string IParameter.GetUserAsString(string forConfiguration) => CurrentParameterCallbackObject.GetUserAsString(forConfiguration);
        string IParameter.GetUserAsString(string forConfiguration, string defaultValue) => CurrentParameterCallbackObject.GetUserAsString(forConfiguration, defaultValue);
        double IParameter.GetUserOrActual(string forConfiguration) => CurrentParameterCallbackObject.GetUserOrActual(forConfiguration);
        double IParameter.GetUserOrActual(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetUserOrActual(forConfiguration, defaultValue);
        string IParameter.GetUserOrActualAsString(string forConfiguration) => CurrentParameterCallbackObject.GetUserOrActualAsString(forConfiguration);
        string IParameter.GetUserOrActualAsString(string forConfiguration, string defaultValue) => CurrentParameterCallbackObject.GetUserOrActualAsString(forConfiguration, defaultValue);
        double IParameter.GetUserOrActualOrDefault(string forConfiguration) => CurrentParameterCallbackObject.GetUserOrActualOrDefault(forConfiguration);
        double IParameter.GetUserOrActualOrDefault(string forConfiguration, double defaultValue) => CurrentParameterCallbackObject.GetUserOrActualOrDefault(forConfiguration, defaultValue);
        string IParameter.GetUserOrActualOrDefaultAsString(string forConfiguration) => CurrentParameterCallbackObject.GetUserOrActualOrDefaultAsString(forConfiguration);
        string IParameter.GetUserOrActualOrDefaultAsString(string forConfiguration, string defaultValue) => CurrentParameterCallbackObject.GetUserOrActualOrDefaultAsString(forConfiguration, defaultValue);
        bool IParameter.HasActualValue(string forConfiguration) => CurrentParameterCallbackObject.HasActualValue(forConfiguration);
        bool IParameter.HasDefaultValue(string forConfiguration) => CurrentParameterCallbackObject.HasDefaultValue(forConfiguration);
        bool IParameter.HasMaximumValue(string forConfiguration) => CurrentParameterCallbackObject.HasMaximumValue(forConfiguration);
        bool IParameter.HasMinimumValue(string forConfiguration) => CurrentParameterCallbackObject.HasMinimumValue(forConfiguration);
        bool IParameter.HasUserValue(string forConfiguration) => CurrentParameterCallbackObject.HasUserValue(forConfiguration);
        bool IParameter.HasValue(string forConfiguration) => CurrentParameterCallbackObject.HasValue(forConfiguration);
        bool IParameter.IgnorePropertyDiffs(string forConfiguration) => CurrentParameterCallbackObject.IgnorePropertyDiffs(forConfiguration);
        bool IParameter.ReadOnly(string forConfiguration) => CurrentParameterCallbackObject.ReadOnly(forConfiguration);
        /// <summary>
        /// The name and value object are forwarded as given to the thread's parameter target, so
        /// any metadata is stored by that target, not by the proxy.
        /// </summary>
        void IParameter.SetCustomMetadata(string forConfiguration, string name, object value) => CurrentParameterCallbackObject.SetCustomMetadata(forConfiguration, name, value);
        bool IParameter.UserValueCombinationValid(string forConfiguration) => CurrentParameterCallbackObject.UserValueCombinationValid(forConfiguration);
        bool IParameter.Visible(string forConfiguration) => CurrentParameterCallbackObject.Visible(forConfiguration);
        /// <summary>
        /// The last IParameter member; like the others, its result depends entirely on which
        /// parameter object the calling thread registered.
        /// </summary>
        bool IParameter.FunctionEnabled(string forConfiguration) => CurrentParameterCallbackObject.FunctionEnabled(forConfiguration);

        #endregion

        #region IRegister

        /// <summary>
        /// Reads the register element of the calling thread's tuple, so a thread can point
        /// parameter and register calls at different objects. Yields null when the thread has no
        /// entry or registered a null register target.
        /// </summary>
        private IRegister CurrentRegisterCallbackObject
            => _callbackObjectsByThreadId.TryGetValue(System.Threading.Thread.CurrentThread.ManagedThreadId, out var threadTuple)
                ? threadTuple.registerCallback
                : null;

        /// <summary>
        /// IRegister members forward the same way as the IParameter ones, each doing its own
        /// per-thread lookup before calling the register target.
        /// </summary>
        string IRegister.TargetRegisterId => CurrentRegisterCallbackObject.TargetRegisterId;
        bool IRegister.Active(string forConfiguration) => CurrentRegisterCallbackObject.Active(forConfiguration);
        void IRegister.Debug(string forConfiguration, string subscriberIdentification) => CurrentRegisterCallbackObject.Debug(forConfiguration, subscriberIdentification);
        double IRegister.Get(string forConfiguration) => CurrentRegisterCallbackObject.Get(forConfiguration);
        double IRegister.Get(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.Get(forConfiguration, defaultValue);
        double IRegister.GetActual(string forConfiguration) => CurrentRegisterCallbackObject.GetActual(forConfiguration);
        double IRegister.GetActual(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetActual(forConfiguration, defaultValue);
        string IRegister.GetActualAsString(string forConfiguration) => CurrentRegisterCallbackObject.GetActualAsString(forConfiguration);
        string IRegister.GetActualAsString(string forConfiguration, string defaultValue) => CurrentRegisterCallbackObject.GetActualAsString(forConfiguration, defaultValue);
        string IRegister.GetAsString(string forConfiguration) => CurrentRegisterCallbackObject.GetAsString(forConfiguration);
        string IRegister.GetAsString(string forConfiguration, string defaultValue) => CurrentRegisterCallbackObject.GetAsString(forConfiguration, defaultValue);
        double IRegister.GetDefault(string forConfiguration) => CurrentRegisterCallbackObject.GetDefault(forConfiguration);
        double IRegister.GetDefault(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetDefault(forConfiguration, defaultValue);
        string IRegister.GetDefaultAsString(string forConfiguration) => CurrentRegisterCallbackObject.GetDefaultAsString(forConfiguration);
        string IRegister.GetDefaultAsString(string forConfiguration, string defaultValue) => CurrentRegisterCallbackObject.GetDefaultAsString(forConfiguration, defaultValue);
        double IRegister.GetMaximum(string forConfiguration) => CurrentRegisterCallbackObject.GetMaximum(forConfiguration);
        double IRegister.GetMaximum(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetMaximum(forConfiguration, defaultValue);
        double IRegister.GetMinimum(string forConfiguration) => CurrentRegisterCallbackObject.GetMinimum(forConfiguration);
        double IRegister.GetMinimum(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetMinimum(forConfiguration, defaultValue);
        string IRegister.GetName(string forConfiguration) => CurrentRegisterCallbackObject.GetName(forConfiguration);
        double IRegister.GetUser(string forConfiguration) => CurrentRegisterCallbackObject.GetUser(forConfiguration);
        double IRegister.GetUser(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetUser(forConfiguration, defaultValue);
        string IRegister.GetUserAsString(string forConfiguration) => CurrentRegisterCallbackObject.GetUserAsString(forConfiguration);
        string IRegister.GetUserAsString(string forConfiguration, string defaultValue) => CurrentRegisterCallbackObject.GetUserAsString(forConfiguration, defaultValue);
        double IRegister.GetUserOrActual(string forConfiguration) => CurrentRegisterCallbackObject.GetUserOrActual(forConfiguration);
        double IRegister.GetUserOrActual(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetUserOrActual(forConfiguration, defaultValue);
        /// <summary>
        /// The null-conditional call means this member returns null instead of throwing when the
        /// calling thread has no register target, so a thread without an entry gets null here but
        /// an exception from the other register members.
        /// </summary>
        string IRegister.GetUserOrActualAsString(string forConfiguration) => CurrentRegisterCallbackObject?.GetUserOrActualAsString(forConfiguration);
        /// <summary>
        /// Same as the one-argument version: with no register target the result is null and
        /// defaultValue is not returned.
        /// </summary>
        string IRegister.GetUserOrActualAsString(string forConfiguration, string defaultValue) => CurrentRegisterCallbackObject?.GetUserOrActualAsString(forConfiguration, defaultValue);
        /// <summary>
        /// Numeric overloads cannot return null, so they call the target directly and throw when
        /// the calling thread has none.
        /// </summary>
        double IRegister.GetUserOrActualOrDefault(string forConfiguration) => CurrentRegisterCallbackObject.GetUserOrActualOrDefault(forConfiguration);
        double IRegister.GetUserOrActualOrDefault(string forConfiguration, double defaultValue) => CurrentRegisterCallbackObject.GetUserOrActualOrDefault(forConfiguration, defaultValue);
        string IRegister.GetUserOrActualOrDefaultAsString(string forConfiguration) => CurrentRegisterCallbackObject.GetUserOrActualOrDefaultAsString(forConfiguration);
        string IRegister.GetUserOrActualOrDefaultAsString(string forConfiguration, string defaultValue) => CurrentRegisterCallbackObject.GetUserOrActualOrDefaultAsString(forConfiguration, defaultValue);
        bool IRegister.HasActualValue(string forConfiguration) => CurrentRegisterCallbackObject.HasActualValue(forConfiguration);
        bool IRegister.HasDefaultValue(string forConfiguration) => CurrentRegisterCallbackObject.HasDefaultValue(forConfiguration);
        bool IRegister.HasMaximumValue(string forConfiguration) => CurrentRegisterCallbackObject.HasMaximumValue(forConfiguration);
        bool IRegister.HasMinimumValue(string forConfiguration) => CurrentRegisterCallbackObject.HasMinimumValue(forConfiguration);
        bool IRegister.HasUserValue(string forConfiguration) => CurrentRegisterCallbackObject.HasUserValue(forConfiguration);
        bool IRegister.HasValue(string forConfiguration) => CurrentRegisterCallbackObject.HasValue(forConfiguration);
        bool IRegister.ReadOnly(string forConfiguration) => CurrentRegisterCallbackObject.ReadOnly(forConfiguration);
        bool IRegister.UserValueCombinationValid(string forConfiguration) => CurrentRegisterCallbackObject.UserValueCombinationValid(forConfiguration);
        /// <summary>
        /// Ends the register forwarding; nothing in this class checks or caches the returned value.
        /// </summary>
        bool IRegister.FunctionEnabled(string forConfiguration) => CurrentRegisterCallbackObject.FunctionEnabled(forConfiguration);

        #endregion

        #region IProperty

        /// <summary>
        /// Reads the third tuple element. Like the other two accessors it performs its own lookup,
        /// so one IProperty call costs one dictionary read.
        /// </summary>
        private IProperty CurrentPropertyCallbackObject
            => _callbackObjectsByThreadId.TryGetValue(System.Threading.Thread.CurrentThread.ManagedThreadId, out var threadTuple)
                ? threadTuple.propertyCallback
                : null;
        
        /// <summary>
        /// IProperty exposes several parameterless properties; each read is forwarded live to the
        /// calling thread's property target, so a value read twice can differ if the thread changed
        /// its callbacks in between.
        /// </summary>
        ItemProperty IProperty.Current => CurrentPropertyCallbackObject.Current;
        /// <summary>
        /// The connection state returned here and in the IsConnected members below comes only from
        /// the property target; the proxy keeps no connection state of its own.
        /// </summary>
        DeviceConnectionType IProperty.DeviceConnectionType => CurrentPropertyCallbackObject.DeviceConnectionType;
        bool IProperty.IsConnected => CurrentPropertyCallbackObject.IsConnected;
        bool IProperty.IsConnectedCableDirect => CurrentPropertyCallbackObject.IsConnectedCableDirect;
        bool IProperty.IsConnectedNetwork=> CurrentPropertyCallbackObject.IsConnectedNetwork;
        bool IProperty.IsConnectedWirelessDirect=> CurrentPropertyCallbackObject.IsConnectedWirelessDirect;
        /// <summary>
        /// Takes the configuration string like the IParameter and IRegister members and forwards it
        /// unchanged to the thread's property target.
        /// </summary>
        string IProperty.GetText(string forConfiguration) => CurrentPropertyCallbackObject.GetText(forConfiguration);

        #endregion
    }
}
