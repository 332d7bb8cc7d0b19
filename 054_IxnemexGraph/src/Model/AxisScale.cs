    /*
     * Lists axis scale options as a data-contract enum; each [EnumMember] has no Value, so members
     * serialize by name and renaming one changes the stored form.
     */
    namespace Ixnemex.Graph.Model
    {
        using System.Runtime.Serialization;

        [DataContract]
        public enum AxisScale
        {
            [EnumMember]
            Fixed = 0,

            [EnumMember]
            Auto = 1,
            /// <summary>
            /// Unnumbered members count on from Auto = 1, so Automatic is 2 and Normal is 6.
            /// </summary>
            [EnumMember]
            Automatic,
            [EnumMember]
            Left,
            [EnumMember]
            Linear,
            [EnumMember]
            Logarithmic,
            [EnumMember]
            Normal,
        }
    }
