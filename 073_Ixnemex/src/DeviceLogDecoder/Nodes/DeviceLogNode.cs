/*
 * Defines the abstract node of the decoding tree. Formats, Factory, Evaluator and
 * TimeStampColumnName are resolved through the Parent chain, so settings on the root apply to
 * every descendant. Decoded values travel upward through AddValue until some override handles
 * them. Variables are stored per node, and lookups walk from the node to the root with the nearest
 * definition winning. ParseExpression combines those variables with the freshly decoded value,
 * named "x", and evaluates an expression over them.
 */
namespace Ixnemex.DeviceLogDecoder.Nodes
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Globalization;
    using System.Xml.Linq;
    using Ixnemex.DeviceLogDecoder.Values;

    public abstract class DeviceLogNode : IDeviceLogNode
    {
        #region Properties

#pragma warning disable SA1401 // Fields should be private
        /// <summary>
        /// Static and shared by every node; it is handed to each evaluator when Evaluator first
        /// creates one.
        /// </summary>
        protected static ImmutableDictionary<string, Func<ulong, string>> _customFunctions;
#pragma warning restore SA1401 // Fields should be private

        private Dictionary<string, IValue> _variables;
        public Dictionary<string, IValue> Variables
        {
            get => _variables;
            private set => _variables = value;
        }

        public CultureInfo _formats;
        /// <summary>
        /// The parent always takes precedence, so only the root's own _formats is used; when the
        /// root has none, the invariant culture is cached and used.
        /// </summary>
        public CultureInfo Formats => Parent?.Formats ?? _formats ?? (_formats = CultureInfo.InvariantCulture);

        private IDeviceLogFactory _factory;
        public IDeviceLogFactory Factory
        {
            // Resolved from the root downward; the exception is thrown only when no parent is set
            // and no factory was assigned to this node.
            get => Parent?.Factory ?? _factory ?? throw new Exception($"{nameof(DeviceLogNode)} of type {GetType()} has no defined factory");
            set => _factory = value;
        }

        private IDeviceLogNode _parent;
        public IDeviceLogNode Parent
        {
            get => _parent;
            set => _parent = value;
        }

        public static string ClassNodeName() => DeviceLogTags.NodeTag;
        public virtual string SerializeNodeName() => ClassNodeName();

        private EvaluatorClass _evaluator = null;
        /// <summary>
        /// Only the root creates an evaluator, once, on first use, from its Formats and the static
        /// function table; later changes to either do not reach that evaluator.
        /// </summary>
        public EvaluatorClass Evaluator => Parent?.Evaluator ?? _evaluator ?? (_evaluator = new EvaluatorClass(this.Formats, _customFunctions));

        protected string _timeStampColumnName;
        /// <summary>
        /// Unlike Formats, this node's own value takes precedence over its parent's. The exception
        /// is thrown when no node up to the root defines a column name.
        /// </summary>
        public string TimeStampColumnName => _timeStampColumnName ?? Parent?.TimeStampColumnName ?? throw new Exception($"Node '{(this as IDeviceLogTitle)?.Title}' is missing Time Stamp Column Property and Parent(element being immediate parent container) either starting from itself or any parent node of itself up until reaching the top-most Device Log");
        #endregion Properties

        #region DeviceLogNode

        /// <summary>
        /// A node with no parent that does not override this method fails here with a
        /// NullReferenceException.
        /// </summary>
        public virtual void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
        {
            Parent.AddValue(sender, logCategory, title, value, consumer, expression);
        }

        public abstract uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token);
        /// <summary>
        /// Collects variables from the sender up to the root, adds the decoded value as "x", and
        /// evaluates the expression; without an expression the value itself comes back.
        /// </summary>
        protected IValue ParseExpression(IDeviceLogNode sender, IValue value, string expression, Func<int, string> unitFormatter)
        {
            // Add all available attributes to a temporary dictionary
            Dictionary<string, IValue> variables = sender.GetAllVariables();

            // Add temporary dictionary with local values
            if (value != null)
            {
                // Dictionary.Add throws if a node in the chain already holds a variable named "x".
                variables.Add("x", value);
            }

            // Check if expression is non-defined; in that case just return the value we received as x attribute
            if (string.IsNullOrEmpty(expression))
            {
                // With a null value and no variable "x" in the chain, this lookup throws
                // KeyNotFoundException.
                return variables["x"];
            }

            // Pass along the increased list of attributes
            var parsedValue = Evaluator.Process(expression, variables, unitFormatter);

            // If the result is to be paired with a prefix/suffix take over those properties from the value parsed from the intial node
            if (value != null)
            {
                // The evaluated result takes over the source value's presentation settings, so an
                // expression such as "x*2" still shows the original prefix, suffix, unit id and
                // hidden flag.
                parsedValue.Prefix = value.Prefix;
                parsedValue.Suffix = value.Suffix;
                parsedValue.FumoUnitId = value.FumoUnitId;
                parsedValue.Hidden = value.Hidden;

                var v = value as IValueNumeric;
                if (v != null)
                {
                    var parsed = parsedValue as IValueNumeric;
                    if (parsed != null)
                    {
                        // The display unit is copied only when both the source value and the
                        // result are numeric; a text result keeps its own.
                        parsed.DisplayUnit = v.DisplayUnit;
                    }
                }
            }

            return parsedValue;
        }

        #region XML Node
        #region Deserialization

        public abstract void DeserXml(XElement xmlNode);
        #endregion Deserialization

        #region Serialization

        /// <summary>
        /// Searches the node for an attribute by its name and removes it, if found
        /// </summary>
        /// <param name="node">the node to inspect and modify</param>
        /// <param name="attributeName">the of an attribute to find and remove</param>
        protected void RemoveAttribute(XElement node, string attributeName)
        {
            var attrib = node.Attribute(attributeName);
            if (attrib != null)
            {
                attrib.Remove();
            }
        }

        public virtual XElement SerializeXml(XElement xmlNode)
        {
            // Creates an empty element named by SerializeNodeName and attaches it to the given
            // parent element; overrides add attributes and children to the returned element.
            var node = new XElement(SerializeNodeName());
            xmlNode.Add(node);
            return node;
        }

        #endregion Serialization
        #endregion XML Node

        #region Variable methods

        public void SetVariable(string title, IValue value)
        {
            if(Variables == null)
            {
                // The dictionary is created on first use, and assigning an existing title replaces
                // its value.
                Variables = new Dictionary<string, IValue>();
            }
            Variables[title] = value;
        }

        public Dictionary<string, IValue> GetAllVariables()
        {
            Dictionary<string, IValue> variables = new Dictionary<string, IValue>();

            // Example: a child holding a=1 under a parent holding a=2 and b=3 yields a=1 and b=3,
            // because keys already collected are skipped.
            CollectVariables(this, variables);

            return variables;
        }

        public IValue GetSpecificVariable(string varName)
        {
            return GetVariable(this, varName);
        }

        internal static void CollectVariables(IDeviceLogNode currentNode, Dictionary<string, IValue> variables)
        {
            if (currentNode.Variables != null)
            {
                foreach (string key in currentNode.Variables.Keys)
                {
                    if (!variables.ContainsKey(key))
                    {
                        variables.Add(key, currentNode.Variables[key]);
                    }
                }
            }

            if (currentNode.Parent != null)
            {
                // Recursion depth equals the node's depth in the tree.
                CollectVariables(currentNode.Parent, variables);
            }
        }

        private static IValue GetVariable(IDeviceLogNode currentNode, string varName)
        {
            // should break/hold the value if found
            if (currentNode.Variables != null)
            {
                foreach (string key in currentNode.Variables.Keys)
                {
                    // Matching is ordinal and case-sensitive; the first match on the nearest node
                    // wins, so the child's a=1 above hides the parent's a=2.
                    if (string.CompareOrdinal(varName, key) == 0)
                    {
                        return currentNode.Variables[key];
                    }
                }
            }

            // v. not found yet, dig deeper (unless it was the last node)
            if (currentNode.Parent != null)
            {
                return GetVariable(currentNode.Parent, varName);
            }

            // Null means no node from this one up to the root defines the name.
            return null;
        }
        #endregion Variable methods
        #endregion DeviceLogNode
    }
}
