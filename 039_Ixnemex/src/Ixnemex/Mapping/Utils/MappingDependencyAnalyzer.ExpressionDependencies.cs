using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Mapping.Mapping;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Ixnemex.Mapping.Utils
{
    public static partial class MappingDependencyAnalyzer
    {
        /// <summary>
        /// Reads the dependencies of a mapping expression or code block: each call on a parameter
        /// or register source with a literal id as first argument (e.g. Parameter.ToInt("P1-01"))
        /// gives a dependency on that item with the properties the accessor reads, a connection
        /// accessor gives a connection dependency, and a call of one of the given helper method
        /// names gives a helper method dependency. The result is grouped and ordered.
        /// </summary>
        public static MappingDependencyAttributeBase[] GetMappingDependencies(string expressionOrCode, IEnumerable<string> helperMethodNames)
        {
            var dependencies = new List<MappingDependencyAttributeBase>();
            if (string.IsNullOrWhiteSpace(expressionOrCode))
                return dependencies.ToArray();

            var helpers = new HashSet<string>(helperMethodNames ?? Enumerable.Empty<string>());
            var root = CSharpSyntaxTree.ParseText(expressionOrCode, new CSharpParseOptions(kind: Microsoft.CodeAnalysis.SourceCodeKind.Script)).GetRoot();

            foreach (var invocation in root.DescendantNodes().OfType<InvocationExpressionSyntax>())
            {
                switch (invocation.Expression)
                {
                    case MemberAccessExpressionSyntax memberAccess:
                        var source = memberAccess.Expression.ToString();
                        var accessor = memberAccess.Name.Identifier.Text;
                        var firstArgument = invocation.ArgumentList.Arguments.FirstOrDefault()?.Expression as LiteralExpressionSyntax;
                        var id = firstArgument?.Token.ValueText;

                        if (MappingDependencyAnalysisHelper.IsConnectionDependency(source, accessor))
                        {
                            dependencies.Add(new MappingConnectionDependencyAttribute());
                        }
                        else if (id != null && source is MappingDependencyAnalysisHelper.ParameterStr or MappingDependencyAnalysisHelper.IParameterStr)
                        {
                            dependencies.Add(new MappingParameterDependencyAttribute(id, MappingDependencyAnalysisHelper.GetSourceItemProperties(source, accessor).ToArray()));
                        }
                        else if (id != null && source is MappingDependencyAnalysisHelper.RegisterStr or MappingDependencyAnalysisHelper.IRegisterStr)
                        {
                            dependencies.Add(new MappingRegisterDependencyAttribute(id, MappingDependencyAnalysisHelper.GetSourceItemProperties(source, accessor).ToArray()));
                        }
                        break;

                    case IdentifierNameSyntax name when helpers.Contains(name.Identifier.Text):
                        dependencies.Add(new MappingHelperMethodDependencyAttribute(name.Identifier.Text));
                        break;
                }
            }

            return dependencies.OrderAndGroup();
        }
    }

    /// <summary>
    /// The helper method names the code generator passes to the dependency analysis: none.
    /// </summary>
    internal static class GeneratorHelperMethodNames
    {
        public static readonly IEnumerable<string> Value = Array.Empty<string>();
    }
}
