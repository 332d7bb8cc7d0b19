/*
 * Holds the current unit system and pressure relation, starting at SI and relative. It raises
 * OnUnitSystemChange only when either value actually changes, and each event carries both current
 * values. Handlers are added and removed with lock-free compare-and-swap loops, while the property
 * setters take no lock.
 */
using System;
using System.Threading;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Best.Common
{
    /// <inheritdoc />
    public class UnitSystemService : IUnitSystemService
    {
        private UnitSystem currentUnitSystem;
        private PressureRelationType currentPressureRelation;

        /// <summary>
        /// Backing delegate for the event; since delegates are immutable, each add or remove
        /// replaces it as a whole.
        /// </summary>
        private EventHandler<UnitSystemChangeEventArgs> onUnitSystemChange;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public UnitSystemService()
        {
            // No handler can be attached while the constructor runs, so these initial assignments
            // raise no event.
            this.UnitSystem = UnitSystems.SI;
            this.PressureRelation = PressureRelationType.Relative;
        }

        /// <inheritdoc />
        public UnitSystem UnitSystem
        {
            get
            {
                return this.currentUnitSystem;
            }

            set
            {
                // Assigning an equal value raises nothing; for example, setting SI while SI is
                // current keeps the event silent.
                if (this.currentUnitSystem != value)
                {
                    this.currentUnitSystem = value;
                    // Both values are passed, so a handler sees the unchanged pressure relation
                    // alongside the new unit system.
                    this.onUnitSystemChange?.Invoke(this, new UnitSystemChangeEventArgs(this.currentUnitSystem, this.currentPressureRelation));
                }
            }
        }

        /// <inheritdoc />
        public PressureRelationType PressureRelation
        {
            get
            {
                return this.currentPressureRelation;
            }

            set
            {
                if (this.currentPressureRelation != value)
                {
                    this.currentPressureRelation = value;
                    // With no handlers the null-conditional call skips the invocation, and the
                    // event args are never constructed.
                    this.onUnitSystemChange?.Invoke(this, new UnitSystemChangeEventArgs(this.currentUnitSystem, this.currentPressureRelation));
                }
            }
        }

        /// <inheritdoc />
        public event EventHandler<UnitSystemChangeEventArgs> OnUnitSystemChange
        {
            add
            {
                EventHandler<UnitSystemChangeEventArgs> h = this.onUnitSystemChange;
                EventHandler<UnitSystemChangeEventArgs> a;

                do
                {
                    // Combine builds a new delegate from snapshot a, and CompareExchange stores it
                    // only if the field still equals a. Otherwise h receives the newer value and
                    // the loop retries, so concurrent adds are not lost.
                    a = h;
                    EventHandler<UnitSystemChangeEventArgs> c = (EventHandler<UnitSystemChangeEventArgs>)Delegate.Combine(a, value);
                    h = Interlocked.CompareExchange(ref this.onUnitSystemChange, c, a);
                }
                while (h != a);
            }

            remove
            {
                EventHandler<UnitSystemChangeEventArgs> h = this.onUnitSystemChange;
                EventHandler<UnitSystemChangeEventArgs> a;

                do
                {
                    a = h;
                    // Delegate.Remove drops only the last matching handler; removing one never
                    // added leaves the delegate unchanged.
                    EventHandler<UnitSystemChangeEventArgs> c = (EventHandler<UnitSystemChangeEventArgs>)Delegate.Remove(a, value);
                    h = Interlocked.CompareExchange(ref this.onUnitSystemChange, c, a);
                }
                while (h != a);
            }
        }
    }
}
