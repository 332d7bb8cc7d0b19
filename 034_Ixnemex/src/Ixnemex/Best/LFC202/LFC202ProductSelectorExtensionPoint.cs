/*
 * Plugs LFC202 into product selection as a MEF export keyed by the extension guid. It offers the
 * setup choices, builds the product configuration from localisation XML, and adds the device
 * serial number to saved file names. Once a product is created it listens to the project context.
 * Each time live logging toggles, it re-attaches a handler to the Service.ForceZero parameter, and
 * that handler posts a live-log event whenever the value changes during live logging, using a
 * field that keeps the last seen value between callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using LFC202Support;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog;
using Ixnemex.Leloc;
using Ixnemex.LFC202;

namespace Ixnemex.Best.LFC202
{
    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
    public class LFC202ProductSelectorExtensionPoint : ProductSelectorBase
    {
        private const string PRODUCT_SERIAL_NUMBER = "CompInfo.Product_SN";
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;
        private readonly DataFoundationExtension _dataFoundationExtensionHelper;
        /// <summary>
        /// Last Service.ForceZero value observed while live logging; null until the first
        /// observation and never reset when logging stops.
        /// </summary>
        private double? _lastLiveLog = null;

        [ImportingConstructor]
        public LFC202ProductSelectorExtensionPoint(Common.Extension.IExtensionManager extensionManager, ISetupVariantGenerationService setupVariantGenerationService)
        {
            _setupVariantGenerationService = setupVariantGenerationService;
            // The cast expects the extension manager to return a DataFoundationExtension for this
            // guid; any other type throws InvalidCastException here.
            _dataFoundationExtensionHelper = (DataFoundationExtension)extensionManager.GetDataFoundationExtensionPoint(LfcConstants.ExtensionGuid);
        }

        public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
            return SetupChoices.Choices;
        }

        public override async Task<Leloc.IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // DTDs are parsed and external entities are resolved from embedded resources of the
            // Common assembly, so the XML can reference entity files shipped there.
            var readerSettings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Parse
                , XmlResolver = new XmlResourceResolver(typeof(Common.Constants).Assembly)
            };

            // The English localisation stream from the context registry takes priority; the
            // data-foundation resource is fetched only when it is null, which the using block
            // accepts.
            Stream mainLelocStream = GetLelocStream(_projectContext.ContextRegistry, "en");
            using (mainLelocStream)
            {
                if (mainLelocStream != null)
                {
                    // The hash is computed from the same stream that the reader then parses, and
                    // both are passed to GetProductConfig.
                    var lelocHash = Mapping.Mapping.MappingLibraryIdentity.CreateHash(mainLelocStream);
                    using var lelocReader = XmlReader.Create(mainLelocStream, readerSettings);
                    return ProductConfig.GetProductConfig(lelocHash, lelocReader, _projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService, false);
                }

                var dataFoundationResource = await _dataFoundationExtensionHelper.GetDataFoundationResourceAsync();
                return ProductConfig.GetProductConfig(dataFoundationResource.LelocResourceStream, _projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService, false);
            }
        }

        public override string GetFileName()
        {
            var fileName = new StringBuilder();
            // For example, a base name of Project1 with serial number 12345 gives
            // Project1(SN:12345); without a non-empty text parameter CompInfo.Product_SN, only the
            // base name is returned.
            fileName = fileName.AppendFormat(base.GetFileName());

            if (_projectContext != null)
            {
                var serialNumberValue = _projectContext.CurrentProject.Parameters.FirstOrDefault(x => x.Id == PRODUCT_SERIAL_NUMBER) as ParameterText;
                if (serialNumberValue is not null)
                {
                    if (!string.IsNullOrEmpty(serialNumberValue.ActualValue))
                    {
                        fileName = fileName.AppendFormat("(SN:{0})", serialNumberValue.ActualValue);
                    }
                }
            }

            return fileName.ToString();
        }

        public override void ProductCreated(IProjectContext projectContext)
        {
            base.ProductCreated(projectContext);

            // The subscription happens only when _projectContext is non-null after the base call.
            if (_projectContext != null)
            {
                _projectContext.PropertyChanged += OnProjectContextPropertyChanged;

                var isProjectRestored = projectContext.Properties.RegisterProperty(Common.ProjectProperties.ProjectPropertyId.IsProjectRestored, false, true);
            }
        }

        private void PressureAbsOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Example with live logging on: a first value of 0 only seeds the field and posts
            // nothing, a change to 1 posts LogPressureOffsetUpdateWithMsg, and a later change to 0
            // posts LogPressureOffsetUpdate. A notification carrying an unchanged value posts
            // nothing.
            if (_projectContext.IsLiveLogging)
            {
                if (e.PropertyName.Equals(nameof(Ixnemex.Core.Models.ParameterNumeric.ActualValue)))
                {
                    var pressureAbsValue = sender as ParameterNumeric;
                    if (_lastLiveLog.HasValue)
                    {
                        if (_lastLiveLog.Value != pressureAbsValue.ActualValue)
                        {
                            if (pressureAbsValue.ActualValue == 1)
                            {
                                // Posts are fire-and-forget; the returned task is discarded, so
                                // this handler neither waits for nor observes its outcome.
                                _ = _projectContext.Livelog.PostAsync(new TemporalNamedValue("LogPressureOffsetUpdateWithMsg", 1d, DateTime.Now));
                            }
                            else
                            {
                                _ = _projectContext.Livelog.PostAsync(new TemporalNamedValue("LogPressureOffsetUpdate", 1d, DateTime.Now));
                            }
                        }
                    }

                    _lastLiveLog = pressureAbsValue.ActualValue;
                }
            }
        }

        private void OnProjectContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Ixnemex.Best.Common.Models.IProjectContext.IsLiveLogging))
            {
                // First throws if the project has no Service.ForceZero parameter. Removing the
                // handler before adding it keeps it attached only once however often live logging
                // toggles.
                var pressureAbs = _projectContext.CurrentProject.Parameters.First(x => x.Id == "Service.ForceZero");
                pressureAbs.PropertyChanged -= PressureAbsOnPropertyChanged;
                pressureAbs.PropertyChanged += PressureAbsOnPropertyChanged;
            }
        }
    }
}
