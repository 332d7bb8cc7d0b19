/*
 * The root of a log definition: columns, headers and records, built from an XML document.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;
    using System.Xml.Linq;

    public interface IDeviceLogDefinition : IDeviceLogNode
    {
        List<IDeviceLogColumn> Columns { get; }
        
        IDeviceLogHeaders Headers { get; }
        
        IDeviceLogRecords Records { get; }

        /// <summary>
        /// The factory supplies node objects by name while the document is read.
        /// </summary>
        void DeserializeDefinition(XDocument xmlDefinition, IDeviceLogFactory factory);
    }
}
