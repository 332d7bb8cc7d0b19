/*
 * Registry of keyed project properties and of value types with optional TypeConverters, exposed as
 * immutable dictionaries and observed through a registry-level tracker.
 */
using Ixnemex.Common.Observe;
using System.Collections.Immutable;
using System;
using System.ComponentModel;

namespace Ixnemex.Best.Common.ProjectProperties
{
	public interface IProjectPropertyRegistry
	{
		/// <summary>
		/// Returns the registry itself, so type registrations can be chained.
		/// </summary>
		IProjectPropertyRegistry RegisterPropertyType(Type type, TypeConverter converter = null);
		IProjectProperty RegisterProperty(string key, object defaultValue, bool persist = true);
		IProjectProperty GetProperty(string key);
		IImmutableDictionary<Type, TypeConverter> Types { get; }
		IImmutableDictionary<string, IProjectProperty> Properties { get; }
		ITracker<IProjectProperty> PropertyChangedTracker { get; }
	}
}
