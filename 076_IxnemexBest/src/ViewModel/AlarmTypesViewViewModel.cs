/*
 * Presents the alarm types of the current project as a sorted, filtered list and writes them to a
 * CSV file the user picks. Each DataChanged event from the data service reloads the raw alarm type
 * view models, re-announces the index column width and rebuilds the AlarmTypes collection, whose
 * changes in turn update HasMultipleAlarmTypeGroups. The IndexColumnWidth getter also decides
 * whether the export gets an index column, so the CSV layout depends on that getter having run. A
 * culture change re-announces every header so bindings fetch the text again, and refreshes the
 * reset type help text.
 */
using CsvHelper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Properties;

namespace Ixnemex.Best.ViewModel
{
    public class AlarmTypesViewViewModel : CommunicationViewModel, IExportNotify
    {
        private bool hasMultipleAlarmTypeGroups;
        /// <summary>
        /// Unfiltered alarm type view models last fetched from the data service; null until the
        /// first DataChanged event, and the source for both the visible list and the index column
        /// decision.
        /// </summary>
        private IEnumerable<AlarmTypeViewModel> alarmTypeViewModels;
        private readonly IExtensionManager extensionManager;
        private IExportService exportService;
        private readonly ILanguageService languageService;
        private readonly IViewService viewService;
        /// <summary>
        /// Set only by the IndexColumnWidth getter and read by CreateCsvAlarmTypes, so an export
        /// uses whatever the latest evaluation of that getter decided.
        /// </summary>
        private bool generateIndex;
        /// <summary>
        /// Recomputed at the start of every export; true when at least one listed alarm type has a
        /// non-empty reset type description, which adds the reset type column.
        /// </summary>
        private bool hasAlarmReset;
        private string resetTypesHelpText;
        private bool resetTypeToolTipVisible;
        private readonly ObservableCollection<AlarmTypeViewModel> alarmTypes = new ObservableCollection<AlarmTypeViewModel>();

        /// <summary>
        /// The base constructor has already run its own refresh, so ProjectContext is set here, but
        /// alarmTypeViewModels stays null and the list empty until the data service next raises
        /// DataChanged. With a standard event the base handler, subscribed first, updates
        /// ProjectContext before this class's handler runs.
        /// </summary>
        public AlarmTypesViewViewModel(
            IDataService dataService,
            IExportService exportService,
            ILanguageService languageService,
            IExtensionManager extensionManager,
            IViewService viewService)
            : base(dataService)
        {
            this.languageService = languageService ?? throw new ArgumentNullException("languageService");
            this.extensionManager = extensionManager ?? throw new ArgumentNullException("extensionManager");
            this.viewService = viewService ?? throw new ArgumentNullException("viewService");

            DataService.DataChanged += DataChanged;
            AlarmTypes.CollectionChanged += OnAlarmTypesCollectionChanged;

            this.exportService = exportService;
            this.languageService.CultureChanged += OnSystemCultureChanged;
        }

        public ObservableCollection<AlarmTypeViewModel> AlarmTypes => alarmTypes;

        public string HeaderSeverities => Resources.HeaderIdSeverities;

        public string HeaderId => Resources.HeaderIdString;

        public string HeaderDescription => Resources.HeaderDescriptionString;

        public string HeaderAlarmResetType => Resources.HeaderAlarmResetType;

        public string HeaderHelp => Resources.TitleHelpString;

        public string HeaderIndexString => Resources.HeaderIndexString;

        public bool HasMultipleAlarmTypeGroups
        {
            get
            {
                return hasMultipleAlarmTypeGroups;
            }

            set
            {
                // Raises the notification only when the value really changes; the value is driven
                // by OnAlarmTypesCollectionChanged.
                if (value != hasMultipleAlarmTypeGroups)
                {
                    hasMultipleAlarmTypeGroups = value;
                    RaisePropertyChanged(() => HasMultipleAlarmTypeGroups);
                }
            }
        }

        public int IndexColumnWidth
        {
            get
            {
                // Uses the same order as PopulateAlarmTypeList: each Id is left-padded with spaces
                // to 10 characters so ids of different length are compared right-aligned, while
                // ids of 10 or more characters are compared unchanged.
                var alarmTypeViewModelsSorted = alarmTypeViewModels?.OrderBy(d => d.Id.PadLeft(10), StringComparer.CurrentCulture).ToList();

                if (alarmTypeViewModelsSorted != null)
                {
                    // The last alarm type examined decides. The loop stops at the first one whose
                    // DeviceErrorCode exceeds 1523 and whose Id differs from that code's text, and
                    // every other item resets the flag to false. For example code 1600 with Id
                    // "A7" gives true and width 50, while code 1600 with Id "1600", or code 12,
                    // gives false. An empty list leaves the previous flag value untouched.
                    foreach (var at in alarmTypeViewModelsSorted)
                    {
                        if (at.DeviceErrorCode > 1523)
                        {
                            if (at.Id != at.DeviceErrorCode.ToString())
                            {
                                generateIndex = true;
                                break;
                            }
                            else
                            {
                                generateIndex = false;
                            }
                        }
                        else
                        {
                            generateIndex = false;
                        }
                    }
                }
                else
                {
                    generateIndex = true;
                }

                // 50 shows the index column and 0 collapses it; with no data loaded yet the column
                // is shown.
                return generateIndex == true ? 50 : 0;
            }
        }

        public string ResetTypesHelpText
        {
            get
            {
                return resetTypesHelpText;
            }

            set
            {
                resetTypesHelpText = value;
                RaisePropertyChanged(nameof(ResetTypesHelpText));
            }
        }

        public bool ResetTypeToolTipVisible
        {
            get
            {
                return resetTypeToolTipVisible;
            }

            set
            {
                resetTypeToolTipVisible = value;
                RaisePropertyChanged(nameof(ResetTypeToolTipVisible));
            }
        }

        private void CreateCsvAlarmTypes(string fileName)
        {
            // Only the filtered, sorted AlarmTypes collection is exported, not the raw
            // alarmTypeViewModels.
            hasAlarmReset = AlarmTypes.Where(d => d.ResetTypeDescription.Length > 0).Any();

            using (var streamWriter = new StreamWriter(fileName, append: false, Encoding.UTF8))
            using (CsvWriter csvWriter = new CsvWriter(streamWriter, new CultureInfo("en-US"), leaveOpen: false))
            {
                // Header cells are written under the same conditions as the data cells below, so
                // the index and reset type columns appear in the header and in every row, or in
                // none of them.
                if (generateIndex)
                {
                    csvWriter.WriteField(HeaderIndexString);
                }

                csvWriter.WriteField(HeaderId);
                csvWriter.WriteField(HeaderSeverities);
                csvWriter.WriteField(HeaderDescription);

                if (hasAlarmReset)
                {
                    csvWriter.WriteField(HeaderAlarmResetType);
                }

                csvWriter.WriteField(HeaderHelp);

                csvWriter.NextRecord();

                foreach (var alarmType in AlarmTypes)
                {
                    if (generateIndex)
                    {
                        csvWriter.WriteField(alarmType.DeviceErrorCode);
                    }

                    // Ids containing a dot get a leading apostrophe and are written unquoted, so
                    // "1.2" is stored as '1.2; other ids go through normal CSV quoting.
                    if (alarmType.Id.Contains("."))
                    {
                        csvWriter.WriteField("'" + alarmType.Id, false);
                    }
                    else
                    {
                        csvWriter.WriteField(alarmType.Id);
                    }

                    // All severity statuses share one cell: statuses A and B become "A; B", and an
                    // empty severity list gives an empty cell.
                    csvWriter.WriteField(string.Join("; ", alarmType.AlarmSeverities.Select(d => d.Status)));

                    csvWriter.WriteField(alarmType.Description);

                    if (hasAlarmReset)
                    {
                        csvWriter.WriteField(alarmType.ResetTypeDescription);
                    }

                    // A missing detail description is written as an empty cell so the help column
                    // is never skipped.
                    csvWriter.WriteField(alarmType.DetailDescription ?? string.Empty);
                    csvWriter.NextRecord();
                }
            }
        }

        public void ExportAlarmTypes()
        {
            // The dialog filter pairs the localized description with the *.csv pattern, and the
            // dialog asks before overwriting an existing file.
            var filterDescription = string.Format(Resources.DocExportCsv, Resources.DocumentationAlarmExport);

            var path = new SaveFileDialog
            {
                Title = Resources.DocumentationAlarmExport,
                Filter = filterDescription + "|*.csv",
                FileName = GetExportFileName(),
                FilterIndex = 1,
                CheckPathExists = true,
                OverwritePrompt = true
            };

            // Nothing is written when the user cancels the dialog.
            if (path.ShowDialog() == DialogResult.OK)
            {
                CreateCsvAlarmTypes(path.FileName);
            }
        }

        /// <summary>
        /// Builds a label from the project's choice chain by putting each later name in front, so
        /// names A, B, C give "C - B - A". With no project context or no chain the result is empty,
        /// and an empty first name makes the next name appear without a separator.
        /// </summary>
        public string GetIdentifier()
        {
            var choices = ProjectManager.ProjectContext?.ChoiceChain;
            var productConfigRef = string.Empty;

            if (choices != null)
            {
                foreach (var choice in choices)
                {
                    productConfigRef = productConfigRef == string.Empty ? choice.Item.Name : choice.Item.Name + " - " + productConfigRef;
                }
            }

            return productConfigRef;
        }

        private string GetExportFileName()
        {
            var prodCon = GetIdentifier();
            var versionNumber = App.ApplicationVersion;
            var fileName = App.ApplicationName;
            var help = Resources.HeaderAlarmTypesString;

            // Joins application name, version, identifier and the localized alarm types header
            // with underscores; an empty identifier leaves two adjacent underscores.
            return fileName + "_" + versionNumber + "_" + prodCon + "_" + help;
        }

        /// <summary>
        /// The header properties read Resources on every get, so raising their change notifications
        /// is enough for bindings to pick up the new language.
        /// </summary>
        private void OnSystemCultureChanged(object sender, LanguageChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(HeaderSeverities));
            RaisePropertyChanged(nameof(HeaderId));
            RaisePropertyChanged(nameof(HeaderDescription));
            RaisePropertyChanged(nameof(HeaderAlarmResetType));
            RaisePropertyChanged(nameof(HeaderHelp));
            RaisePropertyChanged(nameof(HeaderIndexString));
            UpdateResetTypeDescription();
        }

        /// <summary>
        /// Reloads the raw list before anything else, since both IndexColumnWidth and
        /// PopulateAlarmTypeList read it.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            alarmTypeViewModels = new List<AlarmTypeViewModel>();
            alarmTypeViewModels = DataService.GetAlarmTypeViewModels();

            // The index column width is re-announced only when the project has an alarm manager;
            // otherwise bindings keep the width computed earlier.
            if (ProjectContext?.AlarmManager != null)
            {
                RaisePropertyChanged(nameof(IndexColumnWidth));
            }

            PopulateAlarmTypeList();
            UpdateResetTypeDescription();
        }

        /// <summary>
        /// Shows reset type help only when the active project's alarm manager extension names a
        /// description key. The text comes first from the extension manager, then from the two
        /// shared resource sets, and the first non-null result wins.
        /// </summary>
        private void UpdateResetTypeDescription()
        {
            if (ProjectContext == null)
            {
                ResetTypeToolTipVisible = false;
                return;
            }

            var resetTypeDescriptionKey = extensionManager.GetAlarmManagerExtensionPoint(ProjectContext.ExtensionGuid)?.ResetTypeDescriptionKey;

            if (!string.IsNullOrEmpty(resetTypeDescriptionKey))
            {
                var helpMessage = extensionManager.GetResourceStringOrNull(resetTypeDescriptionKey, ProjectContext)
                                    ?? Ixnemex.Core.Properties.Resources.ResourceManager.GetString(resetTypeDescriptionKey)
                                    ?? Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager.GetString(resetTypeDescriptionKey);
                ResetTypesHelpText = helpMessage;
                ResetTypeToolTipVisible = true;
            }
            else
            {
                ResetTypeToolTipVisible = false;
            }
        }

        private void PopulateAlarmTypeList()
        {
            // Clear and each Add raise CollectionChanged, which keeps HasMultipleAlarmTypeGroups
            // in step with the count.
            AlarmTypes.Clear();

            if (alarmTypeViewModels != null)
            {
                foreach (var alarmType in alarmTypeViewModels.OrderBy(d => d.Id.PadLeft(10), StringComparer.CurrentCulture).ToList())
                {
                    // Entries that are not alarms or that stand for an unknown device error are
                    // left out and only written to the console.
                    if (alarmType.AlarmType.IsAlarm == false || alarmType.IsUnknownDeviceError == true)
                    {
                        Console.WriteLine("Not added " + alarmType.Description);
                    }
                    else
                    {
                        AlarmTypes.Add(alarmType);
                    }
                }
            }
        }

        public void Export()
        {
            ExportAlarmTypes();
        }

        /// <summary>
        /// Registers this instance with the export service, and Unsubscribe removes it again.
        /// Export is the IExportNotify entry point and opens the same dialog as ExportAlarmTypes.
        /// </summary>
        public void Subscribe()
        {
            exportService.Subscribe(this);
        }

        public void Unsubscribe()
        {
            exportService.Unsubscribe(this);
        }

        /// <summary>
        /// A count of 0 or 1 gives false, and 2 or more gives true.
        /// </summary>
        private void OnAlarmTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            HasMultipleAlarmTypeGroups = AlarmTypes.Count > 1;
        }
    }
}
