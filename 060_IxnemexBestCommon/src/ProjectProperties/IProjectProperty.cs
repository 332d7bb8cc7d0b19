/*
 * Keyed project property with an untyped value, a persistence flag and a change tracker.
 */
using Ixnemex.Common.Observe;
using System.Collections.Concurrent;
using System.Windows;

namespace Ixnemex.Best.Common.ProjectProperties
{
	public interface IProjectProperty
	{
		string Key { get; }
		object Value { get; set; }
		bool Persist { get; }
		ITracker<IProjectProperty> Tracker { get; }
	}
}
