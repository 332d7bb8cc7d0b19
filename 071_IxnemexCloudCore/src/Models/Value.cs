using Ixnemex.Cloud.Core.Protobuf;
using Ixnemex.Core.Models;
using ProtoBuf;
using System;

namespace Ixnemex.Cloud.Core.Models
{
    /// <summary>
    /// A model for sending or receiving values, using the "Value" event
    /// </summary>
    [ProtoContract]
    public class Value : RedisObject //class is simple, but needs properties for serialization!
    {
        // Assuming all DateTime stored is UTC, and we adjust timezone after pulling from SQL
        private DateTimeOffset _TSOffset = DateTimeOffset.MinValue;
        /// <summary>
        /// Sentinel until a timestamp is set: MinValue means "no time yet".
        /// </summary>
        private ValueParam _Value;

        #region Con
        public Value()
        {

        }
        /// <summary>
        /// Defaults the timestamp to the current local time with its offset.
        /// </summary>
        public Value(string id, object content = null) : this(id, content, DateTimeOffset.Now)
        {
        }

        /// <summary>
        /// Content is assigned before TSOffset because the Content setter overwrites TSOffset with
        /// Now. Reversing the order would lose the given timestamp.
        /// </summary>
        public Value(string id, object content, DateTimeOffset timeStamp)
        {
            this.Id = id;
            this.Content = ValueParam.CreateDynamic(content);
            this.TSOffset = timeStamp;
        }
        public Value(string id, object content, DateTime timeStamp)
        {
            this.Id = id;
            this.Content = ValueParam.CreateDynamic(content);
            // A DateTime of Local or Unspecified kind is converted to UTC first, so the stored
            // offset is zero.
            this.TSOffset = new DateTimeOffset(timeStamp.ToUniversalTime()); //Make sure we have UTC
        }
        #endregion
        #region Props
        [ProtoMember(1)]
        public ValueParam Content
        {
            get
            {
                return _Value;
            }
            set
            {
                // This compares references, not values. Any new ValueParam instance, even one with
                // equal content, restamps TSOffset with Now.
                if ((object)value != (object)_Value)
                {
                    _Value = value;
                    TSOffset = DateTimeOffset.Now;
                }
            }
        }
        /// <summary>
        /// Tag 4 holds the time. Tags 2 and 3 are not used by this class.
        /// </summary>
        [ProtoMember(4)]
        public DateTimeOffset TSOffset
        {
            get
            {
                return _TSOffset;
            }
            set
            {
                _TSOffset = value;
            }
        }
        #endregion

        public override string ToString()
        {
            return Content?.ToString() ?? string.Empty;
        }
    }
}
