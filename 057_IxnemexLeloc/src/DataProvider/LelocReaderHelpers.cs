using System;
using System.Linq;
using System.Xml.XPath;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;

namespace Ixnemex.Leloc.DataProvider
{
    /// <summary>
    /// Names of the XML elements, attributes and values of the LeLoc database that the reader parses.
    /// </summary>
    internal static class Strings
    {
        internal static class Defaults
        {
            internal const string XmlTrue = "true";

            internal static class DefType
            {
                internal const string Id = "DefType";
                internal const string Value = "Value";
                internal const string TextReference = "TextReference";
                internal const string ValueSet = "ValueSet";
                internal const string ExtendedValueSet = "ExtendedValueSet";
                internal const string BoolSingleBit = "BoolSingleBit";
                internal const string BoolMultipleBits = "BoolMultipleBits";
                internal const string BoolIdent = "BoolIdent";
                internal const string Date = "Date";
                internal const string Time = "Time";
                internal const string BitMask = "BitMask";
            }
        }

        internal static class ViewParameter
        {
            internal const string SupportsExpertParameters = "SupportsExpertParameters";
            internal const string PropViewId = "PropViewId";
            internal const string MenuId = "MenuId";
            internal const string ExpertMenuGroupId = "Expert";
            internal const string PropMenuGroupId = "Prop";
            internal const string ExpertViewHandlingCode = "ExtExpertView";
        }
    }

    /// <summary>
    /// Content values of the mapping database: HintUndefined stands for a hint, expression or
    /// code block that is not given.
    /// </summary>
    internal static class ContentMapper
    {
        internal const string HintUndefined = null;
    }

    internal static class RegisterHelper
    {
        /// <summary>No register: the start value of a register lookup.</summary>
        internal static readonly Register DefaultRegister = null;
    }

    /// <summary>
    /// Item kinds of the parameters in the register database index.
    /// </summary>
    internal enum EnumDescParameterHistogram
    {
        Parameter,
        App_parameter,
        Confpar,
    }

    internal static class RegisterMemoryExtensions
    {
        /// <summary>The first Modbus address of the register, or null when it has none.</summary>
        internal static int? MemId(this Register register) => register?.Address;

        /// <summary>True when both registers have an address and their address ranges share a word.</summary>
        internal static bool IsMemOverlappedWith(this Register register, Register other)
        {
            if (register?.Address == null || other?.Address == null) return false;
            return register.Address.Value < other.Address.Value + other.RegisterCount
                   && other.Address.Value < register.Address.Value + register.RegisterCount;
        }

        /// <summary>
        /// The .NET type a parameter's value is converted to in a mapping expression: text for a
        /// text parameter; null (the raw value) for a numeric one.
        /// </summary>
        internal static Type SystemType(this Parameter parameter) => parameter is ParameterText ? typeof(string) : null;
    }

    internal static class XPathNavigatorMemberExtensions
    {
        extension(XPathNavigator navigator)
        {
            /// <summary>The last child node, or null when there is none.</summary>
            public XPathNavigator LastChild
            {
                get
                {
                    var child = navigator.SelectChildren(XPathNodeType.All).OfType<XPathNavigator>().LastOrDefault();
                    return child?.Clone();
                }
            }
        }
    }

    // Small helpers that the compiled closure classes call.
    internal static class StringEquality
    {
        internal static bool StringEquals(string value, string other) => string.Equals(value, other, StringComparison.Ordinal);
    }

    internal static class StringConcatThree
    {
        internal static string ConcatThree(string first, string second, string third) => string.Concat(first, second, third);
    }

    internal static class EmptyStringHolder
    {
        internal static readonly string Value = string.Empty;
    }

    internal static class NullableUIntHelper
    {
        internal static void ResetUInt(ref uint? value) => value = null;
    }

    internal static class NullableSetupVariantGenerationHelper
    {
        internal static void ResetSetupVariantGeneration(ref SetupVariantGeneration? value) => value = null;
    }
}
