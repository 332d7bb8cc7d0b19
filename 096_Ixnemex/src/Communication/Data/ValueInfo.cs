/*
 * Describes a value by its Id, its CLR type and its byte size. The constructor is protected, so
 * instances come from subclasses, and ToString returns the Id.
 */
using System;

namespace Ixnemex.Communication.Data
{
    public class ValueInfo
    {
        public string Id { get; }
        
        public int Size { get; }
        
        public Type Type { get; }

        protected ValueInfo(string id, Type type, int size)
        {
            Id = id;
            Type = type;
            Size = size;
        }
        
        public override string ToString()
        {
            return Id;
        }
    }
}
