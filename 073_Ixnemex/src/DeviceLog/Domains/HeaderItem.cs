using System;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public class HeaderItem : ValueItem
    {
        /// <summary>
        /// This constructor is private and only Unknown uses it. No value is set, so ValueAsString
        /// stays null and ValueAsDouble stays 0.
        /// </summary>
        HeaderItem(string title, string constant) : base(title)
        {
            Constant = constant;
        }

        internal HeaderItem(string value, string title, string constant) : base(value, title)
        {
            Constant = constant;
        }

        /// <summary>
        /// This constructor is public, unlike the text constructor, so numeric header items can
        /// also be built outside this assembly.
        /// </summary>
        public HeaderItem(double valueAsDouble, string valueAsString, string title, string constant) : base(valueAsDouble, valueAsString, title)
        {
            Constant = constant;
        }

        /// <summary>
        /// The constant identifying the headeritem. Only used by Header itself.
        /// </summary>
        public string Constant { get; internal set; }

        /// <summary>
        /// Creates a <see cref="HeaderItem"/> without any value. It is used, when decoding device logs, when version lacks
        /// important <see cref="Header"/>'s.
        /// </summary>
        /// <param name="title">The title of the <see cref="Header"/> containing the unknown <see cref="HeaderItem"/></param>
        /// <param name="constant">The constant representing the identifiers name.</param>
        public static HeaderItem Unknown(string title, string constant)
        {
            // A null title is rejected by ValueItem with ArgumentNullException.
            return new HeaderItem(title, constant);
        }
    }
}
