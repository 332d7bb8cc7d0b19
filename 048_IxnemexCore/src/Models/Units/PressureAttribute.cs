using System;

namespace Ixnemex.Core.Models.Units
{
    /// <summary>
    /// Attribute which is bind to differential Pressure components
    /// </summary>
    public class PressureAttribute:Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PressureAttribute"/> class.
        /// Creates a <see cref="PressureAttribute"/> for a general pressure component.
        /// </summary>
        public PressureAttribute() : this(false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PressureAttribute"/> class.
        /// </summary>
        /// <param name="isDifferential">if set to <c>true</c> creates a <see cref="PressureAttribute"/> for a 
        /// differential pressure component; otherwise a <see cref="PressureAttribute"/> for a general pressure 
        /// component will be created.</param>
        public PressureAttribute(bool isDifferential)
        {
            // False marks a general pressure quantity and true marks a differential one. IsGeneral
            // is always the opposite, so no unit can be both.
            IsDifferential = isDifferential;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is differential.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is differential; otherwise, <c>false</c>.
        /// </value>
        public bool IsDifferential { get; }

        /// <summary>
        /// Gets a value indicating whether this instance belongs to a general pressure component.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance belongs to a general pressure component; otherwise, <c>false</c>.
        /// </value>
        public bool IsGeneral => !IsDifferential;
    }
}
