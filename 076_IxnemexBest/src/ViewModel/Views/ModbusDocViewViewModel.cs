/*
 * Collects Modbus register descriptions for the current project into four section collections
 * (overview, monitoring, configuration, alarms) and shows them with localized column headers. It
 * exports them either as a PDF rendered from an embedded RDLC report or as a CSV file.
 * LoadModbusRegisterAsync fills one section from the data service's views. ViewParameters then
 * yields the non-empty sections in a fixed order, and both export paths read from it. A culture
 * change reloads the section documents and re-raises the header properties, while gray-out changes
 * are forwarded as "doreload" messages. Export, Subscribe and Unsubscribe tie the instance to the
 * export service.
 */
using CsvHelper;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Core.Models;
using Ixnemex.Documentation;
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using IViewService = Ixnemex.Best.Common.IViewService;

namespace Ixnemex.Best.ViewModel.Views
{
    /// <summary>
    /// Modbus Document View ViewModel
    /// </summary>
    public partial class ModbusDocViewViewModel : CommunicationViewModel, IExportNotify
    {
        private bool _showModbusDoc;
        private readonly IExtensionManager _extensionManager;
        private IModbusExtensionPoint _modbusExtensionPoint;
        private readonly ILanguageService _languageService;
        private readonly IExportService _exportService;
        /// <summary>
        /// Holds the documents for the Modbus section in the current UI language. The culture
        /// handler replaces it and falls back to an empty list when no documentation extension
        /// point exists.
        /// </summary>
        private List<SectionDocumentInfo> _documents;
        /// <summary>
        /// The culture handler returns early while this is null, and LoadModbusRegisterAsync
        /// dereferences it for register lookups, so it must be set before either can do useful
        /// work.
        /// </summary>
        private IProjectContext? _projectContext;
        private ObservableCollection<RegisterViewModel> _configurationParameters;
        private ObservableCollection<RegisterViewModel> _overviewParameters;
        private ObservableCollection<RegisterViewModel> _monitoringParameters;
        private ObservableCollection<RegisterViewModel> _alarmsParameters;
        private bool _hasAlarmsParameters;
        private bool _hasOverviewParameters;
        private bool _hasMonitoringParameters;
        private bool _hasConfigurationParameters;
        private bool _hasCustomConfigurationContent;
        private byte[] _customConfigurationContent;
        /// <summary>
        /// Reused data source list for the RDLC report. It is cleared at the start of each export
        /// and refilled with one register per distinct Modbus address, so it reflects the most
        /// recent export.
        /// </summary>
        private readonly List<RegisterViewModel> _registerViewModels = new List<RegisterViewModel>();

        /// <summary>
        /// Initializes a new instance of the ModbusDocViewViewModel class.
        /// </summary>
        public ModbusDocViewViewModel(IDataService dataService, IViewService viewService, IExtensionManager extensionManager, ILanguageService languageService, IExportService exportService) : base(dataService)
        {
            // The data, view, extension and language services are mandatory. The export service is
            // stored unchecked, so Subscribe and Unsubscribe depend on it being non-null.
            if (dataService == null)
            {
                throw new ArgumentNullException(nameof(dataService));
            }

            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            if (extensionManager == null)
            {
                throw new ArgumentNullException(nameof(extensionManager));
            }

            _extensionManager = extensionManager;
            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _languageService = languageService;
            // Culture changes refresh the localized headers and the documentation list through
            // LanguageServiceOnCultureChanged.
            _languageService.CultureChanged += LanguageServiceOnCultureChanged;

            _exportService = exportService;

            // The four section collections are created before the event hooks below, so they exist
            // before any hooked handler can run.
            ConfigurationParameters = new ObservableCollection<RegisterViewModel>();
            OverviewParameters = new ObservableCollection<RegisterViewModel>();
            MonitoringParameters = new ObservableCollection<RegisterViewModel>();
            AlarmsParameters = new ObservableCollection<RegisterViewModel>();

            dataService.DataChanged += DataService_DataChanged;
            viewService.GrayOutChanged += ViewService_GrayOutChanged;
        }

        /// <summary>
        /// Gets ConfigurationParameters
        /// </summary>
        public ObservableCollection<RegisterViewModel> ConfigurationParameters
        {
            get
            {
                return _configurationParameters;
            }

            set
            {
                // The section collection setters raise no change notification, so replacing a
                // collection after binding does not update the UI. LoadModbusRegisterAsync clears
                // and refills the existing instance instead.
                _configurationParameters = value;
            }
        }

        /// <summary>
        /// Gets OverviewParameters
        /// </summary>
        public ObservableCollection<RegisterViewModel> OverviewParameters
        {
            get
            {
                return _overviewParameters;
            }

            set
            {
                _overviewParameters = value;
            }
        }

        /// <summary>
        /// Gets MonitoringParameters
        /// </summary>
        public ObservableCollection<RegisterViewModel> MonitoringParameters
        {
            get
            {
                return _monitoringParameters;
            }

            set
            {
                _monitoringParameters = value;
            }
        }

        /// <summary>
        /// Gets AlarmsParameters
        /// </summary>
        public ObservableCollection<RegisterViewModel> AlarmsParameters
        {
            get
            {
                return _alarmsParameters;
            }

            set
            {
                _alarmsParameters = value;
            }
        }

        /// <summary>
        /// Gets ViewParameters
        /// </summary>
        public IEnumerable<ObservableCollection<RegisterViewModel>> ViewParameters
        {
            get
            {
                // A new list is built on every read, in the fixed order overview, monitoring,
                // configuration, alarms, and null or empty sections are left out. Example: with
                // only monitoring and alarms filled, two collections are returned, monitoring
                // first. This order decides which section keeps an address when the PDF export
                // drops duplicates.
                var parameters = new List<ObservableCollection<RegisterViewModel>>();

                if (OverviewParameters?.Count() > 0)
                {
                    parameters.Add(OverviewParameters);
                }

                if (MonitoringParameters?.Count() > 0)
                {
                    parameters.Add(MonitoringParameters);
                }

                if (ConfigurationParameters?.Count() > 0)
                {
                    parameters.Add(ConfigurationParameters);
                }

                if (AlarmsParameters?.Count() > 0)
                {
                    parameters.Add(AlarmsParameters);
                }

                return parameters;
            }
        }

        /// <summary>
        /// Gets HasAlarmsParameters
        /// </summary>
        public bool HasAlarmsParameters
        {
            get
            {
                return _hasAlarmsParameters;
            }

            set
            {
                _hasAlarmsParameters = value;
            }
        }

        /// <summary>
        /// Gets HasOverviewParameters
        /// </summary>
        public bool HasOverviewParameters
        {
            get
            {
                return _hasOverviewParameters;
            }

            set
            {
                _hasOverviewParameters = value;
            }
        }

        /// <summary>
        /// Gets HasMonitoringParameters
        /// </summary>
        public bool HasMonitoringParameters
        {
            get
            {
                return _hasMonitoringParameters;
            }

            set
            {
                _hasMonitoringParameters = value;
            }
        }

        /// <summary>
        /// Gets HasConfigurationParameters
        /// </summary>
        public bool HasConfigurationParameters
        {
            get
            {
                return _hasConfigurationParameters;
            }

            set
            {
                _hasConfigurationParameters = value;
            }
        }

        /// <summary>
        /// Gets HasCustomConfigurationContent
        /// </summary>
        public bool HasCustomConfigurationContent
        {
            get
            {
                return _hasCustomConfigurationContent;
            }

            set
            {
                _hasCustomConfigurationContent = value;
                // Unlike the other Has flags, this setter notifies bindings of each change.
                RaisePropertyChanged(nameof(HasCustomConfigurationContent));
            }
        }

        /// <summary>
        /// Gets CustomConfigurationContent
        /// </summary>
        public byte[] CustomConfigurationContent
        {
            get
            {
                return _customConfigurationContent;
            }

            set
            {
                _customConfigurationContent = value;
            }
        }

        /// <summary>
        /// Gets HeaderActualValue
        /// </summary>
        public string HeaderActualValue
        {
            // Header strings are read from resources on every get. They return the new language as
            // soon as bindings re-read them, which LanguageServiceOnCultureChanged triggers.
            get { return Properties.Resources.HeaderActualValueString; }
        }

        /// <summary>
        /// Gets HeaderParameter
        /// </summary>
        public string HeaderParameter
        {
            get { return Properties.Resources.HeaderParameterString; }
        }

        /// <summary>
        /// Gets HeaderUnit
        /// </summary>
        public string HeaderUnit
        {
            get { return Properties.Resources.HeaderUnitString; }
        }

        /// <summary>
        /// Gets HeaderDataType
        /// </summary>
        public string HeaderDataType
        {
            get { return Properties.Resources.HeaderDataTypeString; }
        }

        /// <summary>
        /// Gets HeaderScaling
        /// </summary>
        public string HeaderScaling
        {
            get { return Properties.Resources.HeaderScalingString; }
        }

        /// <summary>
        /// Gets HeaderAddress
        /// </summary>
        public string HeaderAddress
        {
            get { return Properties.Resources.HeaderAddressString; }
        }

        /// <summary>
        /// Gets HeaderRegisterCount
        /// </summary>
        public string HeaderRegisterCount
        {
            get { return Properties.Resources.HeaderRegisterCountString; }
        }

        /// <summary>
        /// Gets ModbusValue
        /// </summary>
        public string ModbusValue
        {
            get { return Properties.Resources.ModbusValue; }
        }

        /// <summary>
        /// Gets HeaderHelp
        /// </summary>
        public string HeaderHelp
        {
            get { return Properties.Resources.TitleHelpString; }
        }

        /// <summary>
        /// Gets HeaderValue
        /// </summary>
        public string HeaderValue
        {
            get { return Properties.Resources.HeaderValueString; }
        }

        private void ViewService_GrayOutChanged(object? sender, GrayOutEventArgs e)
        {
            // Passes the gray-out visibility through unchanged on the "doreload" token: true when
            // the overlay becomes visible, false when it is hidden.
            if (e.GrayOutVisible)
            {
                Messenger.Send(new GenericMessage<bool>(true), "doreload");
            }
            else
            {
                Messenger.Send(new GenericMessage<bool>(false), "doreload");
            }
        }

        private string GetDefaultFileName()
        {
            // Builds the suggested export name as "<product> v<version> <identifier> <title>",
            // where the identifier is the reversed choice chain from GetIdentifier. With an empty
            // chain, two spaces separate the version and the title.
            string identifier = this.GetIdentifier();

            var info = App.ApplicationVersion;

            var productName = App.ApplicationName;

            var title = Properties.Resources.ModbusDocModbusData;

            return $"{productName} v{info} {identifier} {title}";
        }

        private string GetHeader(ObservableCollection<RegisterViewModel> parameter)
        {
            // Sections are matched by reference against the four current collections, so any other
            // collection, even one with equal contents, yields "???".
            if (parameter == OverviewParameters)
            {
                return Properties.Resources.HeaderOverviewString;
            }

            if (parameter == MonitoringParameters)
            {
                return Properties.Resources.HeaderMonitoringString;
            }

            if (parameter == ConfigurationParameters)
            {
                return Properties.Resources.HeaderConfigurationString;
            }

            if (parameter == AlarmsParameters)
            {
                return Properties.Resources.HeaderAlarmsString;
            }

            return "???";
        }

        private void WritePdfAsBytes(LocalReport report, string fileName)
        {
            // Renders the loaded report to PDF bytes and writes them to fileName, replacing an
            // existing file via File.Create. A rendering or I/O failure is shown in an error
            // message box titled with the Modbus data caption instead of propagating.
            var mimeType = "Application/pdf";

            try
            {
                Warning[] warnings;
                string[] streamids;
                string renderedMimeType;
                string encoding;
                string filenameExtension;
                // Null device info uses the renderer defaults. The out values are required by the
                // Render signature but are not used afterwards.
                byte[] bytes = report.Render("PDF", null, out renderedMimeType, out encoding, out filenameExtension, out streamids, out warnings);
                using (FileStream fs = File.Create(fileName))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.ModbusDocModbusData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void WriteCsvFile(string fileName, List<ReportParameter> parameters)
        {
            var useSpaceAsSeparator = false;
            // The file is written as UTF-8 and overwritten, since append is false. Exceptions here
            // are not caught in this method and reach the caller of ExportModbusData.
            using var writer = new StreamWriter(fileName, false, Encoding.UTF8);
            using var csv = new CsvWriter(writer, new CultureInfo("en-US"), useSpaceAsSeparator);
            // Toggle lists inside one cell are joined with ';' when the delimiter is a comma and
            // with '.' otherwise. The en-US culture normally gives a comma delimiter, so ';' is
            // the usual case.
            char digitsSeparator = csv.Configuration.Delimiter == "," ? ';' : '.';

            // The header row has eight columns. A data row only gets the eighth (value) column
            // when its register has a toggle list.
            csv.WriteField(HeaderParameter);
            csv.WriteField(HeaderUnit);
            csv.WriteField(HeaderDataType);
            csv.WriteField(HeaderScaling);
            csv.WriteField(HeaderAddress);
            csv.WriteField(HeaderRegisterCount);
            csv.WriteField(HeaderHelp);
            csv.WriteField(HeaderValue);
            csv.NextRecord();

            // Rows come straight from ViewParameters, so a register present in several sections is
            // written once per section. The PDF data source, by contrast, keeps one entry per
            // address.
            foreach (var parameter in ViewParameters)
            {
                var header = this.GetHeader(parameter);
                foreach (var value in parameter)
                {
                    csv.WriteField(value.Name);
                    csv.WriteField(value.Unit);
                    csv.WriteField(value.DataType);
                    csv.WriteField(value.ModbusScaling.ToString());
                    csv.WriteField(value.ModbusAddress);
                    csv.WriteField(value.ModbusRegisterCount);
                    csv.WriteField(value.HelpText ?? string.Empty);

                    // Each toggle contributes "value=name" followed by the separator, but only
                    // when both its value and name are non-empty.
                    if (value.Toggles != null)
                    {
                        var descriptions = string.Empty;
                        foreach (var item in value.Toggles)
                        {
                            if (!string.IsNullOrEmpty(item.Value))
                            {
                                if (!string.IsNullOrEmpty(item.Name))
                                {
                                    descriptions += $"{item.Value}={item.Name}{digitsSeparator}";
                                }
                            }
                        }

                        // remove last digitsSeparator
                        descriptions = descriptions.TrimEnd(' ');
                        // Example: toggles 0/Off and 1/On give "0=Off;1=On;", and trimming yields
                        // "0=Off;1=On". With no usable toggles, the field is an empty string.
                        descriptions = descriptions.TrimEnd(digitsSeparator);
                        csv.WriteField(descriptions);
                    }

                    csv.NextRecord();
                }
            }
        }

        public string GetIdentifier()
        {
            // Each choice's name is placed in front of the text built so far, so a chain A, B, C
            // produces "C B A". With no project context or an empty chain, the result is an empty
            // string.
            var choiceChain = ProjectManager.ProjectContext?.ChoiceChain ?? Enumerable.Empty<Choice<SetupItemDescription, Guid>>();
            var result = string.Empty;
            if (choiceChain != null)
            {
                foreach (var item in choiceChain)
                {
                    result = result == string.Empty ? item.Item.Name : item.Item.Name + " " + result;
                }
            }

            return result;
        }

        public void ExportModbusData()
        {
            // The dialog filter has two entries, PDF first and CSV second. FilterIndex is
            // one-based, so index 1 later selects the PDF path and any other index the CSV path.
            var pdfFilter = string.Format(Properties.Resources.DocExportPdf, Properties.Resources.ModbusDocModbusData);
            var csvFilter = string.Format(Properties.Resources.DocExportCsv, Properties.Resources.ModbusDocModbusData);

            var saveDlg = new SaveFileDialog
            {
                Title = Properties.Resources.ModbusDocModbusData,
                Filter = pdfFilter + "|*.pdf|" + csvFilter + "|*.csv",
                FileName = GetDefaultFileName(),
                FilterIndex = 1,
                CheckPathExists = true,
                OverwritePrompt = true,
            };

            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                // These names are matched against the parameters declared in the embedded
                // ModBusData report definition, and SetParameters sends the whole list at once.
                var parameters = new List<ReportParameter>();

                string value = Properties.Resources.ModbusDocModbusData;
                parameters.Add(new ReportParameter("ReportTitle", value));

                // The print date uses the current culture's default DateTime format.
                value = DateTime.Now.ToString();
                parameters.Add(new ReportParameter("PrintDate", value));

                string identifier = this.GetIdentifier();
                var info = App.ApplicationVersion;
                var productName = App.ApplicationName;
                value = $"{productName} (v{info})    {identifier}";
                parameters.Add(new ReportParameter("Copyright", value));

                parameters.Add(new ReportParameter("HeaderParameter", HeaderParameter));
                parameters.Add(new ReportParameter("HeaderUnit", HeaderUnit));
                parameters.Add(new ReportParameter("HeaderDataType", HeaderDataType));
                parameters.Add(new ReportParameter("HeaderScaling", HeaderScaling));
                parameters.Add(new ReportParameter("HeaderAddress", HeaderAddress));
                parameters.Add(new ReportParameter("HeaderRegisterCount", HeaderRegisterCount));
                parameters.Add(new ReportParameter("HeaderHelp", HeaderHelp));
                parameters.Add(new ReportParameter("HeaderValue", HeaderValue));

                // Tracks Modbus addresses already taken so the report lists each address once, and
                // the first section in ViewParameters order keeps it. Example: a register at the
                // same address in overview and configuration appears only with the overview entry.
                var addresses = new HashSet<string>();
                using (var report = new LocalReport())
                using (var reportDefinitionStream = this.GetType().Assembly.GetManifestResourceStream("Ixnemex.Best.Templates.ModBusData.rdlc"))
                {
                    // The report definition is read from the embedded resource under the given
                    // manifest name. The stream and the report are disposed once rendering ends.
                    report.LoadReportDefinition(reportDefinitionStream);

                    this._registerViewModels.Clear();
                    foreach (var validParameters in this.ViewParameters)
                    {
                        foreach (var parameter in validParameters)
                        {
                            if (!addresses.Contains(parameter.ModbusAddress))
                            {
                                this._registerViewModels.Add(parameter);
                                addresses.Add(parameter.ModbusAddress);
                            }
                        }
                    }

                    // The data source named "Datasource" hands the deduplicated RegisterViewModel
                    // list to the report. The CSV path does not use this list.
                    report.DataSources.Add(new ReportDataSource("Datasource", this._registerViewModels));
                    report.SetParameters(parameters);
                    // If the report is not ready for rendering, nothing is written and no message
                    // is shown.
                    if (report.IsReadyForRendering)
                    {
                        if (saveDlg.FilterIndex == 1)
                        {
                            WritePdfAsBytes(report, saveDlg.FileName);
                        }
                        else
                        {
                            WriteCsvFile(saveDlg.FileName, parameters);
                        }
                    }
                }
            }
        }

        public void Export()
        {
            // Forwards to ExportModbusData, so it opens a modal save dialog and blocks until the
            // user answers it.
            ExportModbusData();
        }

        public void Subscribe()
        {
            // Registers this instance with the export service, and Unsubscribe removes it. Both
            // require the export service given to the constructor to be non-null.
            _exportService.Subscribe(this);
        }

        public void Unsubscribe()
        {
            _exportService.Unsubscribe(this);
        }

        private void LanguageServiceOnCultureChanged(object? sender, LanguageChangedEventArgs e)
        {
            // Without a project context there is no extension GUID to look documentation up by, so
            // nothing is reloaded or re-raised.
            if (_projectContext == null)
            {
                return;
            }

            // Documentation is requested for the Modbus section using the new UI culture's
            // two-letter language code, such as "de" for German. A missing documentation extension
            // point makes the whole chain null and yields an empty list.
            _documents = _extensionManager.GetDocumentationExtensionPoint(this._projectContext.ExtensionGuid)?.GetDocumentation().GetDocuments(DocumentationSection.Modbus, e.UiCulture.TwoLetterISOLanguageName).ToList() ?? new List<SectionDocumentInfo>();

            // Raising these names makes bindings re-read the resource-backed headers and the new
            // document list.
            RaisePropertyChanged(nameof(HeaderParameter));
            RaisePropertyChanged(nameof(HeaderUnit));
            RaisePropertyChanged(nameof(HeaderDataType));
            RaisePropertyChanged(nameof(HeaderScaling));
            RaisePropertyChanged(nameof(HeaderAddress));
            RaisePropertyChanged(nameof(HeaderRegisterCount));
            RaisePropertyChanged(nameof(HeaderHelp));
            RaisePropertyChanged(nameof(HeaderValue));
            RaisePropertyChanged(nameof(ModbusValue));
            RaisePropertyChanged(nameof(ModbusDocuments));
        }

        private Task<IEnumerable<(string Name, byte[] Content)>> GetModbusDocumentsAsync(string language)
        {
            // If there is no Modbus extension point, or it returns no task, a completed task with
            // an empty sequence is returned, so awaiting callers never receive null.
            var result = _modbusExtensionPoint?.LoadModbusDocumentationAsync(language);
            result ??= Task.FromResult(Enumerable.Empty<(string, byte[])>());

            return result;
        }

        /// <summary>
        /// Gets ShowModbusDoc
        /// </summary>
        public bool ShowModbusDoc
        {
            get
            {
                // False when no Modbus extension point is set; otherwise the extension point
                // decides.
                return _modbusExtensionPoint?.GetHasModbusCommunication() ?? false;
            }
        }

        /// <summary>
        /// Loads the Modbus registers of the given views
        /// </summary>
        private ViewViewModel? LoadModbusRegisterAsync(ViewViewModel? viewViewModel, ObservableCollection<RegisterViewModel> registerParameters, List<ViewId> views, IEnumerable<Parameter> parameters)
        {
            // Clears the target section, then walks each view id in order and copies every group
            // of the view into a RegisterGroupViewModel. Only parameters that pass the filters
            // below become RegisterViewModel entries. Groups with no surviving register are
            // dropped, and the rest are flattened into registerParameters in group order.
            registerParameters.Clear();

            foreach (var viewId in views)
            {
                // Add data for found groups
                viewViewModel = DataService.GetViewViewModel(viewId);
                // The incoming viewViewModel is overwritten for each id. The method therefore
                // returns the view model of the last id, null if that id has no view, or the
                // argument itself when views is empty.
                if (viewViewModel != null)
                {
                    var modbusGroups = new List<RegisterGroupViewModel>();
                    foreach (var group in viewViewModel.Groups)
                    {
                        var regGroup = new RegisterGroupViewModel(group);
                        var regsVms = new List<RegisterViewModel>();

                        // Mapped parameters are skipped. A parameter is kept when its user level
                        // does not exceed the application user level, or when its id starts with
                        // "K.info.id", whatever its level.
                        foreach (var par in group.Parameters.Where(d => d.IsMappedParameter == false))
                        {
                            if (par.UserLevel <= App.UserLevel || par.Id.StartsWith("K.info.id"))
                            {
                                // handle possible incorrect projects
                                var regsFound = _projectContext.GetRegistersWithActualValueMappingToParameter(_projectContext!.CurrentProject!.Parameters.First(d => d.Id == par.Id)).ToList();
                                // The lookup above uses First, which throws if no project
                                // parameter has the same id. A parameter mapping to zero or to
                                // several registers is skipped.
                                if (regsFound.Count() == 1)
                                {
                                    var reg = regsFound.First();

                                    if (reg.ModbusItems.Any())
                                    {
                                        // Only registers with a non-default address and a holding
                                        // or input register type are documented. For example, a
                                        // coil, or a register whose address is left at its
                                        // default, is excluded.
                                        if ((reg.Address != default)
                                            && (reg.AddressType == AddressType.HoldingRegister
                                                || reg.AddressType == AddressType.InputRegister))
                                        {
                                            // The unit comes from the first entry of parameters
                                            // whose id ends with the register id. Without a match
                                            // or a unit name, an empty string is used.
                                            var unitParam = parameters.FirstOrDefault(d => d.Id.EndsWith(reg.Id));
                                            regsVms.Add(new RegisterViewModel(reg, regGroup, par, unitParam?.Unit?.Name ?? string.Empty));
                                        }
                                    }
                                }
                            }
                        }

                        if (regsVms.Count > 0)
                        {
                            modbusGroups.Add(regGroup);
                            // The group's Parameters is replaced by the filtered registers, so
                            // each kept group holds only documented registers.
                            regGroup.Parameters = regsVms.ToArray();
                        }
                    }

                    foreach (var group in modbusGroups)
                    {
                        foreach (var registerVm in group.Parameters)
                        {
                            registerParameters.Add(registerVm);
                        }
                    }
                }
            }

            return viewViewModel;
        }

        /// <summary>
        /// Gets Documents
        /// </summary>
        public List<SectionDocumentInfo>? ModbusDocuments
        {
            // Returns whatever LanguageServiceOnCultureChanged last stored, and may be null before
            // that handler has produced a list.
            get { return _documents; }
        }
    }
}
