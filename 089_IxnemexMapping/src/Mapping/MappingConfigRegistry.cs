/*
 * Caches one MappingConfig for each combination of product name, connection definition names and
 * product type. The names and the type are read from the context registry. Get and remove build
 * the key in the same way, so a config added by one is found by the other. Every access to the
 * dictionary happens under a lock on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping
{
	public class MappingConfigRegistry : IMappingConfigRegistry
	{
		/// <summary>
		/// The middle part of the key holds all connection definition names, sorted and joined into
		/// one string.
		/// </summary>
		private readonly Dictionary<(string productName, string connectionDefinitionName, string productTypeName), MappingConfig> _mappings = new Dictionary<(string productName, string connectionDefinitionName, string productTypeName), MappingConfig>();

		public MappingConfigRegistry()
		{
		}

		public MappingConfig GetOrAddMappingConfig(string productName, IContextRegistry contextRegistry, IMappingLibraryProvisioning mappingLibraryProvisioning, IEnumerable<Core.Models.Parameter> parameters, IEnumerable<Register> registers)
		{
			var connectionDefinitionNames = contextRegistry.GetValue<string[]>(CoreDefaults.KeyNames.ConnectionDefinitionNames);
			// Sorting by ordinal makes the key independent of the order the names arrive in:
			// {"b","a"} and {"a","b"} both become "a, b".
			var connectionDefinitionNamesKey = connectionDefinitionNames.OrderBy(name => name, StringComparer.Ordinal).ToArray();

			var productTypeName = contextRegistry.GetValue<string>(CoreDefaults.KeyNames.ProductTypeName);

			var connectionDefinitionNamesKeyString = CreateConnectionDefinitionNamesKeyString(connectionDefinitionNamesKey);

			lock (_mappings)
			{
				// Parameters and registers are used only when a config is created, so a later call
				// with the same key but other values returns the cached config.
				if (!_mappings.TryGetValue((productName, connectionDefinitionNamesKeyString, productTypeName), out var mapping))
				{
					mapping = new MappingConfig(productName, contextRegistry, mappingLibraryProvisioning, parameters, registers);
					_mappings[(productName, connectionDefinitionNamesKeyString, productTypeName)] = mapping;
				}

				return mapping;
			}
		}

		public void RemoveMappingConfig(string productName, IContextRegistry contextRegistry)
		{
			var connectionDefinitionNames = contextRegistry.GetValue<string[]>(CoreDefaults.KeyNames.ConnectionDefinitionNames);
			var connectionDefinitionNamesKey = connectionDefinitionNames.OrderBy(name => name, StringComparer.Ordinal).ToArray();

			var productTypeName = contextRegistry.GetValue<string>(CoreDefaults.KeyNames.ProductTypeName);

			lock (_mappings)
			{
				// Removing a key that isn't present does nothing.
				_mappings.Remove((productName, CreateConnectionDefinitionNamesKeyString(connectionDefinitionNamesKey), productTypeName));
			}
		}

		public void Clear()
		{
			lock (_mappings)
			{
				_mappings.Clear();
			}
		}

		private string CreateConnectionDefinitionNamesKeyString(IEnumerable<string> connectionDefinitionNamesKey) => string.Join(", ", connectionDefinitionNamesKey);
	}
}
