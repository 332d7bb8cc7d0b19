/*
 * Reads typed values from named child elements of an XElement. A present but malformed value is
 * always an error, and a missing element is an error when the element is mandatory. Errors surface
 * as XmlException through InvalidValue and MissingElement, which always throw. A parser therefore
 * returns either a parsed value or its default for an absent optional element. ParseUShort,
 * ParseInt and ParseString take no flag and always require the element.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace Ixnemex.Comm.LeProt.Utilities
{
    internal static class XmlUtility
    {
        #region Public methods

        public static bool Exist(XElement parentElement, string childName)
        {
            // Only the first child with this name is consulted. An empty element such as <Name/>
            // counts the same as an absent one.
            XElement childElement = parentElement.Element(childName);
            if (childElement == null || String.IsNullOrEmpty(childElement.Value))
                return false;

            return true;
        }

        public static bool ParseBool(XElement parentElement, string childName, bool mandatory = true)
        {
            bool boolValue = false;
            XElement childElement = parentElement.Element(childName);
            if (childElement != null)
            {
                // Accepts "1", "true", "0" and "false" in any letter case. "TRUE" gives true,
                // while "yes" or "2" throws XmlException.
                if (String.Compare(childElement.Value, "1", StringComparison.OrdinalIgnoreCase) == 0 ||
                    String.Compare(childElement.Value, "true", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    boolValue = true;
                }
                else if (String.Compare(childElement.Value, "0", StringComparison.OrdinalIgnoreCase) == 0 ||
                         String.Compare(childElement.Value, "false", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    boolValue = false;
                }
                else
                {
                    InvalidValue(childElement.Value, parentElement.Name, childElement.Name);
                }
            }
            else if (mandatory)
            {
                MissingElement(parentElement.Name, childName);
            }
            else
            {
                // An absent optional element reads as false, the same as an explicit "0".
                boolValue = false;
            }

            return boolValue;
        }

        public static byte ParseByte(XElement parentElement, string childName, bool mandatory = true)
        {
            byte byteValue = 0;
            XElement childElement = parentElement.Element(childName);
            if (childElement != null)
            {
                // Parses in the current culture within the byte range, so "255" parses but "256"
                // or "-1" throws. An absent optional element returns 0.
                if (!Byte.TryParse(childElement.Value, out byteValue))
                    InvalidValue(childElement.Value, parentElement.Name, childElement.Name);
            }
            else if (mandatory)
            {
                MissingElement(parentElement.Name, childName);
            }

            return byteValue;
        }

        public static UInt16 ParseUShort(XElement parentElement, string childName)
        {
            UInt16 uShortValue = 0;
            XElement childElement = parentElement.Element(childName);
            if (childElement != null)
            {
                if (!UInt16.TryParse(childElement.Value, out uShortValue))
                    InvalidValue(childElement.Value, parentElement.Name, childElement.Name);
            }
            else
            {
                MissingElement(parentElement.Name, childName);
            }

            return uShortValue;
        }

        public static Double? ParseDouble(XElement parentElement, string childName, bool mandatory = true)
        {
            Double value;
            XElement childElement = parentElement.Element(childName);
            if (childElement != null)
            {
                // The invariant culture keeps the decimal point fixed, so "2.5" reads as 2.5 on
                // any machine. NumberStyles.Any also admits signs and exponents.
                if (Double.TryParse(childElement.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                    return value;
                else
                    InvalidValue(childElement.Value, parentElement.Name, childElement.Name);
            }
            else if (mandatory)
            {
                MissingElement(parentElement.Name, childName);
            }

            // Null comes only from an absent optional element, because a present malformed value
            // throws first.
            return null;
        }

        public static int ParseInt(XElement parentElement, string childName)
        {
            int value = 0;
            XElement childElement = parentElement.Element(childName);
            if (childElement != null)
            {
                if (!int.TryParse(childElement.Value, out value))
                    InvalidValue(childElement.Value, parentElement.Name, childElement.Name);
            }
            else
            {
                // An absent element always throws here; unlike ParseByte, there is no optional
                // form.
                MissingElement(parentElement.Name, childName);
            }

            return value;
        }

        public static UInt32? ParseUInt(XElement parentElement, string childName, bool mandatory)
        {
            XElement childElement = parentElement.Element(childName);
            if (childElement != null)
            {
                // Negative text such as "-1" fails UInt32 parsing and throws. An absent optional
                // element returns null.
                if (UInt32.TryParse(childElement.Value, out UInt32 value))
                {
                    return value;
                }
                else
                {
                    InvalidValue(childElement.Value, parentElement.Name, childElement.Name);
                }
            }
            else if (mandatory)
            {
                MissingElement(parentElement.Name, childName);
            }

            return null;
        }

        public static string ParseString(XElement parentElement, string childName)
        {
            string stringValue = String.Empty;
            XElement childElement = parentElement.Element(childName);
            // Any present element is accepted, including an empty one, which yields an empty
            // string.
            if (childElement != null)
                stringValue = childElement.Value;
            else
            {
                MissingElement(parentElement.Name, childName);
            }

            return stringValue;
        }

        public static void InvalidValue(
            string value,
            XName parentName,
            XName childName
        )
        {
            // The message names the offending value and its location, e.g. Value 'abc' is invalid
            // for <Port><Baud>.
            throw new XmlException(String.Format("Value '{0}' is invalid for <{1}><{2}>", value, parentName.ToString(), childName.ToString()));
        }

        public static void MissingElement(
            XName parentName,
            XName childName
        )
        {
            // The message names the child before the parent, e.g. Missing mandatory element <Baud>
            // in <Port>.
            throw new XmlException(String.Format("Missing mandatory element <{0}> in <{1}>", childName.ToString(), parentName.ToString()));
        }

        #endregion
    }
}
