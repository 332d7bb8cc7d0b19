using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Named values shared by the parts that serve one project or device (parameters, registers,
    /// parameter manager, services).
    /// </summary>
    public interface IContextRegistry
    {
        /// <summary>The value stored under <paramref name="name"/>; default when there is none.</summary>
        T GetValue<T>(string name);

        /// <summary>The value stored under the name of <typeparamref name="T"/>.</summary>
        T GetValue<T>();

        void SetValue<T>(string name, T value);

        void SetValue<T>(T value);

        void AddOrUpdate<T>(string name, T value);

        /// <summary>The value stored under <paramref name="name"/>; null when there is none.</summary>
        object this[string name] { get; set; }
    }

    /// <summary>
    /// Thread safe <see cref="IContextRegistry"/> held in memory.
    /// </summary>
    public class ContextRegistry : IContextRegistry
    {
        private readonly ConcurrentDictionary<string, object> values = new ConcurrentDictionary<string, object>();

        public T GetValue<T>(string name)
        {
            return name != null && values.TryGetValue(name, out var value) && value is T typed ? typed : default(T);
        }

        /// <summary>
        /// The value stored under the type's name, else the value of that type stored under a name of its own
        /// (products store e.g. their alarm decorator factory under their own key; the project asks by type).
        /// </summary>
        public T GetValue<T>()
        {
            var value = GetValue<T>(typeof(T).Name);
            return value != null ? value : values.Values.OfType<T>().FirstOrDefault();
        }

        public void SetValue<T>(string name, T value)
        {
            values[name] = value;
        }

        public void SetValue<T>(T value) => SetValue(typeof(T).Name, value);

        public void AddOrUpdate<T>(string name, T value) => SetValue(name, value);

        public object this[string name]
        {
            get => GetValue<object>(name);
            set => SetValue(name, value);
        }
    }
}
