/*
 * The base contract for nodes in the definition tree. Each node has a parent, a factory, culture
 * formats, an evaluator and a dictionary of variables, reads from and writes to an XElement, and
 * can set, list and look up variables. Decode reads through an IBitReader and passes results to a
 * consumer.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using System.Xml.Linq;
    using Ixnemex.DeviceLogDecoder.Values;

    public interface IDeviceLogNode
    {
        CultureInfo Formats { get; }

        IDeviceLogFactory Factory { get; }

        IDeviceLogNode Parent { set; get; }

        Dictionary<string, IValue> Variables { get; }

        EvaluatorClass Evaluator { get; }

        void DeserXml(XElement xmlNode);

        /// <summary>
        /// The expression is an empty string when a caller leaves it out.
        /// </summary>
        void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "");

        /// <summary>
        /// Returns an unsigned count; the token lets a caller cancel the decode.
        /// </summary>
        uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token);

        void SetVariable(string title, IValue value);

        Dictionary<string, IValue> GetAllVariables();

        IValue GetSpecificVariable(string varName);

        string SerializeNodeName();

        XElement SerializeXml(XElement xmlNode);

        string TimeStampColumnName { get; }
    }
}
