/*
 * Holds one keyed value of a fixed type and notifies two trackers whenever it changes. The typed
 * tracker pushes the new value; the untyped tracker pushes the property itself, which lets owners
 * of many properties of mixed types subscribe uniformly. Null values are rejected, and assigning
 * an equal value raises no notification.
 */
namespace Ixnemex.Best.Common.ProjectProperties;

using Ixnemex.Common.Observe;

using static System.ArgumentNullException;

/// <summary>
/// Holds a typed value for this project.
/// </summary>
/// <typeparam name="TValue">The value type of this property.</typeparam>
public class ProjectProperty<TValue>
    : IProjectProperty
{
    private TValue _value;

    private readonly string _key;
    private readonly bool _persist;

    private readonly ValueTracker _tracker;
    private readonly PropertyTracker _parentTracker;

    public ProjectProperty(string key, TValue value, bool persist = true)
    {
        // Both trackers must exist before Value is assigned below, because the setter calls Next
        // on them.
        _parentTracker = new(this);
        _tracker = new(this);

        _key = key;

        Value = value;
        _persist = persist;
    }

    public string Key => _key;

    public TValue Value
    {
        get => _value;
        set
        {
            if (value is null) throw new ArgumentNullException(nameof(value));

            // The null check covers the first assignment for reference types. For value types the
            // field starts at default, so constructing a ProjectProperty<int> with 0 sends no
            // notification.
            if (_value is null || !_value.Equals(value))
            {
                _value = value;
                // The untyped tracker is notified first, then the typed one.
                _parentTracker.Next();
                _tracker.Next();
            }
        }
    }

    public bool Persist => _persist;

    public ITracker<TValue> Tracker => _tracker;

    object IProjectProperty.Value
    {
        get => Value!; // project property guards against null assignment
        // A value that is not a TValue throws InvalidCastException here, before the setter runs.
        set => Value = (TValue)value;
    }

    ITracker<IProjectProperty> IProjectProperty.Tracker => _parentTracker;

    private class ValueTracker
        : TrackerBase<TValue>
    {
        private readonly ProjectProperty<TValue> _property;

        internal ValueTracker(ProjectProperty<TValue> property)
        {
            _property = property;
        }

        public override IDisposable Subscribe(IObserver<TValue> observer)
            => Subscribe(observer, SubscribeMode.OneSubject);

        /// <summary>
        /// Sends the property's current value at the time Next runs.
        /// </summary>
        public override void Next(IObserver<TValue> observer)
            => observer.OnNext(_property.Value);
    }

    private class PropertyTracker
        : TrackerBase<IProjectProperty>
    {
        private readonly IProjectProperty _property;

        internal PropertyTracker(IProjectProperty property)
        {
            _property = property;
        }

        public override IDisposable Subscribe(IObserver<IProjectProperty> observer)
            => Subscribe(observer, SubscribeMode.OneSubject);

        public override void Next(IObserver<IProjectProperty> observer)
            => observer.OnNext(_property);
    }
}
