/*
 * Wraps a private List<Value> as a list of Value items that protobuf-net can serialize, with
 * RedisObject as its base type; each indexer, count and edit member forwards straight to that one
 * list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoContract]
    public class ValueCollection : Protobuf.RedisObject
    {
        /// <summary>
        /// This is the only field tagged for serialization, so the list contents are what persist;
        /// it is initialized so the parameterless constructor never leaves it null.
        /// </summary>
        [ProtoMember(1)]
        private List<Value> values = new List<Value>();
        public ValueCollection()
        {

        }
        public ValueCollection(IEnumerable<Value> collection)
        {
            // Copies the given sequence into a new list, so later changes to the source do not
            // reach this collection.
            values = new List<Value>(collection);
        }

        public Value this[int index] { get => values[index]; set => values[index] = value; }

        public int Count => values.Count;

        public bool IsReadOnly => false;

        public void Add(Value item)
        {
            values.Add(item);
        }

        public void Clear()
        {
            values.Clear();
        }

        public bool Contains(Value item)
        {
            return values.Contains(item);
        }

        public void CopyTo(Value[] array, int arrayIndex)
        {
            values.CopyTo(array, arrayIndex);
        }

        public IEnumerable<Value> GetEnumerator()
        {
            return values;
        }

        public int IndexOf(Value item)
        {
            return values.IndexOf(item);
        }

        public void Insert(int index, Value item)
        {
            values.Insert(index, item);
        }

        public bool Remove(Value item)
        {
            return values.Remove(item);
        }

        public void RemoveAt(int index)
        {
            values.RemoveAt(index);
        }
    }
}
