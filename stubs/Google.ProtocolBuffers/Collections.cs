// A stand-in for the old Google.ProtocolBuffers runtime (protobuf-csharp-port), not the real library:
// the repeated-field list of the generated messages, which can be frozen once the message is built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }

    public sealed class PopsicleList<T> : IPopsicleList<T>
    {
        private readonly List<T> items = new List<T>();
        private bool readOnly;

        public void MakeReadOnly()
        {
            readOnly = true;
        }

        private void ValidateModification()
        {
            if (readOnly)
            {
                throw new NotSupportedException("The list of a built message cannot be changed.");
            }
        }

        public T this[int index]
        {
            get { return items[index]; }
            set { ValidateModification(); items[index] = value; }
        }

        public int Count => items.Count;

        public bool IsReadOnly => readOnly;

        public void Add(T item)
        {
            ValidateModification();
            items.Add(item);
        }

        public void Add(IEnumerable<T> collection)
        {
            ValidateModification();
            items.AddRange(collection);
        }

        public void Clear()
        {
            ValidateModification();
            items.Clear();
        }

        public bool Contains(T item) => items.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public int IndexOf(T item) => items.IndexOf(item);

        public void Insert(int index, T item)
        {
            ValidateModification();
            items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            ValidateModification();
            return items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            ValidateModification();
            items.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}
