/*
 * Base for the update states: each one supplies progress text and OnEnter, may override OnLeave,
 * and works on the shared StateContext.
 */
namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    internal abstract class State
    {
        internal abstract string StateProgressText { get; }
        internal abstract void OnEnter();
        internal virtual void OnLeave() { }
        protected StateContext Context { get; }
        protected State(StateContext context) => Context = context;
    }
}
