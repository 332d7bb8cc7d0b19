    /*
     * Enumerates event point kinds as a data-contract enum whose members serialize by name, since
     * no [EnumMember] sets a Value.
     */
    namespace Ixnemex.Graph.Model
    {
        using System.Runtime.Serialization;

        [DataContract]
        public enum EventPoint
        {
            /// <summary>
            /// No member has an explicit value, so numbers follow declaration order from Circle = 0
            /// to Point = 14, and inserting a member shifts every later number.
            /// </summary>
            [EnumMember]
            Circle,

            [EnumMember]
            Triangle,

            [EnumMember]
            Diamond,
            [EnumMember]
            ModeIndicator,
            [EnumMember]
            NumericIndicator,
            [EnumMember]
            Popup,
            [EnumMember]
            PointStart,
            [EnumMember]
            SpanStart,
            [EnumMember]
            SpanStartAndEnd,
            [EnumMember]
            EveryMinute,
            [EnumMember]
            BottomCenter,
            [EnumMember]
            BottomMiddle,
            [EnumMember]
            TopMiddle,
            [EnumMember]
            Icon,
            [EnumMember]
            Point,
        }
    }
