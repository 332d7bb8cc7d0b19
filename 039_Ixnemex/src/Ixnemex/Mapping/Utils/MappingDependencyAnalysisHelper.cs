/*
 * Turns a mapping's access to a source item (an interface name plus a member identifier) into
 * dependency data, and tidies lists of dependency attributes. GetSourceItemProperties and
 * IsConnectionDependency each classify one access by exact, case-sensitive string matching.
 * OrderAndGroup then merges attributes so that each parameter or register id appears once with a
 * distinct, sorted property set. It keeps at most one connection dependency and arranges the kinds
 * by the fixed rank in DependencyAttrOrder. The only shared state is that read-only rank table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.Utils
{
    internal static class MappingDependencyAnalysisHelper
    {
        public const string ParameterStr = "Parameter";
        public const string RegisterStr = "Register";
        public const string PropertyStr = "Property";
        public const string IParameterStr = "IParameter";
        public const string IRegisterStr = "IRegister";
        public const string IPropertyStr = "IProperty";

        /// <summary>
        /// Ranks attribute kinds as parameters 0, registers 1, connections 2 and helper methods 3.
        /// OrderAndGroup looks up each result's runtime type here, so a type missing from this
        /// table throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, int> m_dependencyAttrOrder = new Dictionary<Type, int>()
        {
            {typeof(MappingParameterDependencyAttribute), 0},
            {typeof(MappingRegisterDependencyAttribute), 1},
            {typeof(MappingConnectionDependencyAttribute), 2},
            {typeof(MappingHelperMethodDependencyAttribute), 3},
        };

        public static Dictionary<Type, int> DependencyAttrOrder => m_dependencyAttrOrder;

        public static IEnumerable<ItemProperty> GetSourceItemProperties(string sourceInterfaceName, string identifier)
        {
            List<ItemProperty> args = new List<ItemProperty>();

            if (sourceInterfaceName is MappingDependencyAnalysisHelper.ParameterStr or MappingDependencyAnalysisHelper.IParameterStr or MappingDependencyAnalysisHelper.RegisterStr or MappingDependencyAnalysisHelper.IRegisterStr)
            {
                switch (identifier)
                {
                    case "ToString":
                    case "AsString":
                        args.Add(ItemProperty.ToString);
                        break;

                    case "ToBool":
                    case "AsBool":
                        args.Add(ItemProperty.ToBool);
                        break;

                    case "ToFloat":
                    case "AsFloat":
                    case "ToDouble":
                    case "AsDouble":
                        args.Add(ItemProperty.ToDouble);
                        break;

                    case "ToInt":
                    case "AsInt":
                    case "ToIntLit":
                    case "AsIntLit":
                    case "ToIntLiteral":
                    case "AsIntLiteral":
                        args.Add(ItemProperty.ToInt);
                        break;

                    case "ToIntDivZ":
                    case "ToIntDividedByZero":
                    case "ToIntDivde0":
                        args.Add(ItemProperty.ToInt);
                        args.Add(ItemProperty.ToDouble);
                        break;

                    case "ToIntDivZEnms":
                    case "ToIntEnums":
                        args.Add(ItemProperty.ToInt);
                        args.Add(ItemProperty.ToDouble);
                        args.Add(ItemProperty.ToBool);
                        break;

                    case "ToFloatOrRegisterValue":
                    case "ToFloatOrRegisterValueAsString":
                        args.Add(ItemProperty.ToFloatOrRegisterValue);
                        break;

                    case "ToBoolOrRegisterValue":
                    case "ToBoolOrRegisterValueAsString":
                        args.Add(ItemProperty.ToBoolOrRegisterValue);
                        break;

                    case "ToConstant":
                        args.Add(ItemProperty.ToConstant);
                        break;

                    case "ToConstantOrRegisterNumberedValueAsInt":
                    case "ToConstantOrRegisterValue":
                        args.Add(ItemProperty.ToConstantOrRegisterValue);
                        break;

                    case "ToConstantEnumChoiceOrRegisterValue":
                        args.Add(ItemProperty.ToConstantEnumChoiceOrRegisterValue);
                        break;
                    
                    case "ToEnumRepOrRegisterValueAsString":
                        args.Add(ItemProperty.ToEnumChoiceOrRegisterValueAsString);
                        break;
                    case "ToEnumRepOrRegisterValueAsInt":
                        args.Add(ItemProperty.ToEnumChoiceOrRegisterValueAsInt);
                        break;

                    case "ToEnumRep":
                    case "AsEnumRep":
                    case "ToEnumChoice":
                        args.Add(ItemProperty.ToEnumChoice);
                        break;

                    case "ToRegisterValue":
                        args.Add(ItemProperty.ToRegisterValue);
                        break;

                    case "ToIfRegisterValueIsEnumChoice":
                        args.Add(ItemProperty.ToIfRegisterValueIsEnumChoice);
                        break;

                    case "ToIfRegisterValueIsEnumChoiceAsInt":
                        args.Add(ItemProperty.ToIfRegisterValueIsEnumChoiceAsInt);
                        break;
                }
            }

            return args;
        }

        /// <summary>
        /// Returns true only when both the interface name and the member are in their allowed sets.
        /// For example, "IConnection" with "Select" gives true, while "IConnection" with "Count"
        /// gives false.
        /// </summary>
        public static bool IsConnectionDependency(string sourceInterfaceName, string identifier)
        {
            if (sourceInterfaceName is "IConnection" or "IConnection<IConnection>")
                if (identifier is "Select" or "MultiSelect" or "Text"
                                or "EnumSelect" or "EnumMultiSelect")
                    return true;

            return false;
        }
       
        /// <summary>
        /// Uses default equality through LINQ Contains, so an empty expected array always gives
        /// false.
        /// </summary>
        public static bool IsOneOf<T>(T candidate, params T[] expected) =>
            expected.Contains(candidate);

        public static MappingDependencyAttributeBase[] OrderAndGroup(this IEnumerable<MappingDependencyAttributeBase> dependencies)
        {
            // Each group produces a new attribute instance, so the caller's original attribute
            // objects are not returned for parameters or registers.
            MappingDependencyAttributeBase[] paramerers = dependencies
                .Where(d => d is MappingParameterDependencyAttribute)
                .Cast<MappingParameterDependencyAttribute>()
                .GroupBy(p => p.SourceParameterId)
                .OrderBy(g => g.Key)
                .Select(g => new MappingParameterDependencyAttribute(g.First().SourceParameterId, g.SelectMany(p => p.SourceParameterProperties).Distinct().OrderBy(p => p).ToArray()))
                .ToArray();

            MappingDependencyAttributeBase[] registers = dependencies
                .Where(d => d is MappingRegisterDependencyAttribute)
                .Cast<MappingRegisterDependencyAttribute>()
                .GroupBy(p => p.SourceRegisterId)
                .OrderBy(g => g.Key)
                .Select(g => new MappingRegisterDependencyAttribute(g.First().SourceRegisterId, g.SelectMany(p => p.SourceRegisterProperties).Distinct().OrderBy(p => p).ToArray()))
                .ToArray();

            // Only the first connection dependency in input order is kept; any later ones are
            // dropped.
            MappingDependencyAttributeBase[] connections = dependencies
                .Where(d => d is MappingConnectionDependencyAttribute)
                .Cast<MappingConnectionDependencyAttribute>()
                .Take(1)
                .ToArray();

            // Sorting comes first and Distinct keeps first occurrences, so the name order
            // survives. Distinct relies on Attribute equality, which compares field values.
            MappingDependencyAttributeBase[] helpers = dependencies
                .Where(d => d is MappingHelperMethodDependencyAttribute)
                .Cast<MappingHelperMethodDependencyAttribute>()
                .OrderBy(d => d.MappingHelperMethodName)
                .Distinct()
                .ToArray();

            // The final OrderBy is stable, so it keeps the per-kind order set above while placing
            // the kinds by their rank.
            return paramerers.Concat(registers).Concat(connections).Concat(helpers).OrderBy(m => m_dependencyAttrOrder[m.GetType()]).ToArray();
        }
    }
}
