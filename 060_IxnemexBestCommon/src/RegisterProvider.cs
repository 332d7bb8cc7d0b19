/*
 * Ties a caller-supplied set of registers to whichever data source the source selector currently
 * publishes. The constructor subscribes to the selector, and each update with a different source
 * runs a fixed order of steps. First the cursor subscription is dropped, then the datalog is
 * swapped, which tears down the per-source subscriptions and marks the registers stale. Finally
 * the new view port's cursor messages are subscribed. Dispose releases every subscription but
 * leaves the registers as they are.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.DataSource;
using Ixnemex.Best.Common.Device;
using Ixnemex.Common;
using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Provides register values.
    /// </summary>
    public sealed partial class RegisterProvider : IDisposable
    {
        /// <summary>
        /// The caller's dictionary is held by reference, so ResetRegisters changes the same
        /// Register objects the caller sees.
        /// </summary>
        private readonly IDictionary<string, Register> registers;
        private readonly IConnectionStatusService connectionStatusService;
        private readonly ParameterManager parameterManager;
        private IViewPortService viewPortService;

        /// <summary>
        /// Set once in the constructor and released only by Dispose; it is what drives
        /// OnSourceChanged.
        /// </summary>
        private readonly IDisposable sourceSubscription;
        /// <summary>
        /// Disposed on each source change and re-created only when the update carries a view port
        /// service.
        /// </summary>
        private IDisposable registerValueChangedSubscription;

        private IDatalog datalog;

        private IDisposable registerChangedSubscription;
        private IDisposable connectionStatusSubscription;

        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="registers">The registers to track.</param>
        /// <param name="sourceSelector">The source selector service.</param>
        /// <param name="connectionStatusService">The connection status service.</param>
        /// <param name="parameterManager">The parameter manager.</param>
        public RegisterProvider(
            IDictionary<string, Register> registers,
            SourceSelector sourceSelector,
            IConnectionStatusService connectionStatusService,
            ParameterManager parameterManager)
        {
            if (registers == null)
            {
                throw new ArgumentNullException(nameof(registers));
            }

            if (sourceSelector == null)
            {
                throw new ArgumentNullException(nameof(sourceSelector));
            }

            if (parameterManager is null)
            {
                throw new ArgumentNullException(nameof(parameterManager));
            }

            this.registers = registers;
            this.connectionStatusService = connectionStatusService;
            this.parameterManager = parameterManager;
            // Subscribing last means every field above is already assigned if the selector
            // delivers an update during Subscribe.
            this.sourceSubscription = sourceSelector.Subscribe(Observer.Create<SourceUpdate>(this.OnSourceChanged));
        }

        private IDatalog Datalog
        {
            get
            {
                return this.datalog;
            }

            set
            {
                // Assigning the current datalog again leaves subscriptions and register values
                // untouched.
                if (this.datalog == value)
                {
                    return;
                }

                // Teardown, reset and assignment run under a lock on this instance, so other code
                // locking the same object sees them as one step.
                lock (this)
                {
                    this.registerChangedSubscription?.Dispose();
                    this.registerChangedSubscription = null;

                    this.connectionStatusSubscription?.Dispose();
                    this.connectionStatusSubscription = null;

                    // Reset all registers
                    if (this.datalog != null)
                    {
                        // Registers are reset only when leaving an existing datalog; the first
                        // assignment from null leaves them as they are.
                        this.ResetRegisters();
                    }

                    // Stored after the reset, so assigning null clears the source and leaves every
                    // register stale.
                    this.datalog = value;
                }
            }
        }

        private void OnSourceChanged(SourceUpdate update)
        {
            // An update repeating the current source does nothing, so the existing cursor
            // subscription stays live.
            if (this.Datalog != update.Source)
            {
                // Disposed before the swap, so the previous view port's subscription does not
                // outlive the switch to the new source.
                this.registerValueChangedSubscription?.Dispose();
                this.Datalog = update.Source;
                this.viewPortService = update.ViewPortService;
                // With no view port service, no new cursor subscription is made and the field
                // keeps the already disposed one.
                if (this.viewPortService != null)
                {
                    this.registerValueChangedSubscription = this.viewPortService.Subscribe(Observer.Create<ViewPortCursorMessage>(this.OnCursorMessage));
                }
            }
        }

        private void ResetRegisters()
        {
            foreach (var register in this.registers.Values)
            {
                register.Reset();
                // Set after Reset, so each register ends marked stale whatever Reset does to that
                // flag.
                register.IsStale = true;
            }
        }

        public void Dispose()
        {
            // Null-conditional calls cover subscriptions that were never created; disposing does
            // not reset the registers.
            this.sourceSubscription?.Dispose();
            this.registerValueChangedSubscription?.Dispose();
            this.registerChangedSubscription?.Dispose();
            this.connectionStatusSubscription?.Dispose();
        }
    }
}
