/*
 * Builds a FlowDocument XAML string once, at construction, that lists the hidden parameter
 * differences of the current project, and exposes it through Document for a dialog to show. The
 * constructor fetches the differences for the data service's details mode and writes a bold header
 * row. It then writes one row per difference, converting each value into the current unit system
 * and XML-escaping the text taken from the data. The close command only sends a "CloseDialog"
 * message; this class does not close anything itself.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using System.Text;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public class DifferencesDetailsDialogViewModel : ViewModelBase
    {
        private readonly IDataService _dataService;
        private readonly IUnitSystemService _unitSystemService;

        private string _document;

        /// <summary>
        /// Copied from the application service once, in the constructor. It decides whether the
        /// table gets the extra identifier column, so changing it later does not change a Document
        /// that is already built.
        /// </summary>
        public bool ShowParameterInfo;

        /// <summary>
        /// Initializes a new instance of the DifferencesDetailsDialogViewModel class.
        /// </summary>
        public DifferencesDetailsDialogViewModel(Services.IDataService dataService, IProjectContextProvider projectContextProvider, IUnitSystemService unitSystemService, IApplicationService applicationService)
        {
            if (projectContextProvider == null)
            {
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            if (unitSystemService == null)
            {
                throw new ArgumentNullException(nameof(unitSystemService));
            }

            if (applicationService == null)
            {
                throw new ArgumentNullException(nameof(applicationService));
            }


            // This must be set before any table markup is written, because the column definitions,
            // the header and every data row all branch on it.
            ShowParameterInfo = applicationService.ShowParameterInfo;

            // Sends an empty NotificationMessage on the "CloseDialog" token through the
            // weak-reference messenger; whatever receives it does the actual closing.
            CloseCommand = new RelayCommand(() => WeakReferenceMessenger.Default.Send(new NotificationMessage(""), "CloseDialog"));

            _dataService = dataService;
            _unitSystemService = unitSystemService;
            var differences = projectContextProvider.ProjectContext.GetHiddenDifferences(_dataService.DifferencesDetailsMode);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<FlowDocument xmlns='http://schemas.microsoft.com/netfx/2007/xaml/presentation'>");
            sb.AppendLine(string.Format("<Paragraph Margin='0' FontSize='16' FontWeight='Bold'>{0}</Paragraph>", Ixnemex.Best.Common.Properties.Resources.WarningParameterDifferencesList));

            // The optional 85-wide column sits second, right after the 450-wide name column, so
            // the table has six columns with identifiers shown and five without. The header and
            // data rows must add their matching cell at that same position.
            string parameterId = ShowParameterInfo ? "<TableColumn Width='85'/>" : "";

            sb.AppendLine(String.Format("<Section FontSize='12'><Table Padding='10'><Table.Columns><TableColumn Width='450'/>{0}<TableColumn Width='200'/><TableColumn Width='100'/><TableColumn Width='120'/><TableColumn Width='100'/></Table.Columns>", parameterId));
            sb.AppendLine("<TableRowGroup>"); // HEADER
            sb.AppendLine("<TableRow>");
            sb.AppendLine(String.Format("<TableCell><Paragraph FontWeight='Bold'>{0}</Paragraph></TableCell>", Ixnemex.Best.Common.Properties.Resources.HeaderParameterString));

            if (ShowParameterInfo)
            {
                sb.AppendLine(String.Format("<TableCell><Paragraph FontWeight='Bold'>{0}</Paragraph></TableCell>", Ixnemex.Best.Common.Properties.Resources.HeaderParameterString));
            }

            sb.AppendLine(String.Format("<TableCell><Paragraph FontWeight='Bold'>{0}</Paragraph></TableCell>", Ixnemex.Best.Common.Properties.Resources.HeaderUnitString));
            sb.AppendLine(String.Format("<TableCell><Paragraph FontWeight='Bold'>{0}</Paragraph></TableCell>", Ixnemex.Best.Common.Properties.Resources.HeaderDefaultValueString));
            sb.AppendLine(String.Format("<TableCell><Paragraph FontWeight='Bold'>{0}</Paragraph></TableCell>", Ixnemex.Best.Common.Properties.Resources.HeaderActualValueString));
            sb.AppendLine(String.Format("<TableCell><Paragraph FontWeight='Bold'>{0}</Paragraph></TableCell>", Ixnemex.Best.Common.Properties.Resources.HeaderUserValueString));
            sb.AppendLine("</TableRow>"); // END OF HEADER

            // A new converter is made for each difference because each parameter carries its own
            // unit. The unit system and pressure relation are read from the service as the
            // document is built.
            foreach (var diff in differences)
            {
                var converter = new ParameterValueConverter(diff.Unit, _unitSystemService.UnitSystem, _unitSystemService.PressureRelation);
                sb.AppendLine("<TableRow>");
                // Names and identifiers are escaped because they are placed straight into XAML
                // markup; an unescaped name such as "A<B" would make the document unparsable.
                var name = System.Security.SecurityElement.Escape(diff.Name);
                var id = System.Security.SecurityElement.Escape(diff.Id);

                sb.Append($"<TableCell><Paragraph FontSize='11'>{name}</Paragraph></TableCell>");

                if (ShowParameterInfo)
                {
                    sb.Append($"<TableCell><Paragraph FontSize='11'>{id}</Paragraph></TableCell>");
                }

                sb.Append($"<TableCell><Paragraph FontSize='11'>{converter.Unit}</Paragraph></TableCell>");

                var defaultValueText = CreateFormattedValueString(converter, diff, ParameterFormattingExtension.ValueEntry.Default);
                // A value is bold only when it differs from the actual value and the parameter
                // neither ignores property differences nor is read-only. For example,
                // IsDefaultValueNotActual true with ReadOnly true gives Normal.
                var defaultValueFontWeight = diff.IsDefaultValueNotActual && !diff.IgnorePropertyDiffs && !diff.ReadOnly ? "Bold" : "Normal";
                sb.Append($"<TableCell><Paragraph FontSize='11' FontWeight='{defaultValueFontWeight}'>{defaultValueText}</Paragraph></TableCell>");

                var actualValueText = CreateFormattedValueString(converter, diff, ParameterFormattingExtension.ValueEntry.Actual);
                sb.Append($"<TableCell><Paragraph FontSize='11'>{actualValueText}</Paragraph></TableCell>");

                var userValueText = CreateFormattedValueString(converter, diff, ParameterFormattingExtension.ValueEntry.User);
                var userValueFontWeight = diff.IsUserValueNotActual && !diff.IgnorePropertyDiffs && !diff.ReadOnly ? "Bold" : "Normal";
                sb.Append($"<TableCell><Paragraph FontSize='11' FontWeight='{userValueFontWeight}'>{userValueText}</Paragraph></TableCell>");

                sb.AppendLine("</TableRow>");
            }

            sb.AppendLine("</TableRowGroup>"); // END OF TABLE
            sb.AppendLine("</Table></Section>");
            sb.AppendLine("</FlowDocument>");
            // The change notification is raised only once the whole string is complete.
            Document = sb.ToString();
        }

        public string Document
        {
            get => _document;
            private set
            {
                // A notification is raised only on a real change, so assigning the same string
                // again raises nothing.
                if (value != _document)
                {
                    _document = value;
                    RaisePropertyChanged(nameof(Document));
                }
            }
        }

        /// <summary>
        /// Converts the default, actual or user value into display text in the parameter's unit,
        /// then escapes it so it can be inserted into the markup.
        /// </summary>
        private static string CreateFormattedValueString(ParameterValueConverter converter, Parameter parameter, ParameterFormattingExtension.ValueEntry entry)
        {
            return System.Security.SecurityElement.Escape(converter.Convert(parameter, entry));
        }

        public RelayCommand CloseCommand { get; private set; }
    }
}
