using Ixnemex.Core.Mapping;

using System;

using static Ixnemex.Mapping.Mapping.MappingDependencyCategory;

namespace Ixnemex.Mapping.Mapping
{
	/// <summary>
    /// Instance of a method mapping dependency.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
	[System.Diagnostics.DebuggerDisplay("{TargetId} <- {SourceId}::{ItemProperty}, {Category}")]
	public sealed class MappingDependencyAttribute : Attribute
	{
		/// <summary>
        /// The dependency category.
        /// </summary>
        public readonly MappingDependencyCategory Category;

		/// <summary>
        /// The target property.
        /// </summary>
        public readonly ItemProperty TargetProperty;
		
		/// <summary>
        /// The source storage ID, eg. the register or paramater ID.
        /// </summary>
        public readonly string SourceId;

		/// <summary>
        /// The source property.
        /// </summary>
        public readonly ItemProperty ItemProperty;
		
		/// <summary>
        /// Create the mapping dependency attribute.
        /// </summary>
        /// <param name="category">the dependecy type</param>
        /// <param name="targetProperty">the target property</param>
        /// <param name="sourceId">the source storage ID, eg. the property ID</param>
        /// <param name="itemProperty">the source property</param>
        public MappingDependencyAttribute(MappingDependencyCategory category, ItemProperty targetProperty, string sourceId, ItemProperty itemProperty)
		{
			// Applied to methods only, with AllowMultiple set, so one method can carry several
			// dependencies. Inherited is false, so an override does not get the attributes of the
			// method it overrides.
			Category = category;
			// The target storage is not stored here; only the property on it that receives the
			// value is recorded.
			TargetProperty = targetProperty;
			// Stored as given with no null or empty check.
			SourceId = sourceId;
			// The field name ItemProperty matches its type name, which is why the DebuggerDisplay
			// shows it as SourceId::ItemProperty.
			ItemProperty = itemProperty;
		}
	}
}
