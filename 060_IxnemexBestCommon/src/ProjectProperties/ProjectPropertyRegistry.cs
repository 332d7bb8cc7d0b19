namespace Ixnemex.Best.Common.ProjectProperties;

using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Observe;

using System.Collections.Immutable;
using System.ComponentModel;
using System.Dynamic;

/// <summary>
/// Central registry for project properties and the value types they may hold.
/// </summary>
public sealed class ProjectPropertyRegistry
    : IProjectPropertyRegistry
    , IDisposable // registry holds disposables
{
    private readonly DisposableContainer _subscriptionContainer = new();
    private readonly IDictionary<Type, TypeConverter> _types = new Dictionary<Type, TypeConverter>();
    private readonly IDictionary<string, IProjectProperty> _properties = new Dictionary<string, IProjectProperty>();

    public ProjectPropertyRegistry()
    {
        _sourceTracker = new(this);
    }

    public IImmutableDictionary<Type, TypeConverter> Types => _types.ToImmutableDictionary();
    public IImmutableDictionary<string, IProjectProperty> Properties => _properties.ToImmutableDictionary();

    /// <summary>
    /// Registers a property with the given key and default value, or returns the existing property with that key.
    /// </summary>
    /// <param name="key">Unique identifier for the property.</param>
    /// <param name="defaultValue">Default value; its type must be registered.</param>
    /// <param name="persist">Whether this value is allowed to be stored.</param>
    /// <returns>The registered property.</returns>
    public IProjectProperty RegisterProperty(string key, object defaultValue, bool persist = true)
    {
        if (defaultValue is null) throw new ArgumentNullException(nameof(defaultValue));

        var defaultValueType = defaultValue.GetType();

        if (!_types.ContainsKey(defaultValueType)) throw new InvalidOperationException($"Type {defaultValueType} is not registered.");

        var existingProperty = _properties.GetValue(key);

        if (existingProperty is not null)
        {
            // Re-registering a key returns the existing property and keeps its current value; only
            // a type mismatch is an error.
            if (existingProperty.Value.GetType() != defaultValueType) throw new InvalidOperationException($"Property with type {existingProperty.Value.GetType()} already exists, while you're trying to register type {defaultValueType}");
            return existingProperty;
        }

        // only generics enable the declaration of value types
        var generic = typeof(ProjectProperty<>).MakeGenericType(defaultValueType);

        IProjectProperty? property = default;

        // Creation runs the constructor, which already notifies the per-property tracker before
        // the registry subscribes to it, so that first notice is not forwarded.
        property = (IProjectProperty)Activator.CreateInstance(generic, key, defaultValue, persist)!;

        _properties.Add(key, property);

        // Every later value change of this property is republished through the registry tracker;
        // the subscription lives until the registry is disposed.
        _subscriptionContainer.Add(
            property.Tracker.Subscribe(Observer.Create<IProjectProperty>(
                changed => _sourceTracker.Publish(property))));

        // notify project property change as well on registration
        _sourceTracker.Publish(property);

        return property;
    }

    /// <summary>
    /// Register an additional type to be accepted by the registry, so that a property can be registered with this type.
    /// </summary>
    /// <param name="type">.NET type to register, so it can be taken as type of a ProjectProperty.Value</param>
    /// <param name="converter">Optional converter to help serialization / deserialization of properties of this type.</param>
    public IProjectPropertyRegistry RegisterPropertyType(Type type, TypeConverter? converter = default)
    {
        converter ??= TypeDescriptor.GetConverter(type);

        // Registering the same type with an equal converter is a no-op; a different converter for
        // a known type makes Add throw.
        if (_types.GetValue(type)?.Equals(converter) == true) return this;

        _types.Add(type, converter);

        return this;
    }

    public IProjectProperty GetProperty(string key) => _properties[key];

    private class RegistryTracker
        : TrackerBase<IProjectProperty>
    {
        private readonly ProjectPropertyRegistry _projectPropertyRegistry;

        public RegistryTracker(ProjectPropertyRegistry registry)
        {
            _projectPropertyRegistry = registry;
        }

        private IProjectProperty? Message { get; set; }

        public override void Next(IObserver<IProjectProperty> observer)
            => observer.OnNext(Message!);

        public override IDisposable Subscribe(IObserver<IProjectProperty> observer)
            => Subscribe(observer, SubscribeMode.OneSubject);

        internal void Publish(IProjectProperty property)
        {
            if (property is null) throw new ArgumentNullException(nameof(property));
            // Publishing is not reentrant: a listener that changes another property while being
            // notified triggers this exception.
            if (Message is not null) throw new InvalidOperationException("A property change is already being published.");

            Message = property;
            try
            {
                Next();
            }
            finally
            {
                // Cleared after notifying so the next change can publish, also when a listener throws.
                Message = default;
            }
        }
    }

    private readonly RegistryTracker _sourceTracker;

    public ITracker<IProjectProperty> PropertyChangedTracker => _sourceTracker;

    public void Dispose()
    {
        _subscriptionContainer.Dispose();
    }

    public static IProjectPropertyRegistry CreateDefault()
    {
        return new ProjectPropertyRegistry()
           .RegisterPropertyType<bool>()
           .RegisterPropertyType<int>()
           .RegisterPropertyType<double>()
           .RegisterPropertyType<string>(new StringToBase64TypeConverter());
    }

    public class StringToBase64TypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
            => sourceType == typeof(string);


        public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType)
            => destinationType == typeof(string);

        public override object? ConvertFrom(ITypeDescriptorContext? context, System.Globalization.CultureInfo? culture, object value)
        {
            var bytes = Convert.FromBase64String((string)value);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public override object? ConvertTo(ITypeDescriptorContext? context, System.Globalization.CultureInfo? culture, object? value, Type destinationType)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes((string)value!));
        }
    }
}
