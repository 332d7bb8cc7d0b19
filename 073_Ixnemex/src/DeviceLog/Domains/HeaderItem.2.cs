/*
 * A header value of the decoded log that carries a Constant string next to the value and title
 * held by ValueItem.
 */
using System;
using System.Xml.Serialization;

namespace Ixnemex.Devicelog.Domains
{
    [Serializable]
    public class HeaderItem : ValueItem
    {
        private const int Version = 1;  // The class version.

        public string Constant { get; internal set; }

        private HeaderItem(string title, string constant)
            : base(title)
        {
            Constant = constant;
        }

        internal HeaderItem(string value, string title, string constant)
            : base(value, title)
        {
            Constant = constant;
        }

        public HeaderItem(double valueAsDouble, string valueAsString, string title, string constant)
            :base(valueAsDouble, valueAsString, title)
        {
            Constant = constant;
        }

        /// <summary>
        /// Builds an item through the base constructor that takes only a title, so no value is
        /// passed on.
        /// </summary>
        public static HeaderItem Unknown(string title, string constant)
        {
            return new HeaderItem(title, constant);
        }
    }
}
