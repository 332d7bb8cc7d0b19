using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Models
{
	/// <summary>
	/// Base for parameter and register mappings. Keys of the property dictionary are target
	/// properties and each list keeps its mappings in insertion order, so a target property can
	/// carry several alternative mappings.
	/// </summary>
	public abstract class ItemMapping
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="targetItemId">Target item Id</param>
		public ItemMapping(string targetItemId, Type targetItemType)
		{
			TargetItemId = targetItemId;
			TargetItemType = targetItemType;
			// Starts empty, so TargetProperties is an empty array until a mapping is added.
			TargetPropertyMappings = new Dictionary<ItemProperty, IList<ItemPropertyMapping>>();
		}
		/// <summary>
		/// Setter is private and the instance is created once, so subclasses can change the content
		/// but never replace the dictionary.
		/// </summary>
		protected IDictionary<ItemProperty, IList<ItemPropertyMapping>> TargetPropertyMappings { get; private set; }

		/// <summary>
		/// Target item Id
		/// </summary>
		public string TargetItemId { get; private set; }

		public Type TargetItemType { get; private set; }

		/// <summary>
		/// Target properties
		/// </summary>
		public ItemProperty[] TargetProperties { get { return TargetPropertyMappings.Keys.ToArray(); } }

		/// <summary>
		/// Creates the list for a target property on first use. Adding the same instance twice
		/// stores it twice, because List does not reject duplicates.
		/// </summary>
		public void AddPropertyMapping(ItemPropertyMapping itemPropertyMapping)
		{
			if (itemPropertyMapping == null) throw new ArgumentNullException(nameof(itemPropertyMapping));

			IList<ItemPropertyMapping> mappings;
			// TargetProperty is the key here, and ItemPropertyMapping has no setter for it after
			// construction, so the entry stays under the key it was filed under.
			if (!TargetPropertyMappings.TryGetValue(itemPropertyMapping.TargetProperty, out mappings))
			{
				mappings = new List<ItemPropertyMapping>();
				TargetPropertyMappings.Add(itemPropertyMapping.TargetProperty, mappings);
			}

			mappings.Add(itemPropertyMapping);
		}

		/// <summary>
		/// The mappings for the target item property, in the order they were added.
		/// </summary>
		/// <param name="targetProperty">target property</param>
		/// <returns>Mappings</returns>
		protected IList<ItemPropertyMapping> GetTargetItemPropertyMappings(ItemProperty targetProperty)
		{
			IList<ItemPropertyMapping> mappings;
			// A property that was never added returns null, not an empty list, so callers must
			// check the result.
			if (TargetPropertyMappings.TryGetValue(targetProperty, out mappings))
            {
				return mappings;
            }

			return null;
		}

		/// <summary>
		/// Throws NullReferenceException on a null argument, unlike AddPropertyMapping. Removing an
		/// instance that is not present does nothing.
		/// </summary>
		public void RemoveTargetItemPropertyMapping(ItemPropertyMapping propertyMapping)
		{
			IList<ItemPropertyMapping> mappings;
			if (TargetPropertyMappings.TryGetValue(propertyMapping.TargetProperty, out mappings))
			{
				if (mappings.Contains(propertyMapping))
                {
					// An emptied list stays in the dictionary, so its property still appears in
					// TargetProperties.
					mappings.Remove(propertyMapping);
                }
			}
		}

		/// <summary>
		/// Drops every mapping of the property together with its key. An unknown property is
		/// ignored.
		/// </summary>
		public void RemoveTargetItemPropertyMappings(ItemProperty itemProperty)
		{
			if (TargetPropertyMappings.ContainsKey(itemProperty))
			{
				TargetPropertyMappings.Remove(itemProperty);
			}
		}
	}

    /// <summary>
    /// One way of producing the value of one target property. It is either a named method or
    /// another mode, with flags and the source properties it depends on.
    /// </summary>
    public abstract class ItemPropertyMapping
    {
        public ItemPropertyMapping(ItemMapping itemMapping, ItemProperty targetProperty, MappingAttrFlags flags, string mappingMethodName)
        {
            this.ItemMapping = itemMapping;
            TargetProperty = targetProperty;
            Flags = flags;
            MappingMethodName = mappingMethodName;
            MappingMode = ItemPropertyMappingMode.Named;
            NumericMappingDelegate = default;
            TextMappingDelegate = default;
            SourceParameterProperties = new Dictionary<string, HashSet<ItemProperty>>();
            SourceRegisterProperties = new Dictionary<string, HashSet<ItemProperty>>();
        }
        public ItemPropertyMapping(ItemMapping itemMapping, ItemProperty targetProperty, MappingAttrFlags flags, ItemPropertyMappingMode mappingMode)
        {
        	// A Named mapping must carry a method name, so it can only come from the other
        	// constructor.
        	if (mappingMode == ItemPropertyMappingMode.Named) throw new InvalidOperationException();
            this.ItemMapping = itemMapping;
            TargetProperty = targetProperty;
            Flags = flags;
            // Non-named mappings use an empty method name rather than null.
            MappingMethodName = string.Empty;
            MappingMode = mappingMode;
            NumericMappingDelegate = default;
            TextMappingDelegate = default;
            SourceParameterProperties = new Dictionary<string, HashSet<ItemProperty>>();
            SourceRegisterProperties = new Dictionary<string, HashSet<ItemProperty>>();
        }

        /// <summary>
        /// Null when the mapping was created without an owning ItemMapping.
        /// </summary>
        public string TargetItemId { get => ItemMapping?.TargetItemId; }

        public Type TargetItemType { get => ItemMapping?.TargetItemType; }

        public ItemProperty TargetProperty { get; private set; }

        public ItemMapping ItemMapping { get; private set; }

        public MappingAttrFlags Flags { get; private set; }

        /// <summary>
        /// Each flag test is true when that bit is set, whatever other bits are also set.
        /// </summary>
        public bool AutogeneratedDirect => (Flags & MappingAttrFlags.AutoMappedDirect) != 0;

        public bool IsImplicit => (Flags & MappingAttrFlags.Implicit) != 0;

        public bool IsUnconvertedValue => (Flags & MappingAttrFlags.UnconvertedValue) != 0;

        public string MappingMethodName { get; private set; }

        /// <summary>
        /// The way the mapping is defined.
        /// </summary>
        public ItemPropertyMappingMode MappingMode { get; private set; }

        /// <summary>
        /// "This delegate returns the mapped value GetXXX methods with the Func return signature of the generated mapping code.
        /// </summary>
        public Func<double> NumericMappingDelegate { get; set; }

        /// <summary>
        /// "This delegate returns the mapped value GetXXX methods with the Func return signature of the generated mapping code.
        /// </summary>
        public Func<string> TextMappingDelegate { get; set; }

        /// <summary>
        /// processed source item properties that are registered as mapping sources and marked as leading for the results. Identify the source item by ParameterId. 
        /// <list>
        ///     <item>- Not only their values have an influence on the result, other properties from the same source are mapped in the same way as leading mapping sources, 
        ///             e.g. for targets with flags DevicePoll|Leading, not only the primary source value is polled, but also other register/parameter values on that signal source are polled.</item>
        ///     <item>- Besides polling, the kind of mapping (event, action, command) is determined by the leading sources.</item>
        /// </list>
        /// </summary>
        public Dictionary<string, HashSet<ItemProperty>> SourceParameterProperties { get; set; }

        /// <summary>
        /// processed source item properties that are registered as mapping sources and marked as leading for the results. Identify the source item by RegisterId. 
        /// <list>
        ///     <item>- Not only their values have an influence on the result, other properties from the same source are mapped in the same way as leading mapping sources, 
        ///             e.g. for targets with flags DevicePoll|Leading, not only the primary source value is polled, but also other register/parameter values on that signal source are polled.</item>
        ///     <item>- Besides polling, the kind of mapping (event, action, command) is determined by the leading sources.</item>
        /// </list>
        /// </summary>
        public Dictionary<string, HashSet<ItemProperty>> SourceRegisterProperties { get; set; }

        /// <summary>
        /// Flag that indicates that the value of the target property is requested from the remote device each time when the connection processor dispatches event notifications
        /// </summary>
        public bool DeviceConnection { get; set; }

        [Obsolete]
        public double SingleSourceItemMatchValue { get; set; }

        [Obsolete]
        public bool SingleSourceItemOutputValue { get; set; } 

        /// <summary>
        /// Source ids are grouped per item, and each group is a set, so adding the same property
        /// twice for one id keeps one entry.
        /// </summary>
        public void AddSourceParameterProperty(string parameterId, ItemProperty property)
        {
            // Throws if parameterId is null, because Dictionary does not accept null keys.
            if (!SourceParameterProperties.TryGetValue(parameterId, out HashSet<ItemProperty> properties))
            {
                properties = new HashSet<ItemProperty>();
                SourceParameterProperties.Add(parameterId, properties);
            }

            properties.Add(property);
        }

        public void AddSourceRegisterProperty(string registerId, ItemProperty property)
        {
            if (!SourceRegisterProperties.TryGetValue(registerId, out HashSet<ItemProperty> properties))
            {
                properties = new HashSet<ItemProperty>();
                SourceRegisterProperties.Add(registerId, properties);
            }

            properties.Add(property);
        }

        /// <summary>
        /// Only stores the flag and registers no source property.
        /// </summary>
        public void AddSourceProperty(bool deviceConnection)
        {
            this.DeviceConnection = deviceConnection;
        }
    }
}
