/*
 * Describes one kind of value: an Id, a CLR Type and a byte Size fixed at construction, plus a
 * Priority and TimeStamp that stay settable. The protected constructor means instances come only
 * from derived classes. Value depends on Type being set and uses Size as the buffer length in
 * StringToBytes.
 */
namespace Ixnemex.Core.Data
{
    using System;

    using Ixnemex.Common.Communication;

    public class ValueInfo : IValueInfo
    {
        private readonly string _id;
        private readonly int _size;
        private readonly Type _type;
        private ValuePriority _priority;
        private DateTime _timeStamp;

        #region Constructors
        protected ValueInfo(string id, Type type, int size, ValuePriority valuePriority = ValuePriority.Normal)
        {
            this._id = id;
            this._type = type;
            this._size = size;
            this.Priority = valuePriority;
            // Starts at the local creation time and can be replaced through the setter.
            this.TimeStamp = DateTime.Now;
        }
        #endregion

        #region Properties
        public string Id
        {
            get { return this._id; }
        }

        /// <summary>
        /// Binary payload size in bytes.
        /// </summary>
        public int Size
        {
            get { return this._size; }
        }

        public Type Type
        {
            get { return this._type; }
        }

        public ValuePriority Priority
        {
            get { return this._priority; }
            set { this._priority = value; }
        }

        public DateTime TimeStamp
        {
            get { return this._timeStamp; }
            set { this._timeStamp = value; }
        }
        #endregion

        public override string ToString()
        {
            return this.Id;
        }
    }
}
