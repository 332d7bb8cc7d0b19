/*
 * Supplies a MEF-exported product selector that describes a nested setup choice tree, creates the
 * matching database-backed product configuration, and derives file and product names from the
 * current project. GetChoices builds a fresh tree on every call: one product root, two family
 * branches, and under each family a list of compressor entries whose children are device entries
 * carrying an integer and a Guid. GetProductConfigAsync loads the configuration on a thread-pool
 * task, then writes its registers, parameters and an alarm-detection factory into the registry of
 * the inherited _projectContext. GetRegisterInfo is handed to that configuration as a callback.
 * GetFileName and GetProductName both read _projectContext, and only GetFileName tolerates it
 * being null.
 */
namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    using BEST.Alarms.Properties;
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Product;
    using Ixnemex.Best.VariSpeed.DataProvider.Database;
    using Ixnemex.Best.VariSpeed.Dorrevia.Datalog;
    using Ixnemex.Core.Models;
    using Ixnemex.Leloc;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// The class is exported under IProductSelectorExtensionPoint, so a MEF composition container
    /// can discover it by that contract. The ExtensionGuid metadata travels with the export and can
    /// be read without creating the instance.
    /// </summary>
    [Export(typeof (IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    public class ProductSelector : ProductSelectorBase
    {
        /// <summary>
        /// Parameter Id that GetRegisterInfo searches for. It is a different Id from the
        /// "ComprSerialNo" literal that GetFileName reads, so changing one does not affect the
        /// other.
        /// </summary>
        private const string ComprSerialNoInfo = "ComprSerialNoInfo";

        /// <summary>
        /// Returns a single-root choice tree built from SetupItemDescription instances, with each
        /// device leaf carrying an integer and a Guid. The descriptions are created first, the two
        /// compressor lists are assembled from them, and both lists are then hung under their
        /// family entries.
        /// </summary>
        public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
            // The null initial values only give the out arguments of Uri.TryCreate a declared
            // local. TryCreate always assigns them and sets them to null when parsing fails.
            var url1 = (Uri) null;
            var url2 = (Uri) null;
            // Stays null unless the pack URI resolves to an image. In that case productType simply
            // has no image, and GetChoices still returns the full tree.
            BitmapImage bitmapImage1 = null;
            // Only UriFormatException and IOException are swallowed, so any other exception from
            // the BitmapImage constructor still propagates out of GetChoices.
            try
            {
                // TryCreate only yields a URI. The image is loaded by the BitmapImage constructor,
                // and a malformed URI or a missing image leaves bitmapImage1 null.
                if (Uri.TryCreate("pack://application:,,,/Ixnemex.Best.VariSpeed.Dorrevia;component/Resources/ProductVariSpeed.png", UriKind.Absolute, out url1))
                    bitmapImage1 = new BitmapImage(url1);
            }
            catch(UriFormatException)
            {
                /*Ignore*/
            }
            catch (System.IO.IOException)
            {
                /*Ignore*/
            }

            // Second image, shared by the deviceVariant and deviceOption descriptions below. A
            // load failure only leaves those two descriptions without an image.
            BitmapImage bitmapImage2 = null;
            // This load has its own try block, so a failure here cannot discard an image that was
            // already loaded into bitmapImage1.
            try
            {
                if (Uri.TryCreate("pack://application:,,,/Ixnemex.Best.VariSpeed.Dorrevia;component/Resources/ComprFam.png", UriKind.Absolute, out url2))
                    bitmapImage2 = new BitmapImage(url2);
            }
            catch (UriFormatException)
            {
                /*Ignore*/
            }
            catch (System.IO.IOException)
            {
                /*Ignore*/
            }

            // Root item of the tree. Its texts are lambdas over the resource class, so each string
            // is read whenever a lambda is invoked rather than when this object is built.
            var productType = new SetupItemDescription("ProductType", () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceProductVARISPEED, () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeProduct, null, () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceProductVARISPEEDDescription, image: bitmapImage1);
            // The two family descriptions use fixed string ids and carry no image. Each one is
            // paired at the end of the method with one of the two compressor lists.
            var comprFam2Standard = new SetupItemDescription("ComprFamA", () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceCompFamStandard2, () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressorFamily);
            var comprFam2Ecoswing = new SetupItemDescription("ComprFamD", () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceCompFamZalmefen2, () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressorFamily);

            // Compressor descriptions: the first argument is looked up in StringTable immediately,
            // while the lambda repeats a lookup each time it is called. For compressorItem through
            // compressorSet, both use the same table index.
            var compressorItem = new SetupItemDescription(StringTable.GetString(461), () => StringTable.GetString(461), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorSeries = new SetupItemDescription(StringTable.GetString(482), () => StringTable.GetString(482), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorModel = new SetupItemDescription(StringTable.GetString(501), () => StringTable.GetString(501), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorVariant = new SetupItemDescription(StringTable.GetString(520), () => StringTable.GetString(520), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorGroup = new SetupItemDescription(StringTable.GetString(539), () => StringTable.GetString(539), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorKit = new SetupItemDescription(StringTable.GetString(558), () => StringTable.GetString(558), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorBundle = new SetupItemDescription(StringTable.GetString(579), () => StringTable.GetString(579), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorPack = new SetupItemDescription(StringTable.GetString(600), () => StringTable.GetString(600), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorSet = new SetupItemDescription(StringTable.GetString(621), () => StringTable.GetString(621), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            // From compressorSpec on, the lambda reads a different table index than the first
            // argument, so the two strings of each of these descriptions can differ.
            var compressorSpec = new SetupItemDescription(StringTable.GetString(642), () => StringTable.GetString(18012), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorUnit = new SetupItemDescription(StringTable.GetString(661), () => StringTable.GetString(18039), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorClass = new SetupItemDescription(StringTable.GetString(680), () => StringTable.GetString(18066), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorLine = new SetupItemDescription(StringTable.GetString(699), () => StringTable.GetString(18093), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorRange = new SetupItemDescription(StringTable.GetString(718), () => StringTable.GetString(18120), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);
            var compressorLead = new SetupItemDescription(StringTable.GetString(737), () => StringTable.GetString(18147), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeCompressor);

            // Device descriptions are the leaves. Each object is reused under many compressor
            // entries in both lists, so one instance appears at many places in the tree.
            var driveType = new SetupItemDescription(StringTable.GetString(756), () => StringTable.GetString(18174), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeDevice);
            var device = new SetupItemDescription(StringTable.GetString(789), () => StringTable.GetString(18191), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeDevice);
            var deviceModel = new SetupItemDescription(StringTable.GetString(822), () => StringTable.GetString(18208), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeDevice);
            var deviceUnit = new SetupItemDescription(StringTable.GetString(855), () => StringTable.GetString(18225), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeDevice);
            // Only deviceVariant and deviceOption receive bitmapImage2, which is passed even when
            // it is null.
            var deviceVariant = new SetupItemDescription(StringTable.GetString(888), () => StringTable.GetString(17630), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeDevice, image: bitmapImage2);
            var deviceOption = new SetupItemDescription(StringTable.GetString(929), () => StringTable.GetString(18242), () => Ixnemex.Best.VariSpeed.Properties.Resources.ChoiceTypeDevice, image: bitmapImage2);

            // Children of the first family: 14 compressor entries, each with a key string and an
            // array of device choices. Each device choice adds an integer and a Guid parsed from a
            // table string. new Guid(string) throws FormatException on text that is not a Guid,
            // and nothing here catches it, so one bad entry aborts the whole call. Device keys
            // such as entry 965 repeat across compressors, while the Guid differs per parent. In
            // this list, only compressorItem and compressorSpec pair deviceVariant with 106 and
            // include the device description with 6; the rest use 107.
            var standardChoices = new[]
            {
                Choice.Create(compressorItem, StringTable.GetString(962), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 106, new Guid(StringTable.GetString(968))),
                    Choice.Create(device, StringTable.GetString(1045), 6, new Guid(StringTable.GetString(1048))),
                })
                , Choice.Create(compressorSeries, StringTable.GetString(1125), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(1128))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(1208))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(1285))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(1365))),
                })
                , Choice.Create(compressorModel, StringTable.GetString(1442), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(1445))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(1522))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(1599))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(1676))),
                })
                , Choice.Create(compressorVariant, StringTable.GetString(965), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(1753))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(1830))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(1907))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(1984))),
                })
                , Choice.Create(compressorGroup, StringTable.GetString(2061), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(2064))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(2141))),
                })
                , Choice.Create(compressorKit, StringTable.GetString(2218), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(2221))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(2298))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(2375))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(2452))),
                })
                , Choice.Create(compressorBundle, StringTable.GetString(2529), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(2532))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(2609))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(2686))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(2763))),
                })
                , Choice.Create(compressorPack, StringTable.GetString(2840), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(2843))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(2920))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(2997))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(3074))),
                })
                , Choice.Create(compressorSpec, StringTable.GetString(3151), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 106, new Guid(StringTable.GetString(3156))),
                    Choice.Create(driveType, StringTable.GetString(1045), 2, new Guid(StringTable.GetString(3233))),
                    Choice.Create(device, StringTable.GetString(1362), 6, new Guid(StringTable.GetString(3310))),
                })
                , Choice.Create(compressorUnit, StringTable.GetString(3387), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(3392))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(3469))),
                    Choice.Create(driveType, StringTable.GetString(3546), 3, new Guid(StringTable.GetString(3549))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(3626))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(3703))),
                })
                , Choice.Create(compressorClass, StringTable.GetString(3780), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(3785))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(3862))),
                    Choice.Create(driveType, StringTable.GetString(3546), 3, new Guid(StringTable.GetString(3939))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(4016))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(4093))),
                })
                , Choice.Create(compressorLine, StringTable.GetString(4170), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(4175))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(3862))),
                    Choice.Create(driveType, StringTable.GetString(3546), 4, new Guid(StringTable.GetString(4252))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(4329))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(4406))),
                })
                , Choice.Create(compressorRange, StringTable.GetString(4483), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(4488))),
                    Choice.Create(driveType, StringTable.GetString(1045), 4, new Guid(StringTable.GetString(4565))),
                    Choice.Create(deviceModel, StringTable.GetString(1362), 7, new Guid(StringTable.GetString(4642))),
                })
                , Choice.Create(compressorLead, StringTable.GetString(4719), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(4724))),
                    Choice.Create(deviceOption, StringTable.GetString(1205), 108, new Guid(StringTable.GetString(4801))),
                    Choice.Create(driveType, StringTable.GetString(3546), 4, new Guid(StringTable.GetString(4878))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(4955))),
                    Choice.Create(deviceUnit, StringTable.GetString(1362), 8, new Guid(StringTable.GetString(5032))),
                })
            };

            // Children of the second family: 15 entries, one more than the first list, because
            // compressorSet appears only here. The compressor descriptions are reused in a
            // different order and under different keys. For example, entry 962 keys
            // compressorSeries here but compressorItem in the first list. Twelve entries have just
            // deviceVariant and deviceModel. compressorSpec, compressorClass and compressorUnit
            // add driveType with 5.
            var zalmefen2Choices = new[]
            {
                Choice.Create(compressorSeries, StringTable.GetString(962), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(5109))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(5186))),
                })
                , Choice.Create(compressorModel, StringTable.GetString(1125), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(5263))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(5340))),
                })
                , Choice.Create(compressorVariant, StringTable.GetString(1442), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(5417))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(5494))),
                })
                , Choice.Create(compressorGroup, StringTable.GetString(1205), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(5571))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(5648))),
                })
                , Choice.Create(compressorItem, StringTable.GetString(3546), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(5725))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(5802))),
                })
                , Choice.Create(compressorSet, StringTable.GetString(1045), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(5879))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(5956))),
                })
                , Choice.Create(compressorPack, StringTable.GetString(6033), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(6036))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(6113))),
                })
                , Choice.Create(compressorBundle, StringTable.GetString(2218), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(6190))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(6267))),
                })
                , Choice.Create(compressorKit, StringTable.GetString(2529), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(965), 107, new Guid(StringTable.GetString(6344))),
                    Choice.Create(deviceModel, StringTable.GetString(1045), 7, new Guid(StringTable.GetString(6421))),
                })
                , Choice.Create(compressorSpec, StringTable.GetString(2840), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(6498), 107, new Guid(StringTable.GetString(6503))),
                    Choice.Create(driveType, StringTable.GetString(6580), 5, new Guid(StringTable.GetString(6585))),
                    Choice.Create(deviceModel, StringTable.GetString(6662), 7, new Guid(StringTable.GetString(6667))),
                })
                , Choice.Create(compressorRange, StringTable.GetString(6744), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(6747), 107, new Guid(StringTable.GetString(6752))),
                    Choice.Create(deviceModel, StringTable.GetString(6580), 7, new Guid(StringTable.GetString(6829))),
                })
                , Choice.Create(compressorLead, StringTable.GetString(6906), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(6747), 107, new Guid(StringTable.GetString(6909))),
                    Choice.Create(deviceModel, StringTable.GetString(6580), 7, new Guid(StringTable.GetString(6986))),
                })
                , Choice.Create(compressorLine, StringTable.GetString(7063), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(6747), 107, new Guid(StringTable.GetString(7066))),
                    Choice.Create(deviceModel, StringTable.GetString(6580), 7, new Guid(StringTable.GetString(7143))),
                })
                , Choice.Create(compressorClass, StringTable.GetString(7220), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(6498), 107, new Guid(StringTable.GetString(7223))),
                    Choice.Create(driveType, StringTable.GetString(6580), 5, new Guid(StringTable.GetString(7300))),
                    Choice.Create(deviceModel, StringTable.GetString(6662), 7, new Guid(StringTable.GetString(7377))),
                })
                , Choice.Create(compressorUnit, StringTable.GetString(7454), new[]
                {
                    Choice.Create(deviceVariant, StringTable.GetString(6498), 107, new Guid(StringTable.GetString(7457))),
                    Choice.Create(driveType, StringTable.GetString(6580), 5, new Guid(StringTable.GetString(7534))),
                    Choice.Create(deviceModel, StringTable.GetString(6662), 7, new Guid(StringTable.GetString(7611))),
                })
            };

            // Single root: productType sits over the two family choices, so the tree runs product,
            // family, compressor, device from top to bottom. The array is typed as
            // Choice<SetupItemDescription, Guid>[] to match the return type and is returned as is.
            var expectedChoices = new Choice<SetupItemDescription, Guid>[]
            {
                Choice.Create(productType, StringTable.GetString(962), new[]
                {
                    Choice.Create(comprFam2Standard, StringTable.GetString(962), standardChoices),
                    Choice.Create(comprFam2Ecoswing, StringTable.GetString(1125), zalmefen2Choices),
                })
            };

            // Every call rebuilds all descriptions, both lists and both images, so callers get new
            // instances and pay the full build cost each time.
            return expectedChoices;
        }
        /// <summary>
        /// Builds the product configuration off the calling thread and returns it as a task. Any
        /// exception thrown while building faults the task and surfaces when the task is awaited.
        /// Code that reads the registry values set here must await the task first, because they are
        /// written only after the configuration has loaded.
        /// </summary>
        public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            return Task.Run(() => { 
                // The configuration reads the SQLite resource named in the first argument for the
                // given setupId. GetRegisterInfo fills both callback slots, and the four
                // ResourceManager instances are handed over in this order.
                DatabaseProductConfig productConfig = new DatabaseProductConfig(@"Ixnemex.Best.VariSpeed.DataProvider.Resources.DataProvider.sqlite", 1, setupId, () => Ixnemex.Core.Properties.Resources.ProductTypeInverter, GetRegisterInfo, GetRegisterInfo,
                new List<ResourceManager>
                {
                    AlarmDefs.ResourceManager,
                    Ixnemex.Best.VariSpeed.Properties.Resources.ResourceManager,
                    Ixnemex.Best.VariSpeed.Properties.Resources_expert.ResourceManager,
                    Ixnemex.Common.Properties.Resources.ResourceManager
                });

              Parameter[] allParameters;
              View[] allViews;
              // This call must run before the registry writes below, because allParameters is
              // filled here and then keyed by Id.
              productConfig.GetParametersAndViews(out allParameters, out allViews);

              // Registers and parameters are stored as dictionaries keyed by Id. ToDictionary
              // throws ArgumentException on a duplicate Id, which faults the task before the
              // remaining registry values are set.
              _projectContext.ContextRegistry.SetValue(StringTable.GetString(17270), productConfig.GetRegisters().ToDictionary(item => item.Id));
              _projectContext.ContextRegistry.SetValue(StringTable.GetString(17249), allParameters.ToDictionary(item => item.Id));
              // The alarm-detection factory is built over the configuration's AlarmTypes and
              // stored under its own registry key. Anything that resolves that key gets alarm
              // types from this same configuration.
              _projectContext.ContextRegistry.SetValue(StringTable.GetString(18368), new LivelogDorreviaAlarmDetectionDecorator.Factory(productConfig.AlarmTypes));

              // The concrete configuration is returned through the interface, and that becomes the
              // task's result.
              return (IProductConfig) productConfig;
            });
        }
        /// <summary>
        /// Callback given to DatabaseProductConfig. It returns the ActualValue of the first
        /// parameter whose Id equals ComprSerialNoInfo, or null when no parameter matches. The cast
        /// is a direct cast, so a matching parameter of any type other than ParameterText throws
        /// InvalidCastException instead of yielding null.
        /// </summary>
        private static string GetRegisterInfo(IEnumerable<Parameter> parameters)
        {
            return ((ParameterText) parameters.FirstOrDefault(x => x.Id == ProductSelector.ComprSerialNoInfo))?.ActualValue;
        }
        /// <summary>
        /// Appends the compressor serial number to the base file name when one is set. Example:
        /// base name "Setup" and serial "ABC123" give "Setup - ABC123". With no project context, no
        /// ComprSerialNo parameter, a parameter that is not text, or an empty value, only the base
        /// name is returned.
        /// </summary>
        public override string GetFileName()
        {
            var stringBuilder = new StringBuilder();
            // Append returns the same builder, so the AppendFormat below extends this text rather
            // than starting a new string.
            var stringOld = stringBuilder.Append(base.GetFileName());
            // The null check lets GetFileName work before a project context is assigned; the base
            // name alone is returned then.
            if(_projectContext != null)
            {
                // The as cast makes a ComprSerialNo parameter of another type count as missing
                // instead of throwing.
                var parameter = _projectContext.CurrentProject.Parameters.FirstOrDefault(item => item.Id == "ComprSerialNo") as ParameterText;
                // Both null and an empty string skip the suffix, so the name never ends in a bare
                // " - ".
                if(!string.IsNullOrEmpty(parameter?.ActualValue))
                {
                    // The separator and value are appended in one format call, giving " - "
                    // followed by the serial number.
                    var stringNew = stringBuilder.AppendFormat(" - {0}", parameter?.ActualValue);
                }
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Returns the Name of the second entry in the project's choice chain. First throws
        /// InvalidOperationException when the chain has fewer than two entries. Unlike GetFileName,
        /// this method does not check _projectContext for null, so it must be set before this is
        /// called.
        /// </summary>
        public override string GetProductName()
        {
            return _projectContext.ChoiceChain.Skip(1).First().Item.Name;
        }
    }
}
