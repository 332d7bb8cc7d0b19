    namespace Ixnemex.Graph.Model
    {
        using System.Runtime.Serialization;

        /// <summary>
        /// Serialized by member name, so renaming a value breaks data already stored under the old
        /// name.
        /// </summary>
        [DataContract]
        public enum EventPoint
        {
            [EnumMember]
            Circle,

            [EnumMember]
            Triangle,

            [EnumMember]
            Diamond
        }
    }
