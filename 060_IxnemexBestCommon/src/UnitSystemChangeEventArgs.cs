using System;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Object passed in the event args for the unit system changes.
    /// </summary>
    public class UnitSystemChangeEventArgs : EventArgs
    {
        private readonly UnitSystem unitSystem;
        private readonly PressureRelationType pressureRelation;

        /// <summary>
        /// Constructs an instance of <see cref="UnitSystemChangeEventArgs"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system used.</param>
        /// <param name="pressureRelation">The pressure relation used.</param>
        public UnitSystemChangeEventArgs(UnitSystem unitSystem, PressureRelationType pressureRelation)
        {
            this.unitSystem = unitSystem;
            this.pressureRelation = pressureRelation;
        }

        /// <summary>
        /// Gets the unit system used.
        /// </summary>
        public UnitSystem UnitSystem
        {
            get
            {
                return this.unitSystem;
            }
        }

        /// <summary>
        /// Gets the pressure relation used.
        /// </summary>
        public PressureRelationType PressureRelation
        {
            get
            {
                return this.pressureRelation;
            }
        }
    }
}
