/*
 * Provides the MEF-exported product selector: it lists the available setups, builds the product
 * configuration from either a language-specific stream or the default sources, and names saved
 * files from the current device parameters. ProductCreated attaches the project context that
 * GetFileName, GetProductName and the event handlers read. While a context is attached, connection
 * events find the oil and coolant temperature parameters. Depending on their values, the handlers
 * set or clear the shared Global.IsLanguageChanged flag under a lock and post ChangeLanguage or
 * LanguageAboutToChange messages to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Common.UI;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Zalmefen.LHV5E7E;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class ProductSelector : IProductSelectorExtensionPoint
    {
        /// <summary>
        /// Null until ProductCreated is called; replaced on each later call.
        /// </summary>
        private IProjectContext projectContext;
        private readonly IContextRegistry contextRegistry;
        /// <summary>
        /// Makes the check-and-set of Global.IsLanguageChanged atomic between the connection
        /// handler and the coolant property handler of this instance.
        /// </summary>
        private readonly object locker = new object();
        /// <summary>
        /// Coolant parameter found at the last connect, kept so that a disconnect can detach
        /// checkTemperatureChanged from the same object.
        /// </summary>
        private ParameterNumeric water_temperature;

        [ImportingConstructor]
        public ProductSelector(IContextRegistry contextRegistry)
        {
            this.contextRegistry = contextRegistry;
        }

        public IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
           return LelocProductSetups.AvailableSetups();
        }

        /// <summary>
        /// Only a non-null, non-empty id yields a stream, and only that case records
        /// Global.ChangeLanguage as true in the registry. A null or "" id returns null, which makes
        /// GetProductConfig fall back to the default sources.
        /// </summary>
        private Stream TryGetMultiLanguageLelocpt(string languageId = null)
        {			
            if (languageId != null)
            {
                if (languageId.Length > 0)
                {
                    this.contextRegistry.AddOrUpdate(Global.ChangeLanguage, true);
                    return LelocProductSetups.MultiLanguageLelocpt(languageId);
                }
            }
            return null;
        }

        public IProductConfig GetProductConfig(string forcedLanguageId, int setupId)
        {
            // DTDs are parsed, and the schema set loaded from the LelocProduct assembly's manifest
            // resource is attached to every reader built from these settings.
            var lelocReaderSettings = new XmlReaderSettings()
            {
                DtdProcessing = DtdProcessing.Parse,
                Schemas = LelocPtXsd.GetLelocptSchemaFromManifestResource(typeof(LelocProduct).Assembly)
            };
        	var stream = TryGetMultiLanguageLelocpt(Global.ChangeLangToKey);
            // With a stream, it is wrapped in an XmlReader and passed with Global.ChangeLangToKey
            // to the reader-based builder. Without one, the config comes from
            // ProductConfigFromSources. Both paths receive the same forced language, setup id and
            // trailing false.
            var config = stream != null
                        ? stream.UsedBy(s => XmlReader.Create(s, lelocReaderSettings)
                        .UsedBy(r => LelocProductSetups.ProductConfigFromLelocReader(Global.ChangeLangToKey, r, contextRegistry, forcedLanguageId, setupId, false)))
                        : LelocProductSetups.ProductConfigFromSources(contextRegistry, forcedLanguageId, setupId, false);
            return config;
        }

        public void ProductCreated(IProjectContext projectContext)
        {
            // Detaching from the previous context first keeps an earlier context from still
            // raising events into this instance. Passing null only detaches.
            if (this.projectContext != null)
            {
                this.projectContext.ConnectionStatusChanged -= OnConnectionStatusChanged;
            }

            this.projectContext = projectContext;

            if (this.projectContext != null)
            {
                this.projectContext.ConnectionStatusChanged += OnConnectionStatusChanged;
                IProjectProperty property = projectContext.ProjectProperty(Global.OfflineMode, false, true);
            }
        }

        public string GetFileName()
        {
            // Local time with its offset.
            var stamp = DateTimeOffset.Now;
            // The parameters of all devices are flattened into one sequence. With no context
            // attached, null is passed on to the decoder.
            var parameters = this.projectContext?.GetDeviceCollection().SelectMany(d => d.ParametersSource);
            var fileName = SetupInformationDecoder.FilenameFromParameters(stamp, parameters);
            return fileName;
        }

        public string GetProductName()
        {
            // Uses the first product choice; First throws if there are none.
            return this.projectContext.ProductChoices.First().Item.Name;
        }

        public IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid)
        {
            // No legacy product is recognized: every guid gives an empty sequence.
            return Enumerable.Empty<Choice<SetupItemDescription, Guid>>();
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs e)
        {
            if (e.Status == ConnectionStatus.ControllerDeviceConnected)//open
            {
                ParameterNumeric temperature = null;
                // If several parameters match one constant, the last match wins. If no coolant
                // parameter is found, the field keeps its earlier value.
                foreach (var parameter in projectContext.GetDeviceCollection().SelectMany(s => s.ParametersSource)
                    )
                {
                    if (Global.Constants.OIL_TEMPERATURE.Equals(parameter.Item))
                    {
                        // The as cast gives null for a parameter that is not ParameterNumeric,
                        // which then blocks the check below.
                        temperature = parameter as ParameterNumeric;

                    }             
                    else if (Global.Constants.COOLANT_TEMPERATURE.Equals(parameter.Item))
                    {
                        water_temperature = parameter as ParameterNumeric;
                    }

                }
                if (temperature != null && water_temperature != null)
                {
                    water_temperature.PropertyChanged += checkTemperatureChanged;
                    // ChangeLanguage is sent only when the oil value is above zero and the coolant
                    // value is nonzero. For example, oil 40 with coolant 0 sends nothing now.
                    // checkTemperatureChanged sends it later, once coolant becomes nonzero.
                    if (temperature.Value != null && temperature.Value > 0 && water_temperature.Value != 0)
                    {
                        lock (locker)
                        {
                            if (!Global.IsLanguageChanged)
                            {
                                if (projectContext.IsOpen)
                                {
                                    // The flag is set before dispatching, so later events see it
                                    // at once, even before the UI thread sends the message.
                                    Global.IsLanguageChanged = true;
                                    DispatcherHelper.CheckBeginInvokeOnUI(new Action(() => {
                                        Messenger.Default.Send<NotificationMessage>(new NotificationMessage(String.Empty), MessageToken.ChangeLanguage);
                                    }));
                                }
                            }
                        }
                    }
                }
            }
            else if (e.Status == ConnectionStatus.ControllerDeviceDisconnected && water_temperature != null)//close
            {
                // With a coolant value of 0, the handler stays attached and the flag is left
                // unchanged.
                if (water_temperature.Value != 0)
                {
                    water_temperature.PropertyChanged -= checkTemperatureChanged;
                    lock (locker)
                    {
                        if (Global.IsLanguageChanged)
                        {
                            // Clearing the flag lets a later connect or coolant change send
                            // ChangeLanguage again.
                            Global.IsLanguageChanged = false;
                            DispatcherHelper.CheckBeginInvokeOnUI(new Action(() => {
                                Messenger.Default.Send<NotificationMessage>(new NotificationMessage(String.Empty), MessageToken.LanguageAboutToChange);
                            }));
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runs for any property change on the coolant parameter, whatever the property name, and
        /// does not look at the oil temperature.
        /// </summary>
        private void checkTemperatureChanged(object sender, PropertyChangedEventArgs e)
        {
            if (projectContext.IsOpen)
            {
                if (water_temperature.Value != 0)
                {
                    lock (locker)
                    {
                        if (!Global.IsLanguageChanged)
                        {
                            // IsOpen is read again inside the lock, so the flag is only set while
                            // the context is still open at that moment.
                            if (projectContext.IsOpen)
                            {
                                Global.IsLanguageChanged = true;
                                DispatcherHelper.CheckBeginInvokeOnUI(new Action(() => {
                                    Messenger.Default.Send<NotificationMessage>(new NotificationMessage(String.Empty), MessageToken.ChangeLanguage);
                                }));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes both the Greek mu and the micro sign. With isEmptyReplace true, the input is
        /// lowercased first, so "10 µS" becomes "10 s". With false, the case is kept, giving "10
        /// S". The input must be non-null.
        /// </summary>
        internal static string RemoveMatches(string input, bool isEmptyReplace = true)
        {
            var micro = new Regex(@"μ|µ", RegexOptions.IgnoreCase);
            return micro.Replace(isEmptyReplace ? input.ToLower() : input, "");
        }
    }
}
