/*
 * Event data that holds a parameter id and an item property, both set once in the constructor and
 * then readable only.
 */
using System;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Mapping
{
    public class ParameterMappingHintTextIdUpdateEventArgs :EventArgs
    {
        private readonly string _parameterId;
        private readonly ItemProperty _property;

        /// <summary>
        /// Neither argument is checked, so either property can return null.
        /// </summary>
        public ParameterMappingHintTextIdUpdateEventArgs(string parameterId, ItemProperty property)
        {
            _parameterId = parameterId;
            _property = property;
        }

        public string ParameterId => _parameterId;
        public ItemProperty Property => _property;

    }
}
