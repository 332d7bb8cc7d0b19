/*
 * Creates, opens and closes the application's active project, each held as a project context built
 * on a freshly created temporary directory. New projects are built from the product choices the
 * extension manager returns for a selection. Opened projects are first unpacked from a zip
 * archive, or copied from a plain XML file, into that directory and parsed into a project setup.
 * Assigning the ProjectContext property disposes the previous context and runs CloseProject, which
 * deletes its directory and raises ProjectStatusChanged. A child project is held in a separate
 * field that shadows the current context only while it initializes, and is then handed to the
 * caller without replacing the current one.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Core.Properties;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.IO;
using Ixnemex.Mapping.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using static Ixnemex.Best.Managers.ProjectManager;
using static Ixnemex.IO.ProjectInfoPart;

namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// Serves the active project context to other components; while a child project is being
    /// initialized, that child is what they are given.
    /// </summary>
    public class ProjectManager : IProjectContextProvider
    {
        /// <summary>
        /// Name of the setup part: extracted from archives, or used as the copy target for plain
        /// XML files, inside the temporary directory.
        /// </summary>
        public const string ProjectInfoFileName = "ProjectInfo.xml";
        /// <summary>
        /// Evaluates to "ProjectInfo.xml.md5".
        /// </summary>
        public const string ProjectInfoHashFileName = ProjectInfoFileName + ".md5";
        /// <summary>
        /// Name of the property registry part; when it exists in the temporary directory after
        /// extraction, OpenProjectAsync loads it into the context's Properties.
        /// </summary>
        public const string ProjectPropertyRegistryFilename = "PropertyRegistry.xml";

        /// <summary>
        /// Result of OpenProjectAsync, which can return every value except None.
        /// </summary>
        public enum FileOpenStatus
        {
            None = 0,
            Ok,
            /// <summary>
            /// Returned when the file is neither a zip archive nor XML.
            /// </summary>
            InvalidFileType,
            /// <summary>
            /// Returned when ProjectInfo.xml cannot be loaded or parsed into a setup and the legacy
            /// flag was not set.
            /// </summary>
            LoadDataError,
            /// <summary>
            /// Returned when building or initializing the context from an already parsed setup
            /// throws.
            /// </summary>
            InvalidSetup,
            /// <summary>
            /// Returned when the temporary directory path is empty.
            /// </summary>
            NoTempDirFound,
            /// <summary>
            /// Returned for failures outside the two inner handlers, such as extracting parts; the
            /// current project is then closed as well.
            /// </summary>
            Exception,
            /// <summary>
            /// Returned when parsing fails after LoadProjectSetup has already set its legacy-format
            /// flag.
            /// </summary>
            FileVersionNewer
        }

        /// <summary>
        /// These services are set once by the constructor; most are passed on to every
        /// ProjectContext built here.
        /// </summary>
        private readonly IChoiceHandler<SetupItemDescription, Guid> _choiceHandler;
        private readonly IExtensionManager _extensionManager;
        private readonly IViewService _viewSvc;
        private readonly IUnitSystemService _unitSystemService;
        private readonly ILanguageService _languageService;
        private readonly IError _errorSvc;
        private readonly IApplicationService _application;
        private readonly ISetupVariantGenerationService _generationService;

        // The current project context (unless currently creating a child project).
        private IProjectContext _projectContext;
        // While creating a child project, this field holds the new project context.
        private IProjectContext _childProjectContext;
        /// <summary>
        /// Raised with NoProjectActive when a project is closed or replaced, and with ProjectActive
        /// once a new or opened project is ready; building a child project raises no event.
        /// </summary>
        public event EventHandler<ProjectChangedEventArgs> ProjectStatusChanged;
        private ILogger logger = ApplicationLogging.LoggerFactory.CreateLogger(typeof(ProjectManager));

        public ProjectManager(
            ITimeZoneManager timeZoneManager,
            IChoiceHandler<SetupItemDescription, Guid> choiceHandler,
            IExtensionManager extensionManager,
            IViewService viewService,
            IUnitSystemService unitSystemService,
            ILanguageService languageService,
            IError errorService,
            IApplicationService applicationService,
            ISetupVariantGenerationService setupVariantGenerationService)
        {
            // The time zone manager supplies the zone id for new projects and validates the zone
            // stored in opened ones.
            this.TimeZoneManager = timeZoneManager;
            this._choiceHandler = choiceHandler;
            this._extensionManager = extensionManager;
            this._viewSvc = viewService;
            this._unitSystemService = unitSystemService;
            this._languageService = languageService;
            this._errorSvc = errorService;
            this._application = applicationService;
            this._generationService = setupVariantGenerationService;
        }

        public ITimeZoneManager TimeZoneManager { get; private set; }

        public IProjectContext ProjectContext
        {
            get { return _childProjectContext ?? _projectContext; }
            // Assigning a different context disposes the old one, then CloseProject deletes its
            // temporary directory and raises NoProjectActive; assigning the same instance does
            // nothing.
            private set
            {
                if (_projectContext != value)
                {
                    _projectContext?.Dispose();
                    // CloseProject still reads the old context through the getter, because the
                    // field is only replaced on the next line.
                    this.CloseProject(null, null);
                    _projectContext = value;
                }
            }
        }

        /// <summary>
        /// Null when neither a project nor a child is active.
        /// </summary>
        public IProjectPropertyRegistry ProjectPropertyRegistry => ProjectContext?.Properties;

        public IExtensionManager ExtensionManager => _extensionManager;

        /// <summary>
        /// Closes any current project, then builds and initializes a new one for the selection;
        /// when the selection yields no choices, nothing is built and ProjectContext is returned,
        /// which the steps above have left null unless a child is being built.
        /// </summary>
        public async Task<IProjectContext> NewProjectAsync(Guid productSelection)
        {
            if (this.ProjectContext != null)
            {
                // Listeners hear NoProjectActive before the connection is dropped; the setter
                // below raises it a second time through CloseProject.
                ProjectStatusChanged.Raise(this, new ProjectChangedEventArgs(ProjectStatus.NoProjectActive, null, null));
                if (this.ProjectContext.IsConnected)
                {
                    this.ProjectContext.Disconnect();
                }
                // Setting null disposes the old context and deletes its temporary directory.
                this.ProjectContext = null;
                // A full collection and a finalizer run follow, so unreachable objects left by the
                // old project are finalized before the new one is built.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            var (product, choices) = this._extensionManager.GetProductInfo(productSelection);

            // Log the new project creation
            var list = choices.ToList();
            // Choice names are logged in reverse order: choices named A, B and C give "C, B, A".
            var reversed = new List<string>();
            foreach (var choice in list)
            {
                reversed.Add(choice.Item.Name);
            }
            reversed.Reverse();
            string final_string = string.Join(", ", reversed.ToArray());
            logger.LogInformation($"Creating new project for product: {final_string}.");

            if (list.Any())
            {
                var deviceManager = new Device.DeviceManager(this._application.Port);
                var tempProjectDir = CreateTempProjectDir();
                // Path of a .unit entry inside the temporary directory, passed to the context as
                // its tool file.
                var toolFile = Path.Combine(tempProjectDir, ".unit");

                var projectContext = new ProjectContext(tempProjectDir, toolFile,
                    deviceManager, this.TimeZoneManager, this._extensionManager, this._errorSvc,
                    this._viewSvc, this._unitSystemService, this._languageService, this._application,
                    this._generationService, product);
                // The context becomes current before initialization, so code run during
                // InitializeProjectContext that reads ProjectContext sees the new one.
                this.ProjectContext = projectContext;

                this._extensionManager.SetProductCreated(product, projectContext);

                await projectContext.InitializeProjectContext(productSelection, list, this.TimeZoneManager.CurrentTimeZone.Id);

                // Unlike an opened project, a new one has no file name.
                projectContext.ProjectFileName = string.Empty;
                projectContext.RebuildParameterLists();

                // The new project's live log is selected as the monitoring source before
                // ProjectActive is raised.
                await projectContext.SourceSelector.SelectAsync(projectContext.CurrentProject.LiveLog, projectContext.LivelogView);

                ProjectStatusChanged.Raise(this, new ProjectChangedEventArgs(ProjectStatus.ProjectActive, null, null));
                return projectContext;
            }

            return this.ProjectContext;
        }

        /// <summary>
        /// Builds and initializes a project for the selection without closing or replacing the
        /// current one and returns it; this class keeps no reference to it afterwards. Returns null
        /// when the selection yields no choices.
        /// </summary>
        public async Task<IProjectContext> NewChildProjectAsync(Guid productSelection)
        {
            // Choice names are logged in reverse order, as in NewProjectAsync.
            var (product, choices) = this._extensionManager.GetProductInfo(productSelection);

            // Log the new project creation
            var list = choices.ToList();
            var reversed = new List<string>();
            foreach (var choice in list)
            {
                reversed.Add(choice.Item.Name);
            }
            reversed.Reverse();
            string final_string = string.Join(", ", reversed.ToArray());
            logger.LogInformation($"Creating new project for product: {final_string}.");

            if (list.Any())
            {
                var deviceManager = new Device.DeviceManager(this._application.Port);
                var tempProjectDir = CreateTempProjectDir();
                var toolFile = Path.Combine(tempProjectDir, ".unit");

                var projectContext = new ProjectContext(tempProjectDir, toolFile,
                    deviceManager, this.TimeZoneManager, this._extensionManager, this._errorSvc,
                    this._viewSvc, this._unitSystemService, this._languageService, this._application,
                    this._generationService, product);
                // The child is held only in _childProjectContext, so the current project is not
                // disposed or closed. Code run during initialization that reads ProjectContext
                // sees the child.
                this._childProjectContext = projectContext;

                try
                {
                    this._extensionManager.SetProductCreated(product, projectContext);

                    await projectContext.InitializeProjectContext(productSelection, list, this.TimeZoneManager.CurrentTimeZone.Id);

                    projectContext.ProjectFileName = string.Empty;
                    projectContext.RebuildParameterLists();

                    await projectContext.SourceSelector.SelectAsync(projectContext.CurrentProject.LiveLog, projectContext.LivelogView);

                    return projectContext;
                }
                finally
                {
                    // Clearing the field makes ProjectContext return the parent again, also when
                    // a step above throws.
                    this._childProjectContext = null;
                }
            }

            return null;
        }

        /// <summary>
        /// Unpacks or copies the file into a new temporary directory, parses its setup, closes the
        /// current project and builds a context from the setup. The returned status names the step
        /// that failed, and warnings gathered on the way travel with the status events.
        /// </summary>
        public async Task<FileOpenStatus> OpenProjectAsync(string fileName)
        {
            List<ProjectWarning> warnings = new List<ProjectWarning>();
            try
            {
                // The directory is already created here, before the empty-path check below.
                var tempProjectDir = CreateTempProjectDir();
                var toolFile = Path.Combine(tempProjectDir, ".unit");
                string projInfoFile = Path.Combine(tempProjectDir, ProjectInfoFileName);

                if (tempProjectDir.Length < 1)
                {
                    return FileOpenStatus.NoTempDirFound;
                }

                // Archives have the setup, the registry and other parts extracted into the
                // temporary directory; the call naming ".cmap" is given the tool file path instead
                // of the directory.
                if (FileChecker.IsZip(fileName))
                {
                    ProjectFile.GetPart(fileName, ProjectInfoFileName, tempProjectDir, false);
                    ProjectFile.GetPart(fileName, ProjectPropertyRegistryFilename, tempProjectDir, true);
                    ProjectFile.GetPartsByExtension(fileName, "", ".cmap", toolFile);
                    ProjectFile.GetPartsByExtension(fileName, ".unit", "", tempProjectDir);
                    ProjectFile.GetPartsByExtension(fileName, ".pdf", "", tempProjectDir);
                }
                else if (FileChecker.IsXML(fileName))
                {
                    // A plain XML file is taken as ProjectInfo.xml itself and copied over any file
                    // of that name.
                    if (!Directory.Exists(tempProjectDir))
                    {
                        DirectoryInfo tempDirectory = Directory.CreateDirectory(tempProjectDir);
                    }
                    File.Copy(fileName, projInfoFile, true);
                }
                else
                {
                    return FileOpenStatus.InvalidFileType;
                }

                ProjectSetup projectSetup;
                XDocument doc;
                string timeZone;
                bool legacyFormat = false;
                try
                {
                    doc = XDocument.Load(projInfoFile);
                    projectSetup = ProjectInfoPart.LoadProjectSetup(doc, out legacyFormat);
                }
                catch (Exception ex)
                {
                    this._errorSvc.Report(ex, ErrorImportance.Unexpected);
                    // legacyFormat is an out variable, so a value LoadProjectSetup set before
                    // throwing is visible here; a failure inside XDocument.Load leaves it false
                    // and gives LoadDataError.
                    if (legacyFormat)
                    {
                        return FileOpenStatus.FileVersionNewer;
                    }

                    return FileOpenStatus.LoadDataError;
                }

                timeZone = projectSetup.TimeZoneId;
                // A zone id the provider does not know adds a warning and falls back to "GMT"
                // instead of failing the open.
                var zone = this.TimeZoneManager.Provider.GetZoneOrNull(timeZone);
                if (zone == null)
                {
                    warnings.Add(new ProjectWarning(Resources.TitleInvalidDeviceTimeZoneId, Resources.TextInvalidDeviceTimeZoneId));
                    timeZone = "GMT";
                }

                try
                {
                    // The previous project is closed only after the file has been parsed, so a
                    // file rejected above leaves it open, while an exception thrown outside the
                    // inner handlers reaches the outer one, which closes it.
                    if (this.ProjectContext != null)
                    {
                        this.ProjectStatusChanged.Raise(this, new ProjectChangedEventArgs(ProjectStatus.NoProjectActive, null, warnings));
                        if (this.ProjectContext.IsConnected)
                        {
                            this.ProjectContext.Disconnect();
                        }
                        this.ProjectContext = null;
                    }

                    var productSelection = projectSetup.ProductSelection;
                    // A setup without a product selection derives one from its item ids joined
                    // with hyphens: ids x, y and z give "x-y-z".
                    if (productSelection == Guid.Empty)
                    {
                        string item2 = string.Empty;
                        foreach (var guid in projectSetup.SetupItemIds)
                        {
                            item2 = item2 == string.Empty ? guid : item2 + "-" + guid;
                        }
                        productSelection = this._extensionManager.SetupIdTextToProductSelection(item2);
                        if (productSelection != Guid.Empty)
                        {
                            // A found selection is written into the document as a product element,
                            // so the document passed to initialization carries it.
                            doc.Root.Add(new XElement("product") { Value = productSelection.ToString() });
                        }
                    }

                    // When no selection was found, Guid.Empty is passed on unchanged.
                    var (product, choices) = this._extensionManager.GetProductInfo(productSelection);

                    var deviceManager = new Managers.Device.DeviceManager(this._application.Port);

                    var projectContext = new ProjectContext(tempProjectDir, toolFile,
                        deviceManager, this.TimeZoneManager, this._extensionManager, this._errorSvc,
                        this._viewSvc, this._unitSystemService, this._languageService, this._application,
                        this._generationService, product);

                    // Here the extension manager is told of the product before the context becomes
                    // current, the reverse of the order in NewProjectAsync.
                    this._extensionManager.SetProductCreated(product, projectContext);
                    this.ProjectContext = projectContext;

                    // Initialization gets the parsed document, the possibly replaced time zone and
                    // the shared warnings list.
                    await projectContext.InitializeProjectContext(productSelection, choices, timeZone, warnings, doc, projectSetup.LegacyFormat);

                    // finish initialization of ProjectContext
                    projectContext.ProjectFileName = fileName;
                    // Runs after initialization, on the same document, including any product
                    // element added above.
                    this._extensionManager.PreprocessProjectInfoDocument(this.ProjectContext.ExtensionGuid, doc);

                    // Load the project property registry
                    var propertyRegistryFile = Path.Combine(tempProjectDir, ProjectPropertyRegistryFilename);
                    // The registry part is optional; when it is absent, properties stay as
                    // initialization left them.
                    if (System.IO.File.Exists(propertyRegistryFile))
                    {
                        using (var fs = System.IO.File.OpenRead(propertyRegistryFile))
                        {
#pragma warning disable CA1416 // Validate platform compatibility
                            // Load reports failure through its result instead of throwing; ex
                            // carries the individual errors in InnerExceptions.
                            var (ok, ex) = this.ProjectContext.Properties.Load(fs);
#pragma warning restore CA1416 // Validate platform compatibility
                            if (!ok)
                            {
                                // File is invalid, but just log and move on
                                this.logger.LogWarning("The project setup contains some invalid properties: {exceptions}", ex.InnerExceptions.ToArray());
                            }
                        }
                    }

                    // Reselect monitoring source
                    await projectContext.SourceSelector.SelectAsync(projectContext.CurrentProject.LiveLog, projectContext.LivelogView);

                    // ProjectActive is raised before the parameter lists are rebuilt, the reverse
                    // of the order in NewProjectAsync.
                    this.ProjectStatusChanged.Raise(this, new ProjectChangedEventArgs(ProjectStatus.ProjectActive, null, warnings));
                    projectContext.RebuildParameterLists();
                }
                catch (Exception ex1)
                {
                    // A failure here returns InvalidSetup without clearing ProjectContext, so a
                    // context already assigned above stays current.
                    this._errorSvc.Report(ex1, ErrorImportance.Unexpected);
                    return FileOpenStatus.InvalidSetup;
                }
            }
            catch (Exception ex2)
            {
                // CloseProject deletes the current context's directory and raises NoProjectActive
                // with the exception; setting null then disposes that context and runs
                // CloseProject again.
                this._errorSvc.Report(ex2, ErrorImportance.Unexpected);
                this.CloseProject(ex2, warnings);
                this.ProjectContext = null;
                return FileOpenStatus.Exception;
            }

            return FileOpenStatus.Ok;
        }

        /// <summary>
        /// Picks a random name under the system temp path, prefixed with the application's
        /// directory name, retrying until no directory of that name exists, then creates it and
        /// returns the full path.
        /// </summary>
        private static string CreateTempProjectDir()
        {
            string tempDir;
            do
            {
                tempDir = Path.Combine(Path.GetTempPath(), ApplicationResources.TempProjectDirName + Path.GetRandomFileName());
            }
            while (Directory.Exists(tempDir));

            DirectoryInfo tempDirectory = Directory.CreateDirectory(tempDir);
            return tempDir;
        }

        /// <summary>
        /// Deletes the current context's temporary directory with all its contents, ignoring any
        /// failure, and raises NoProjectActive carrying e and warnings; does nothing when no
        /// context is current. It neither disposes nor clears the context itself.
        /// </summary>
        public void CloseProject(Exception e, IEnumerable<ProjectWarning> warnings)
        {
            if (this.ProjectContext != null)
            {
                try
                {
                    Directory.Delete(this.ProjectContext.TempProjectDir, true);
                }
                catch
                {
                    // Ignore
                }
                finally
                {
                    // The event is raised in finally, so listeners hear of the close even when
                    // deletion fails.
                    this.ProjectStatusChanged.Raise(this, new ProjectChangedEventArgs(ProjectStatus.NoProjectActive, e, warnings));
                }
            }
        }
    }
}
