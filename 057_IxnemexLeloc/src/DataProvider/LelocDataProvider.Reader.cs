using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.SetupVariants;

namespace Ixnemex.Leloc.DataProvider
{
    /// <summary>
    /// The reader core of the data provider: its main constructor and the readers of the LeLoc
    /// mapping elements (SimpleMapping and ReadonlyMapping) and register setups.
    /// </summary>
    public partial class LelocDataProvider
    {
        // Attributes of a LeLoc mapping element: the mapped parameter and its register and offset.
        private const string XLelocElementName = "Name";
        private const string XLelocRegisterNumberAttributeName = "RegNr";
        private const string XLelocRegisterNumberOffsetAttributeName = "RegNrOffset";
        // Children of a SimpleMapping that map one property of the parameter explicitly.
        private const string XLelocItemElementName = "Item";
        private const string XLelocPropertyAttributeName = "Property";
        private const string XLelocExpressionAttributeName = "Expression";
        // The expression that writes the register of a SimpleMapping, when not the parameter's value.
        private const string XLelocRegisterExpressionAttributeName = "RegisterExpression";

        private const string HandlingCodeExtExpertView = Strings.ViewParameter.ExpertViewHandlingCode;
        private const string CET_ = "CET_";
        private const string CPH_ = "CPH_";

        private readonly XmlNamespaceManager namespaceManager;

        public LelocDataProvider(XPathNavigator document, bool keepTextIds, IEnumerable<string> applicationIds, params ResourceManager[] resourceManagers)
        {
            this.document = document;
            this.resourceManagers = (resourceManagers ?? new ResourceManager[0]).Where(manager => manager != null).ToList();
            this.localizer = new LelocLocalizedStringLookup(document);

            // Without application ids the mappings are read from the plain LeLoc root element.
            ApplicationIds = applicationIds?.ToList() ?? new List<string> { string.Empty };

            // The "lel" prefix of the mapping paths is the one the database itself declares.
            namespaceManager = new XmlNamespaceManager(new NameTable());
            var root = document.Clone();
            root.MoveToRoot();
            if (root.MoveToFirstChild())
            {
                while (root.NodeType != XPathNodeType.Element && root.MoveToNext()) { }
                foreach (var ns in root.GetNamespacesInScope(XmlNamespaceScope.All))
                {
                    namespaceManager.AddNamespace(ns.Key, ns.Value);
                }
            }

            // Enum types are found by their id; localized texts by the XPath text the readers use.
            enumTypeNodes = new Dictionary<string, XPathNavigator>();
            foreach (var node in document.Select("//EnumType[@id]").OfType<XPathNavigator>())
            {
                enumTypeNodes[node.GetAttribute("id", string.Empty)] = node.Clone();
            }
            foreach (var node in document.Select("//Mediaface/LELOC/TEXT").OfType<XPathNavigator>())
            {
                enumTypeNodes[$"Mediaface/LELOC/TEXT[@id='{node.GetAttribute("id", string.Empty)}' and @code='{node.GetAttribute("code", string.Empty)}']"] = node.Clone();
            }
        }

        private XPathNodeIterator SelectLeloc(string xpath)
        {
            var expression = XPathExpression.Compile(xpath);
            expression.SetContext(namespaceManager);
            return document.Select(expression);
        }

        private static IEnumerable<XPathNavigator> MappingItems(XPathNavigator mappingNavigator)
        {
            return mappingNavigator.SelectChildren(XPathNodeType.Element).OfType<XPathNavigator>()
                                   .Where(x => x.LocalName == XLelocItemElementName);
        }

        private static string RegisterExpression(XPathNavigator mappingNavigator)
        {
            var registerNo = GetAttributeOrDefault(mappingNavigator, XLelocRegisterNumberAttributeName, "");
            var registerNoOffs = GetAttributeOrDefault(mappingNavigator, XLelocRegisterNumberOffsetAttributeName, "");
            return string.IsNullOrWhiteSpace(registerNo) ? null : $"{registerNo}[{(string.IsNullOrWhiteSpace(registerNoOffs) ? "0" : registerNoOffs)}]";
        }

        private static Parameter FindMappedParameter(XPathNavigator mappingNavigator, IDictionary<string, Parameter> parameters)
        {
            var paramName = GetAttributeOrDefault(mappingNavigator, XLelocElementName, "");
            if (!parameters.TryGetValue(paramName, out var param) || param == null)
            {
                throw new LelocDataProviderException($"Unable to find mapped parameter: {paramName}");
            }
            return param;
        }

        private static Register FindMappedRegister(XPathNavigator mappingNavigator, IDictionary<string, Register> registers)
        {
            var registerNo = GetAttributeOrDefault(mappingNavigator, XLelocRegisterNumberAttributeName, "");
            if (string.IsNullOrWhiteSpace(registerNo))
            {
                return null;
            }
            if (!registers.TryGetValue(registerNo, out var register) || register == null)
            {
                throw new LelocDataProviderException($"Unable to find mapped register: {registerNo}");
            }
            return register;
        }

        /// <summary>
        /// The explicit property mappings of a SimpleMapping: one per Item child, each naming one
        /// or more (comma-separated) properties of the parameter and the expression that fills them.
        /// </summary>
        private static IEnumerable<LeLocParameterMapping> ReadParameterSimpleMapping(XPathNavigator mappingNavigator, IDictionary<string, Parameter> parameters, IEnumerable<DeviceFunction> deviceFunctions)
        {
            var param = FindMappedParameter(mappingNavigator, parameters);
            var mappings = new List<LeLocParameterMapping>();
            foreach (var item in MappingItems(mappingNavigator))
            {
                var expression = GetAttributeOrDefault(item, XLelocExpressionAttributeName, string.Empty).Trim();
                foreach (var property in GetAttributeOrDefault(item, XLelocPropertyAttributeName, string.Empty).Split(','))
                {
                    if (!Enum.TryParse(property.Trim(), out ItemProperty itemProperty) || string.IsNullOrEmpty(expression))
                    {
                        throw new LelocDataProviderException($"Property {property} invalid in object {param.Id}");
                    }
                    mappings.Add(new LeLocParameterMapping { Parameter = param, Property = itemProperty, Expression = expression });
                }
            }
            return mappings;
        }

        /// <summary>
        /// A read-only mapping shows the register's value in the parameter, which stays read-only.
        /// </summary>
        private static IEnumerable<LeLocParameterMapping> ReadParameterReadonlyMapping(XPathNavigator mappingNavigator, IDictionary<string, Parameter> parameters, IEnumerable<DeviceFunction> deviceFunctions)
        {
            var param = FindMappedParameter(mappingNavigator, parameters);
            var expression = RegisterExpression(mappingNavigator);
            if (expression == null)
            {
                return null;
            }
            return new[]
            {
                new LeLocParameterMapping { Parameter = param, Property = ItemProperty.ActualValue, Expression = $"_[{expression}]", ImplicitRdbMapping = true },
                new LeLocParameterMapping { Parameter = param, Property = ItemProperty.ReadOnly, Expression = "true", ImplicitRdbMapping = true }
            };
        }

        /// <summary>
        /// The explicit register mapping of a SimpleMapping: its RegisterExpression attribute gives
        /// the expression that writes the register from the parameter.
        /// </summary>
        private static IEnumerable<LeLocRegisterMapping> ReadRegisterSimpleMapping(XPathNavigator mappingNavigator, IDictionary<string, Register> registers)
        {
            var register = FindMappedRegister(mappingNavigator, registers);
            var expression = GetAttributeOrDefault(mappingNavigator, XLelocRegisterExpressionAttributeName, string.Empty).Trim();
            if (register == null || string.IsNullOrEmpty(expression))
            {
                return null;
            }
            return new[] { new LeLocRegisterMapping { Register = register, Expression = expression } };
        }

        /// <summary>
        /// The implicit register mapping of a SimpleMapping: the register takes the value of its
        /// parameter, unless an explicit mapping already writes that register.
        /// </summary>
        private static IEnumerable<LeLocRegisterMapping> ReadRegisterSpecialParameterMapping(XPathNavigator mappingNavigator, IDictionary<string, Register> registers, IEnumerable<LeLocRegisterMapping> explicitMappings)
        {
            var register = FindMappedRegister(mappingNavigator, registers);
            if (register == null || register.DeviceReadOnly || explicitMappings.Any(mapping => mapping.Register == register))
            {
                return null;
            }
            var paramName = GetAttributeOrDefault(mappingNavigator, XLelocElementName, "");
            return new[] { new LeLocRegisterMapping { Register = register, Expression = $"get({paramName}).Value", ImplicitRdbMapping = true } };
        }

        /// <summary>
        /// A read-only mapping never writes its register, so it gives no register mapping; the
        /// register must still exist.
        /// </summary>
        private static IEnumerable<LeLocRegisterMapping> ReadRegisterReadOnlyMapping(XPathNavigator mappingNavigator, IDictionary<string, Register> registers)
        {
            FindMappedRegister(mappingNavigator, registers);
            return Enumerable.Empty<LeLocRegisterMapping>();
        }

        /// <summary>
        /// A RegisterSetup element: its RegisterRef and optional Default, Min and Max, which may be
        /// numbers or names of SetupMetaData constants.
        /// </summary>
        private RegisterSetup ParseRegisterSetup(XPathNavigator element)
        {
            var defaultValue = ParseOptionalDouble(element.GetAttribute("Default", string.Empty), element);
            var minValue = ParseOptionalDouble(element.GetAttribute("Min", string.Empty), element);
            var maxValue = ParseOptionalDouble(element.GetAttribute("Max", string.Empty), element);
            return new RegisterSetup(element.GetAttribute("RegisterRef", string.Empty), defaultValue != null, defaultValue, minValue != null, minValue, maxValue != null, maxValue);
        }

        /// <summary>
        /// The default setup of one register, taken from the gateway RegisterType it refers to.
        /// </summary>
        private RegisterSetup BuildSetupVariant(string registerId, XPathNavigator registerType)
        {
            var defaultValue = ParseOptionalDouble(registerType.GetAttribute("Default", string.Empty), registerType);
            var minValue = ParseOptionalDouble(registerType.GetAttribute("Min", string.Empty), registerType);
            var maxValue = ParseOptionalDouble(registerType.GetAttribute("Max", string.Empty), registerType);
            return new RegisterSetup(registerId, defaultValue != null, defaultValue, minValue != null, minValue, maxValue != null, maxValue);
        }

        /// <summary>
        /// A parameter of the register database index (RdbIndex): ref-id is its id, name its text
        /// id; "text" parameters become text parameters, all others numeric ones.
        /// </summary>
        private Parameter CreateRdbParameter(XPathNavigator element, string languageId, IDictionary<int, EnumType> enumTypes, IDictionary<string, Unit> units, int userLevelRead = 0, int userLevelWrite = 0, bool keepTextIds = false)
        {
            var id = GetAttributeOrDefault(element, "ref-id", string.Empty);
            var textId = GetAttributeOrDefault(element, "name", string.Empty);
            var name = keepTextIds ? textId : (LocalizedName(textId, languageId) ?? textId);
            var helpText = GetAttributeOrDefault(element, "help", string.Empty);
            units.TryGetValue(GetAttributeOrDefault(element, "unit", string.Empty), out var unit);
            var enumId = element.ToInt("enum");
            // A parameter that names no enumeration has none; one that names an enumeration the data lacks gets Undefined.
            var enumType = enumId == null ? null : enumTypes.TryGetValue(enumId.Value, out var type) ? type : EnumType.Undefined;
            var readOnly = element.ToBoolean("readonly");
            if (GetAttributeOrDefault(element, "type", string.Empty) == "text")
            {
                return new ParameterText(id, name, textId, helpText, unit ?? Unit.Undefined, userLevelRead, userLevelWrite, readOnly, enumType);
            }
            return new ParameterNumeric(id, name, textId, enumType, GetAttributeOrDefault(element, "format", string.Empty), null, helpText, unit ?? Unit.Undefined, userLevelRead, userLevelWrite, readOnly);
        }
    }
}
