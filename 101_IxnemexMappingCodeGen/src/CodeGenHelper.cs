/*
 * Produces the C# text of a generated mapping-library class in three pieces that callers join in
 * order: header, body, footer. The header opens a namespace and a class deriving from the base
 * library, then adds conversion helpers and a constructor. The body adds one attributed method per
 * parameter mapping, then one per register mapping. The footer closes both blocks. Mapping
 * expressions and code blocks are pasted into the source unchanged, so they must be valid C#
 * inside that class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.CodeGen
{
    public static class CodeGenHelper
    {
        public static string BuildMappingLibraryHeader(string mappingLibraryName, string identity, string baseLibraryName, string @namespace)
        {
            var sb = new StringBuilder();
            sb.AppendLine("using System;");
            sb.AppendLine("using System.Reflection;");
            // Usings come from the namespaces of ParameterMappingAttribute and ItemProperty, so
            // the emitted attributes and property enum names resolve without qualification.
            sb.AppendLine("using " + typeof(ParameterMappingAttribute).Namespace + ";");
            sb.AppendLine("using " + typeof(ItemProperty).Namespace + ";");

            sb.AppendLine("namespace " + @namespace);
            sb.AppendLine("{");
            sb.AppendLine("[Obfuscation(Exclude = true, Feature = \"all\")]");
            sb.AppendLine("[MappingLibraryIdentity(\"" + identity + "\")]");
            sb.AppendLine("public class " + mappingLibraryName + " : " + baseLibraryName);
            sb.AppendLine("{");

            // These overloads let a mapping expression yield either bool or the target type; e.g.
            // an expression evaluating to true becomes 1.0 for numeric targets and "1" for text
            // targets.
            sb.AppendLine("    double ToDouble(bool value) { return value ? 1.0 : 0.0; }");
            sb.AppendLine("    double ToDouble(double value) { return value; }");
            sb.AppendLine("    string ToStr(bool value) { return value ? \"1\" : \"0\"; }");
            sb.AppendLine("    string ToStr(string value) { return value; }");
            // The generated constructor only forwards its three arguments to the base class, so
            // the base library must offer a matching constructor.
            sb.AppendLine("    public " + mappingLibraryName + "(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) {} ");

            return sb.ToString();
        }

        public static string BuildMappingLibraryFooter()
        {
            // Closes the class and namespace left open by BuildMappingLibraryHeader.
            return "}\n}";
        }

        public static string BuildMappingLibraryBody(
            IEnumerable<LeLocParameterMapping> leLocParameterMappings,
            IEnumerable<LeLocRegisterMapping> leLocRegisterMappings)
        {
            var sb = new StringBuilder();
            AddParameterMappings(sb, leLocParameterMappings);
            AddRegisterMappings(sb, leLocRegisterMappings);

            return sb.ToString();
        }

        public static void AddParameterMappings(StringBuilder builder, IEnumerable<LeLocParameterMapping> leLocParameterMappings)
        {
            var nh = new NameHelper();
            foreach (var p in leLocParameterMappings)
            {
                var propType = p.Property.GetType().Name;
                var propName = Enum.GetName(p.Property.GetType(), p.Property);
                // Method names join the parameter id and the property, then NameHelper turns dots
                // and separators into underscores; e.g. id "Temp.Max" with property Height gives
                // ParameterMap_Temp_Max_Height.
                var parName = nh.CreateValidIdentifier($"ParameterMap_{p.Parameter.Id}_{p.Property}");
                // A blank hint id selects the two-argument attribute form; otherwise the hint id
                // is inserted as a second string argument.
                if (string.IsNullOrWhiteSpace(p.HintTextId))
                {
                    builder.AppendLine("    [ParameterMapping(\"" + p.Parameter.Id + "\", " + propType + "." + propName + ")]");
                }
                else
                {
                    builder.AppendLine("    [ParameterMapping(\"" + p.Parameter.Id + "\", \"" + p.HintTextId + "\", " + propType + "." + propName + ")]");
                }

                switch (p.Parameter)
                {
                    case ParameterNumeric _:
                        builder.AppendLine(!string.IsNullOrWhiteSpace(p.Expression)
                            ? "    public double " + parName + "() { return ToDouble(" + p.Expression + "); }"
                            : "    public double " + parName + "() { " + p.Code + " }");
                        break;
                    case ParameterText _:
                        builder.AppendLine(!string.IsNullOrWhiteSpace(p.Expression)
                            ? "    public string " + parName + "() { return ToStr(" + p.Expression + "); }"
                            : "    public string " + parName + "() { " + p.Code + " }");
                        break;
                    default:
                        // Any parameter type other than ParameterNumeric or ParameterText stops
                        // generation with an exception.
                        throw new InvalidOperationException("Unsupported mapping of parameter type " + p.Parameter.GetType().Name);
                }
            }
        }

        public static void AddRegisterMappings(StringBuilder builder, IEnumerable<LeLocRegisterMapping> leLocRegisterMappings)
        {
            var nh = new NameHelper();
            foreach (var r in leLocRegisterMappings)
            {
                // Register methods are named from the register id alone; e.g. "R.1" gives
                // RegisterMap_R_1.
                var funcName = nh.CreateValidIdentifier("RegisterMap_" + r.Register.Id);

                builder.AppendLine("    [RegisterMapping(\"" + r.Register.Id + "\")]");
                switch (r.Register)
                {
                    case RegisterNumeric _:
                        builder.AppendLine(!string.IsNullOrWhiteSpace(r.Expression)
                            ? "    public double " + funcName + "() { return ToDouble(" + r.Expression + "); }"
                            : "    public double " + funcName + "() { " + r.Code + " }");
                        break;
                    case RegisterText _:
                        builder.AppendLine(!string.IsNullOrWhiteSpace(r.Expression)
                            ? "    public string " + funcName + "() { return ToStr(" + r.Expression + "); }"
                            : "    public string " + funcName + "() { " + r.Code + " }");
                        break;
                    default:
                        throw new InvalidOperationException("Unsupported mapping of register type " + r.Register.GetType().Name);
                }
            }
        }
    }
}
