/*
 * Shows a satellite device as a dashboard tile. The labels come from shared resources, and the
 * first two header values follow two parameters through their PropertyChanged events. The third
 * header is the node address, turned into text once.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using System.ComponentModel;

namespace Ixnemex.Best.IQBUS.Models
{
    public class IQBUSSatelliteTileModel : TileModel
    {
        private readonly IProjectContext _projectContext;

        public IQBUSSatelliteTileModel(IProjectContext projectContext,
            Parameter header1Content, Parameter header2Content, int header3content)
        {
            _projectContext = projectContext;
            Header1label = Common.Properties.Resources.TextTileCompSerialNo;
            Header2label = Common.Properties.Resources.TextTileIQModuleSerialNo;
            Header3label = Common.Properties.Resources.TextTileNodeAddress;
            // Each handler is called once right after subscribing, so the header shows the current
            // value before any change arrives.
            header1Content.PropertyChanged += Header1Content_PropertyChanged;
            Header1Content_PropertyChanged(header1Content, new PropertyChangedEventArgs(string.Empty));
            header2Content.PropertyChanged += Header2Content_PropertyChanged;
            Header2Content_PropertyChanged(header2Content, new PropertyChangedEventArgs(string.Empty));
            Header3Content = header3content.ToString();
        }

        public IProjectContext ProjectContext => _projectContext;

        private void Header2Content_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // If the sender is not a ParameterText, or its actual value is null, the header
            // becomes an empty string rather than null.
            Header2Content = (sender as ParameterText)?.GetActualValue()?.ToString() ?? string.Empty;
        }

        private void Header1Content_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            Header1Content = (sender as ParameterText)?.GetActualValue()?.ToString() ?? string.Empty;
        }
    }
}
