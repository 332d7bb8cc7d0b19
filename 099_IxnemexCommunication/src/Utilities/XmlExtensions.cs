using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace Ixnemex.Communication.Utilities
{
    /// <summary>
    /// Reads the child elements of a parameter file entry, with the rules of the protocol
    /// library's XmlUtility: a missing mandatory element or a value that does not parse throws
    /// XmlException; a missing optional element gives 0, false or null.
    /// </summary>
    public static class XmlExtensions
    {
        public static string ParseString(this XElement parentElement, string childName)
            => (Child(parentElement, childName, true) ?? throw Missing(parentElement, childName)).Value;

        public static int ParseInt(this XElement parentElement, string childName)
        {
            var child = Child(parentElement, childName, true);
            return int.TryParse(child.Value, out var value) ? value : throw Invalid(parentElement, child);
        }

        public static byte ParseByte(this XElement parentElement, string childName, bool mandatory = true)
        {
            var child = Child(parentElement, childName, mandatory);
            if (child == null)
                return 0;
            return byte.TryParse(child.Value, out var value) ? value : throw Invalid(parentElement, child);
        }

        public static double? ParseDouble(this XElement parentElement, string childName, bool mandatory = true)
        {
            var child = Child(parentElement, childName, mandatory);
            if (child == null)
                return null;
            return double.TryParse(child.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var value) ? value : throw Invalid(parentElement, child);
        }

        public static uint? ParseUInt(this XElement parentElement, string childName, bool mandatory = true)
        {
            var child = Child(parentElement, childName, mandatory);
            if (child == null)
                return null;
            return uint.TryParse(child.Value, out var value) ? value : throw Invalid(parentElement, child);
        }

        public static bool ParseBool(this XElement parentElement, string childName, bool mandatory = true)
        {
            var child = Child(parentElement, childName, mandatory);
            if (child == null)
                return false;
            if (child.Value == "1" || string.Equals(child.Value, "true", StringComparison.OrdinalIgnoreCase))
                return true;
            if (child.Value == "0" || string.Equals(child.Value, "false", StringComparison.OrdinalIgnoreCase))
                return false;
            throw Invalid(parentElement, child);
        }

        private static XElement Child(XElement parentElement, string childName, bool mandatory)
        {
            var child = parentElement.Element(childName);
            if (child == null && mandatory)
                throw Missing(parentElement, childName);
            return child;
        }

        private static XmlException Missing(XElement parentElement, string childName)
            => new XmlException($"Missing mandatory element <{childName}> in <{parentElement.Name}>");

        private static XmlException Invalid(XElement parentElement, XElement child)
            => new XmlException($"Value '{child.Value}' is invalid for <{parentElement.Name}><{child.Name}>");
    }
}
