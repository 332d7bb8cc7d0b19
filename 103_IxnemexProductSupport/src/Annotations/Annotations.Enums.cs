// ReSharper disable InconsistentNaming

using System;

namespace Ixnemex.ProductSupport.Annotations
{
    /// <summary>
    /// Indicates how an object arranges a collection of elements.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        // ReSharper disable once UnusedMember.Global
        None,
        Read,
        /// <summary>
        /// Read has the value 1 because it follows None, so the members do not share bits.
        /// </summary>
        ModifyExistingContent = 2,
        /// <summary>
        /// Includes the ModifyExistingContent bit, so testing for ModifyExistingContent also
        /// matches UpdatedContent.
        /// </summary>
        UpdatedContent = ModifyExistingContent | 4,
    }

    [Flags]
    public enum ImplicitUseKindFlags
    {
        // ReSharper disable once UnusedMember.Global
        Access = 1, // Only entity marked with attribute considered used
        Assign = 2, // Indicates implicit assignment to a member
        InstantiatedWithFixedConstructorSignature = 4, // Indicates implicit instantiation of a type with fixed constructor signature.
        InstantiatedNoFixedConstructorSignature = 8, // Indicates implicit instantiation of a type without regard to the signature of the type constructor.
        /// <summary>
        /// Combines everything except InstantiatedNoFixedConstructorSignature.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature
    }

    [Flags]
    // ReSharper disable once UnusedMember.Global
    public enum ImplicitUseTargetFlags
    {
        Itself = 1,
        Members = 2,
        /// <summary>
        /// Combining both flags marks the type itself and its members.
        /// </summary>
        WithMembers = Itself | Members,
        Default = Itself
    }

    /// <summary>
    /// Not flags: each value names exactly one condition to assert.
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>Indicates that the marked parameter should be evaluated to true.</summary>
        IS_TRUE = 0,

        /// <summary>Indicates that the marked parameter should be evaluated to false.</summary>
        // ReSharper disable once UnusedMember.Global
        IS_FALSE = 1,

        /// <summary>Indicates that the marked parameter should be evaluated to null value.</summary>
        // ReSharper disable once UnusedMember.Global
        IS_NULL = 2,

        /// <summary>Indicates that the marked parameter should be evaluated to not null value.</summary>
        // ReSharper disable once UnusedMember.Global
        IS_NOT_NULL = 3,
    }
}
