/*
 * Declares a serializer contract that turns any object into a ValueParam and back, with
 * synchronous and Task-based variants and a deep-copy operation.
 */
using System.Threading.Tasks;
using Ixnemex.Core;
using Ixnemex.Core.Models;

namespace Ixnemex.Cloud.Core
{
    public interface ISerializer
    {
        ValueParam Serialize(object item);

        Task<ValueParam> SerializeAsync(object item);

        object Deserialize(ValueParam serializedObject);

        Task<object> DeserializeAsync(ValueParam serializedObject);

        T Deserialize<T>(ValueParam serializedObject);

        /// <summary>
        /// Reads the object from part of the serialized data, selected by the given index and
        /// count.
        /// </summary>
        T Deserialize<T>(ValueParam serializedObject, int index, int count);

        Task<T> DeserializeAsync<T>(ValueParam serializedObject);
        T DeepClone<T>(T item);
    }
}
