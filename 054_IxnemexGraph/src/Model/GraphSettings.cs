    /*
     * Holds two data-contract enums, one of line styles and one of locations; each fixes its first
     * four values explicitly and lets the rest count on from there, and every member serializes by
     * name.
     */
    namespace Ixnemex.Graph.Model
    {
        using System.Runtime.Serialization;

        [DataContract]
        public enum LineType
        {
            [EnumMember]
            Solid = 0,
            [EnumMember]
            Bold = 1,
            [EnumMember]
            Dashed = 2,
            [EnumMember]
            Dotted = 3,
            /// <summary>
            /// Dash follows Dotted = 3, so it is 4, and numbering runs on to Squared = 10.
            /// </summary>
            [EnumMember]
            Dash,
            [EnumMember]
            DashLine,
            [EnumMember]
            DashDotLine,
            [EnumMember]
            LinePlusPoint,
            [EnumMember]
            DottedMarked,
            [EnumMember]
            Marked,
            [EnumMember]
            Squared,
        }

        [DataContract]
        public enum Location
        {
            [EnumMember]
            TopLeft = 0,
            [EnumMember]
            TopRight = 1,
            [EnumMember]
            BottomLeft = 2,
            [EnumMember]
            BottomRight = 3,
            /// <summary>
            /// Left continues after BottomRight = 3 as 4, so AlarmGate is 7 and ErrorGraphLocation
            /// ends at 18.
            /// </summary>
            [EnumMember]
            Left,
            [EnumMember]
            Right,
            [EnumMember]
            Bottom,
            [EnumMember]
            AlarmGate,
            [EnumMember]
            First,
            [EnumMember]
            Second,
            [EnumMember]
            Third,
            [EnumMember]
            Fourth,
            [EnumMember]
            Percentage,
            [EnumMember]
            LeftContainer,
            [EnumMember]
            RightContainer,
            [EnumMember]
            HeatPumpLocation,
            [EnumMember]
            BuildingLocation,
            [EnumMember]
            ControllerLocation,
            [EnumMember]
            ErrorGraphLocation,
        }
    }
