using Ixnemex.Core.Mapping;
using System;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Structure for holding the id of a source item and a property.
    /// </summary>
    public struct SourceItemProperty : IEquatable<SourceItemProperty>
    {
        /// <summary>
        /// Item id.
        /// </summary>
        public readonly string SourceItemId;
        
        /// <summary>
        /// Item property.
        /// </summary>
        public readonly ItemProperty Property;

        /// <summary>
        /// Create a new instance for a SourceItemProperty.
        /// </summary>
        /// <param name="sourceItemId"></param>
        /// <param name="property"></param>
        public SourceItemProperty(string sourceItemId, ItemProperty property)
        {
            SourceItemId = sourceItemId;
            Property = property;
            // A struct constructor must assign every readonly field. DeviceConnection is false
            // here, so item-property keys never compare equal to the device-connection key.
            DeviceConnection = false;
        }

        /// <summary>
        /// Create a new instance for a SourceItemProperty.
        /// </summary>
        /// <param name="deviceConnection"></param>
        public SourceItemProperty(bool deviceConnection)
        {
            // The device-connection key has an empty id and the Unknown property, so equality
            // depends on the flag alone. Two instances built with true are always equal to each
            // other.
            SourceItemId = string.Empty;
            Property = Core.Mapping.ItemProperty.Unknown;
            DeviceConnection = deviceConnection;
        }

        /// <summary>
        /// Flag for if this source item property is the device connection flag.<para></para>
        /// Used to associate a mapping with the event <see cref="MappingLibraryBase.DeviceConnectionUpdated"/>.
        /// </summary>
        public readonly bool DeviceConnection;

        /// <summary>
        /// Determine if two SourceItemProperty are identical.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(SourceItemProperty other)
        {
            // All three fields take part in equality, so an item key with an empty id and Unknown
            // property still differs from the device-connection key. There is no GetHashCode
            // override, so the inherited ValueType hashing applies when this struct is used as a
            // dictionary key.
            return this.SourceItemId == other.SourceItemId && this.Property == other.Property && this.DeviceConnection == other.DeviceConnection ;
        }

        /// <summary>
        /// Determine if this SourceItemPropertyt indentical to another instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Only a boxed SourceItemProperty can match. Null or any other type returns false
            // instead of throwing.
            if(obj is SourceItemProperty strct)
                return this.Equals(strct);
            return false;
        }

        /// <summary>
        /// Check for equality of two SourceItemProperties.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool operator ==(SourceItemProperty x, SourceItemProperty y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// Check for inequality of two SourceItemProperties.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool operator !=(SourceItemProperty x, SourceItemProperty y)
        {
            return !x.Equals(y);
        }
    }
}
