#pragma warning disable 1591

using System.Linq;

namespace RalraFenExtensions
{
    /// <summary>
    /// Marker attribute with no state, allowed once per property, field, parameter or return value
    /// and not inherited by overriding members.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue, Inherited=false, AllowMultiple=false)]
    sealed class TrackedMemberAttribute : global::System.Attribute
    {
        public TrackedMemberAttribute()
        {

        }

    }

    /// <summary>
    /// Has no AttributeUsage, so the default usage rules apply; the constructor argument is
    /// accepted but not stored.
    /// </summary>
    class AssemblyInfoAttribute : global::System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    /// <summary>
    /// Because AllowMultiple is true, one member can carry several aliases, each held as a separate
    /// instance.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue, Inherited=false, AllowMultiple=true)]
    sealed class ParameterAliasAttribute : global::System.Attribute
    {
        public ParameterAliasAttribute(string parameterName)
        {
            this.ParameterName = parameterName;
        }

        public string ParameterName { get; }
    }

    [global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Best.Common.Extension.IDeviceHelperExtensionPoint))]
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    class DeviceHelperExtension : global::Ixnemex.Best.Common.Extension.IDeviceHelperExtensionPoint
    {
        public DeviceHelperExtension()
        {
        
        }

        /// <summary>
        /// Every argument except transportConfig is ignored; each call builds a new helper bound to
        /// that transport configuration.
        /// </summary>
        public global::Ixnemex.Best.Common.Device.IDeviceHelper GetDeviceHelper(global::System.Guid projectGuid, global::Ixnemex.Communication.ITransportConfig transportConfig, global::System.Collections.Generic.IDictionary<string, global::Ixnemex.Core.Models.Register> registers, global::Ixnemex.Datalog.IDatalog datalog, global::Ixnemex.Best.Common.Models.IProjectContext projectContext)
        {
            return new DeviceHelperExtension.RalraFenDeviceHelper(transportConfig);
        }

        /// <summary>
        /// Returns exactly one entry with empty name and description strings: the LeProt protocol
        /// over a serial port at 9600 baud, no parity, 8 data bits and one stop bit.
        /// </summary>
        public global::Ixnemex.Best.Common.Models.CommunicationInfo[] GetCommunicationInfos()
        {
            global::Ixnemex.Best.Common.Models.CommunicationInfo[] result = new global::System.Collections.Generic.List<global::Ixnemex.Best.Common.Models.CommunicationInfo>()
		    {
			    new global::Ixnemex.Best.Common.Models.CommunicationInfo(
				    string.Empty, 
				    string.Empty,
				    global::Ixnemex.Best.Common.Models.CommunicationInfo.ProtocolType.LeProt,
				    new global::Ixnemex.Communication.TransportConfigCom(
					    global::Ixnemex.Communication.BaudRateType.Baud9600,
					    global::System.IO.Ports.Parity.None,
					    8,
					    global::System.IO.Ports.StopBits.One)),
		    }.ToArray();

		    return result;
        }

        /// <summary>
        /// Always returns null whatever the transport configuration.
        /// </summary>
        public string GetWindowId(global::Ixnemex.Communication.ITransportConfig transportConfig)
        {
            return null;
        }

        /// <summary>
        /// Device helper that talks to a single LeProt device, checks its reported version while
        /// connecting, resets alarms by writing one value, and downloads the datalog together with
        /// an alarm log.
        /// </summary>
        class RalraFenDeviceHelper : global::Ixnemex.Best.Common.Device.DeviceHelper
        {
            const string AlarmResetRegisterName = "Alarm.Reset";
            /// <summary>
            /// Value written by ResetAllAlarms, held as a double because the write goes through the
            /// double accessor.
            /// </summary>
            const double AlarmResetValue = 65535;

            /// <summary>
            /// The communicator must exist before the device, because the device is created from
            /// it; CanDownloadDatalog is set so the host offers the DownloadDatalog override.
            /// </summary>
            public RalraFenDeviceHelper(global::Ixnemex.Communication.ITransportConfig transportConfig)
                : base(transportConfig)
            {
                this.Communicator = global::Ixnemex.Communication.LeProt.LeProtBaseCommunicator.CreateCommunicator(transportConfig);
                this.Device = this.Communicator.CreateDevice((byte)1, ValueInfoArrayFactory.Create(0));
                this.CanDownloadDatalog = true;
            }

            public override void ConnectDevice(global::System.Action<int> progress = null)
            {
                // The optional Action<int> is adapted to a ProgressCallback only when given,
                // otherwise null is passed; the device calls CheckDeviceInformation with its
                // reported information during connection.
                this.Device.Connect(progress != null ? new global::Ixnemex.Communication.Device.ProgressCallback(percent => progress.Invoke(percent)) : (global::Ixnemex.Communication.Device.ProgressCallback)null, new global::Ixnemex.Communication.Device.DeviceInformationCheckCallback(CheckDeviceInformation));
            }

            public override global::Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceValid()
            {
                // Reports success with empty version strings, attaching
                // ExceptionHolder.LastException as the exception.
                return new global::Ixnemex.Communication.Device.DeviceInformationResult(true, "", "", ExceptionHolder.LastException);
            }

            /// <summary>
            /// Splits the reported information into lines and succeeds on the first line that
            /// starts with the version prefix and whose version equals the required one; a matching
            /// line later in the list still succeeds after earlier mismatches.
            /// </summary>
            global::Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceInformation(object deviceInformation)
            {
                var reqVersionStr = StringPool.ReadString(812);
                // Empty or non-string information fails straight away, reporting the required
                // version and an empty actual version.
                if (string.IsNullOrEmpty(StringTypeCheck.AsString(deviceInformation)))
                {
                    return new global::Ixnemex.Communication.Device.DeviceInformationResult(false, reqVersionStr, "", ExceptionHolder.LastException);
                }
                var replyInfoString = StringCaster.CastString(deviceInformation);
                var lines = replyInfoString.Split(new[] { StringPool.ReadString(825) }, global::System.StringSplitOptions.RemoveEmptyEntries);
                var actVevrsionStr = "";
                foreach (var l in lines)
                {
                    if (l.StartsWith(StringPool.ReadString(828)))
                    {
                        // Everything after the first three characters is taken as the actual
                        // version; when no line matches, the last version read, or an empty string
                        // if none was found, goes into the failure result.
                        actVevrsionStr = l.Substring(3);
                        var check = StringEqualityCheck.AreEqual(actVevrsionStr, reqVersionStr);
                        if (check)
                        {
                            return new global::Ixnemex.Communication.Device.DeviceInformationResult(true, reqVersionStr, actVevrsionStr, ExceptionHolder.LastException);
                        }
                    }
                }
                return new global::Ixnemex.Communication.Device.DeviceInformationResult(false, reqVersionStr, actVevrsionStr, ExceptionHolder.LastException);
            }

            /// <summary>
            /// Returns true whenever the write returns without throwing; it does not read anything
            /// back from the device.
            /// </summary>
            public override bool ResetAllAlarms()
            {
                global::Ixnemex.Communication.DeviceValueAccessDouble.WriteValueAsDouble(this.Device, StringPool.ReadString(835), AlarmResetValue);
                return true;
            }

            public override void DownloadDatalog(global::Ixnemex.IO.DevicelogFile file, global::Ixnemex.Communication.Device.ProgressCallback progressCallback, global::System.Threading.CancellationToken token, global::Ixnemex.Best.Common.Device.DownloadDatalogSettings settings)
            {
                // Only the callback is checked; the same callback is passed to both downloads
                // below.
                if (progressCallback == null)
                {
                    throw new global::System.ArgumentNullException(StringPool.ReadString(858));
                }

                var logSpec = global::Ixnemex.Best.Common.Device.GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);
                // Setting every bit of the type mask asks for all entry types in the alarm
                // download, whatever the settings selected.
                logSpec.ulTypeMask = uint.MaxValue;

                var alarmStream = new global::System.IO.MemoryStream();
                // The base class download runs first and fills the file; the alarm log is then
                // read into memory and added to the same file.
                base.DownloadDatalog(file, progressCallback, token, settings);
                var device = LeProtDeviceCaster.AsDevice(this.Device);

                device.DownloadDataLog(alarmStream, progressCallback, token, logSpec, true);
                // An empty alarm stream is not added, so the file gains a sub-stream only when the
                // device returned alarm data.
                if (alarmStream.Length > 0)
                {
                    file.AddSubStream(alarmStream);
                }
            }

        }
    }
}

namespace Ixnemex.Best.RalraFen
{
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
	[global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Alarms.Core.IAlarmManagerProvisioning))]
	public class AlarmExtensionPoint : global::Ixnemex.Alarms.Core.IAlarmManagerProvisioning
	{
		public AlarmExtensionPoint()
        {
        }

        /// <summary>
        /// Creates a new manager on each call, passing the product resource manager so alarm texts
        /// come from this product's resources.
        /// </summary>
        public global::Ixnemex.Alarms.Core.IAlarmManager GetManager(global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Models.Parameter> parameters, global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Models.AlarmType> alarmTypes)
        {
            return new global::Ixnemex.RalraFen.Alarms.AlarmManager(parameters, alarmTypes, global::Ixnemex.Best.RalraFen.Properties.Resources.ResourceManager);
        }

        public bool ShouldSortByTimeStamp
        {
            // Always false, so alarms keep the order the manager gives them.
            get { return false; }
        }

        public string ResetTypeDescriptionKey
        {
            // Null here means the product supplies no description key for reset types.
            get { return null; }
        }
    }
}

namespace RalraFenExtensions
{
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    [global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Datalog.IDeviceLogExtensionPoint))]
    class DevicelogWindowExtension : global::Ixnemex.RalraFen.Devicelog.DevicelogBase, global::Ixnemex.Best.Common.Extension.IWindowExtensionPoint
    {
        /// <summary>
        /// MEF supplies the extension manager; it is stored in a loader whose method is handed to
        /// the base class as a delegate, so the device log stream is produced only when that
        /// delegate is invoked.
        /// </summary>
        [global::System.ComponentModel.Composition.ImportingConstructor]
        public DevicelogWindowExtension(global::Ixnemex.Best.Common.Extension.IExtensionManager extensionManager)
            : base(new DeviceLogResourceLoader { extensionManager = extensionManager }.LoadDeviceLogStream)
        {
        }

        public string Name
        {
            get
            {
                return StringPool.ReadString(74);
            }
        }

        /// <summary>
        /// Both window types come from runtime type handles held by holder classes rather than
        /// typeof expressions.
        /// </summary>
        public global::System.Type GetViewModelType()
        {
            return global::System.Type.GetTypeFromHandle(DatalogRawSearchCriteriaDialogViewModelTypeHolder.GetTypeHandle());
        }

        public global::System.Type GetWindowType()
        {
            return global::System.Type.GetTypeFromHandle(DatalogSearchCriteriaDialogTypeHolder.GetTypeHandle());
        }

        sealed class DeviceLogResourceLoader
        {
            public global::Ixnemex.Best.Common.Extension.IExtensionManager extensionManager;

            /// <summary>
            /// Runs the preload function synchronously through Invoke and opens the device log
            /// stream from the data foundation resource it returns; each call opens a new stream.
            /// </summary>
            internal global::System.IO.Stream LoadDeviceLogStream()
            {
                return global::Ixnemex.Best.Common.Extension.IExtensionManagerExtensions.AsyncDataFoundationResourcePreloadFunc<global::Ixnemex.RalraFen.DataFoundationResource>(extensionManager, StringPool.ReadString(107)).Invoke().DeviceLogResourceStream();
            }
        }
    }
}

namespace Ixnemex.Best.RalraFen
{
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    [global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Best.Common.Extension.IDeviceRegisterAccessExtensionPoint))]
    public class DeviceRegisterAccessExtensionPoint : global::Ixnemex.Best.Products.Device.DeviceRegisterAccess
    {
        /// <summary>
        /// All behaviour is inherited from DeviceRegisterAccess; the constructor only marks it for
        /// MEF construction.
        /// </summary>
        [global::System.ComponentModel.Composition.ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
        {
        }
    }

    [global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Best.Common.Extension.IProductExtensionVersionExtensionPoint))]
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    public class ProductExtensionVersionExtensionPoint : global::Ixnemex.Best.Common.Extension.IProductExtensionVersionExtensionPoint
    {
        readonly global::Ixnemex.Best.Common.Models.ProductExtensionVersion productExtensionVersion;

        /// <summary>
        /// Version data is computed once here and never changes afterwards; the product key is the
        /// same StringPool entry that ProductSelector and the device log loader use.
        /// </summary>
        public ProductExtensionVersionExtensionPoint()
        {
            var productKey = global::RalraFenExtensions.StringPool.ReadString(107);
            var assemblyName = GetAssemblyName();
            var versionAssemblyName = global::System.Type.GetTypeFromHandle(global::RalraFenExtensions.ProductExtensionVersionExtensionPointTypeHolder.GetTypeHandle()).Assembly?.GetName();
            // When the assembly name can't be obtained, the fixed VersionHolder value stands in
            // for the assembly version.
            var ver = versionAssemblyName == null ? global::RalraFenExtensions.VersionHolder.Value : versionAssemblyName.Version;
            this.productExtensionVersion = new global::Ixnemex.Best.Common.Models.ProductExtensionVersion(productKey, assemblyName, ver);
        }

        public global::Ixnemex.Best.Common.Models.ProductExtensionVersion ProductExtensionVersion
        {
            get
            {
                return this.productExtensionVersion;
            }
        }

        /// <summary>
        /// Can return null through the null-conditional chain, and that null then goes into
        /// ProductExtensionVersion as the assembly name.
        /// </summary>
        static string GetAssemblyName()
        {
            return global::System.Type.GetTypeFromHandle(global::RalraFenExtensions.ProductExtensionVersionExtensionPointTypeHolder.GetTypeHandle()).Assembly?.GetName()?.Name;
        }
    }

    [global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Core.SetupVariants.ISetupVariantManagerFactory))]
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    public class SetupVariantManagerFactory : global::Ixnemex.Core.SetupVariants.ISetupVariantManagerFactory
    {
        public SetupVariantManagerFactory()
        {
        }

        public global::Ixnemex.Core.SetupVariants.ISetupVariantManager Create(global::System.Collections.Generic.IDictionary<int, global::Ixnemex.Core.SetupVariants.SetupVariant> variants, global::System.Collections.Generic.IDictionary<string, global::Ixnemex.Core.Models.Register> registers)
        {
            return new global::Ixnemex.Core.SetupVariants.UniversalRefrigerants.SetupVariantManagerAllowAllRefrigerants(variants, registers);
        }
    }

	/// <summary>
	/// Builds the product configuration, either from a matching override file on disk or from the
	/// data foundation resource, and needs the project context from ProductCreated before
	/// GetProductConfigAsync or GetProductName is called.
	/// </summary>
	[global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Best.Common.Extension.IProductSelectorExtensionPoint))]
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    public class ProductSelector : global::Ixnemex.Best.Common.Extension.IProductSelectorExtensionPoint
    {
        /// <summary>
        /// Not readonly because ProductCreated assigns it after construction; it stays null until
        /// then.
        /// </summary>
        global::Ixnemex.Best.Common.Models.IProjectContext projectContext;
        readonly global::Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService;
        readonly global::RalraFenExtensions.DataFoundationExtensionPoint dataFoundationExtensionPoint;

        [global::System.ComponentModel.Composition.ImportingConstructor]
        public ProductSelector(global::Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, global::Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService)
        {
            this.setupVariantGenerationService = setupVariantGenerationService;
            // The data foundation extension point is looked up once by product key and cast to
            // this assembly's own implementation type.
            this.dataFoundationExtensionPoint = global::RalraFenExtensions.DataFoundationCaster.AsExtensionPoint(extensionManager.GetDataFoundationExtensionPoint(global::RalraFenExtensions.StringPool.ReadString(107)));
        }

        public global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Models.Choice<global::Ixnemex.Core.Models.SetupItemDescription, global::System.Guid>> GetChoices()
        {
            return global::RalraFenExtensions.ChoiceCatalog.Choices;
        }

        /// <summary>
        /// Searches only the top level of a directory from StringPool for a file named like
        /// fileName with a suffix inserted before its first dot. A name without a dot makes Insert
        /// throw ArgumentOutOfRangeException, and a null name or no match returns null.
        /// </summary>
        global::System.IO.Stream OpenOverrideStream(string fileName = null)
        {
            if (fileName != null)
            {
                var files = global::System.IO.Directory.GetFiles(global::RalraFenExtensions.StringPool.ReadString(180), fileName.Insert(fileName.IndexOf('.'), global::RalraFenExtensions.StringPool.ReadString(183)), global::System.IO.SearchOption.TopDirectoryOnly);
                if (files.Any())
                {
                    // The first match wins; a registry flag is set to true so later code can tell
                    // that an override file was used.
                    this.projectContext.ContextRegistry[global::RalraFenExtensions.StringPool.ReadString(186)] = true;
                    return global::System.IO.File.OpenRead(files.First());
				}
			}
			return null;
        }

        /// <summary>
        /// The override stream, when present, takes priority over the data foundation resource;
        /// either way the result gets a new overview layout, replacing any the loader set.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::Ixnemex.Leloc.IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            var xmlReaderSettings = new global::System.Xml.XmlReaderSettings
            {
                // A resolver bound to the assembly holding ProductConfig is used to load external
                // resources the XML refers to.
                DtdProcessing = global::System.Xml.DtdProcessing.Parse,
                XmlResolver = new global::Ixnemex.Leloc.XmlResourceResolver(global::System.Type.GetTypeFromHandle(global::RalraFenExtensions.ProductConfigTypeHolder.GetTypeHandle()).Assembly)
			};

            global::Ixnemex.Leloc.DataProvider.LelocProductConfig productConfig;

            using(var stream = OpenOverrideStream(global::RalraFenExtensions.StringPool.ReadString(891)))
            {
                if (stream != null)
                {
                    // A mapping hash is computed from the override stream before the XML reader is
                    // created on that same stream, and both go into the mapping overload of
                    // GetProductConfig.
                    var mapping = global::Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);

                    using(var reader = global::System.Xml.XmlReader.Create(stream, xmlReaderSettings))
                    {
                        productConfig = global::Ixnemex.RalraFen.ProductConfig.GetProductConfig(mapping, reader, this.projectContext.ContextRegistry, forcedLanguageId, setupId, this.setupVariantGenerationService, false, global::RalraFenExtensions.NameSequenceHolder.Names);
                    }
                }
                else
                {
                    // Reached only when no override file exists, so the asynchronous resource load
                    // happens only on that path.
                    var dataFoundationResource = await this.dataFoundationExtensionPoint.GetDataFoundationResourceAsync();

                    productConfig = global::Ixnemex.RalraFen.ProductConfig.GetProductConfig(dataFoundationResource.LelocResourceStream, this.projectContext.ContextRegistry, forcedLanguageId, setupId, this.setupVariantGenerationService, false, global::RalraFenExtensions.NameSequenceHolder.Names);
                }
            }

            productConfig.OverviewConfiguration = new global::Ixnemex.Core.Models.OverviewConfiguration();
            // Three client views are placed at fixed positions: the full overview top middle, the
            // simple overview bottom right and the output overview bottom middle.
            productConfig.OverviewConfiguration.AddClientView(global::Ixnemex.Core.Models.OverviewPosition.TopMiddle, global::Ixnemex.Core.Models.ViewId.Overview);
            productConfig.OverviewConfiguration.AddClientView(global::Ixnemex.Core.Models.OverviewPosition.RightBottom, global::Ixnemex.Core.Models.ViewId.OverviewSimple);
            productConfig.OverviewConfiguration.AddClientView(global::Ixnemex.Core.Models.OverviewPosition.MiddleBottom, global::Ixnemex.Core.Models.ViewId.OverviewOutput);

            return productConfig;
        }

        /// <summary>
        /// The stored context is used by the override lookup, configuration loading, file naming
        /// and GetProductName, so this call must come first for them.
        /// </summary>
        public void ProductCreated(global::Ixnemex.Best.Common.Models.IProjectContext projectContext)
        {
            this.projectContext = projectContext;
        }

        public string GetFileName()
        {
            // Takes the current local time; without a project context the fixed default parameter
            // set names the file instead of the current project's parameters.
            var timestamp = global::RalraFenExtensions.DateTimeConverter.ToDateTimeOffset(global::System.DateTime.Now);
            var parameters = this.projectContext == null ? global::RalraFenExtensions.ParameterSequenceHolder.Parameters : this.projectContext.CurrentProject.Parameters;
            var fileName = global::Ixnemex.RalraFen.ProductConfig.GetFileName(timestamp, parameters);

            return fileName;
        }

        public string GetProductName()
        {
            // Takes the name of the first item in the context's choice chain; First throws
            // InvalidOperationException if the chain is empty.
            return this.projectContext.ChoiceChain.First().Item.Name;
        }

        public global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Models.Choice<global::Ixnemex.Core.Models.SetupItemDescription, global::System.Guid>> KnownLegacyProduct(global::System.Guid productGuid)
        {
            // Never recognises a legacy product; the result is empty whatever the GUID.
            return global::System.Linq.Enumerable.Empty<global::Ixnemex.Core.Models.Choice<global::Ixnemex.Core.Models.SetupItemDescription, global::System.Guid>>();
        }
    }
}

namespace RalraFenExtensions
{
    /// <summary>
    /// Holds the one product choice, built once in the static constructor and shared by every
    /// ProductSelector.
    /// </summary>
    static class ChoiceCatalog
    {
        static readonly global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Models.Choice<global::Ixnemex.Core.Models.SetupItemDescription, global::System.Guid>> choices;
        
        static ChoiceCatalog()
        {
            // The holder image is the default icon and is kept when the URI below is malformed.
            global::System.Windows.Media.Imaging.BitmapImage deviceIcon = BitmapImageHolder.Image;
            
            // Only UriFormatException is caught; any other error from creating the image escapes
            // the static constructor and leaves the type unusable.
            try
            {
                deviceIcon = new global::System.Windows.Media.Imaging.BitmapImage(new global::System.Uri(StringPool.ReadString(219), global::System.UriKind.Absolute));
            }
            catch(global::System.UriFormatException)
            {
            }
            // The same StringPool entry serves as both the fixed name and the name delegate, while
            // type and description texts are resolved through delegates from resource classes.
            var deviceDescription = new global::Ixnemex.Core.Models.SetupItemDescription(StringPool.ReadString(367), () => StringPool.ReadString(367), () => global::Ixnemex.Best.Common.Properties.Resources.ChoiceTypeDevice, StringPool.ReadString(388), () => global::Ixnemex.Best.RalraFen.Properties.Resources.ChoiceDeviceRalraFenDescription, deviceIcon, false, false, StringHolder.Label);
            
            // Exactly one choice is offered, with order value 1 and a GUID parsed from StringPool,
            // so a malformed GUID string would throw while the type initializes.
            choices = new[] { global::Ixnemex.Core.Models.Choice.Create(deviceDescription, StringPool.ReadString(393), 1, new global::System.Guid(StringPool.ReadString(1)), false) };
        }
        
        public static global::System.Collections.Generic.IEnumerable<global::Ixnemex.Core.Models.Choice<global::Ixnemex.Core.Models.SetupItemDescription, global::System.Guid>> Choices => choices;
    }
}

namespace Ixnemex.Best.RalraFen
{
    [global::System.ComponentModel.Composition.Export(typeof(global::Ixnemex.Best.Common.Extension.IStringResourceExtensionPoint))]
    [global::System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0")]
    public class ResourceExtensionPoint : global::Ixnemex.Best.Common.Extension.IStringResourceExtensionPoint
    {
        public ResourceExtensionPoint()
        {
        }

        /// <summary>
        /// Builds a new immutable array on each call, with this product's resource manager first,
        /// followed by graphs, products, common and shared resources in that order.
        /// </summary>
        public global::System.Collections.Immutable.ImmutableArray<global::System.Resources.ResourceManager> GetResourceManagers()
        {
            
            var resourceManagers = global::System.Collections.Immutable.ImmutableArray.ToImmutableArray(new global::System.Collections.Generic.List<global::System.Resources.ResourceManager>
            {
                global::Ixnemex.Best.RalraFen.Properties.Resources.ResourceManager,
                global::Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
                global::Ixnemex.Best.Products.Properties.Resources.ResourceManager,
                global::Ixnemex.Best.Common.Properties.Resources.ResourceManager,
                global::Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager,
            });

            return resourceManagers;
        }
        
    }
}
