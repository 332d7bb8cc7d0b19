/*
 * Supplies the host, through a MEF export, with a fixed four-level tree of setup choices and with
 * a product configuration loaded from a database-backed source. GetChoices builds
 * SetupItemDescription objects whose identifiers, and many of whose labels, come from StringTable.
 * It then nests them into Choice nodes: one product root, three family nodes, the catalog entries
 * under each family, and one driver leaf per entry that carries a number and a Guid.
 * GetProductConfigAsync builds a DatabaseProductConfig on a worker thread and publishes its
 * registers, parameters and an alarm detection decorator factory into the shared
 * _projectContext.ContextRegistry. GetProductName reads back from _projectContext.ChoiceChain, so
 * that chain must hold at least two entries before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.VariSpeed.DataProvider.Database;
// using Ixnemex.Best.VariSpeed.BrataLor.Datalog; (no such namespace in this version)
using Ixnemex.Core.Models;
using Ixnemex.Leloc;

using BestResources = Ixnemex.Best.VariSpeed.Properties.Resources;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
	/// <summary>
	/// MEF finds this class through the Export of IProductSelectorExtensionPoint, and the
	/// ExtensionGuid metadata travels with that export. Changing either the contract type or the
	/// Guid string changes how the host locates this selector.
	/// </summary>
	[ExportMetadata("ExtensionGuid","D529B684-1CE0-49FF-A707-9D173C165C75")]
	[Export(typeof(IProductSelectorExtensionPoint))]
	public class ProductSelector : ProductSelectorBase
	{
		/// <summary>
		/// A public parameterless constructor lets MEF create the part, since no constructor is
		/// marked for importing; all setup is left to the base class.
		/// </summary>
		public ProductSelector() : base() { }

		/// <summary>
		/// Builds the whole choice tree eagerly on every call and returns it as an array. Each call
		/// creates fresh Choice objects, but within one tree the same SetupItemDescription
		/// instances are shared by several nodes. Any exception from StringTable lookups or from
		/// Guid parsing below escapes to the caller, since only the image URI is guarded.
		/// </summary>
		public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
		{
			// Starts from ImageHolder.Image so the product item still has an image when the
			// string-table value is not a usable absolute URI.
			BitmapImage bitmapImageCompressorImage = ImageHolder.Image;
			try
			{
				// Only UriFormatException is caught, which leaves the fallback image in place; any
				// other failure from the Uri or BitmapImage constructors propagates out of
				// GetChoices.
				bitmapImageCompressorImage = new BitmapImage(new Uri(StringTable.ReadEmbeddedString(97), UriKind.Absolute));
			}
			catch (UriFormatException)
			{
			}

			// The product item is the only description given a description text and an image; the
			// family, catalog and driver items below pass null for both. Labels are passed as
			// lambdas, so the resource text is read each time a label is requested rather than
			// once here.
			SetupItemDescription setupItemProduct = new SetupItemDescription(StringTable.ReadEmbeddedString(241), () => BestResources.ChoiceProductVARISPEED, () => BestResources.ChoiceTypeProduct, null, () => BestResources.ChoiceProductVARISPEEDDescription, bitmapImageCompressorImage, false, false, TextHolder.Text);

			// The three family items become the three children of the product root in the tree
			// below, in the order Standard2, T, then CO2Transcritical.
			SetupItemDescription setupItemComponentFamilyStandard2 = new SetupItemDescription(StringTable.ReadEmbeddedString(260), () => BestResources.ChoiceCompFamStandard2, () => BestResources.ChoiceTypeCompressorFamily, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemComponentFamilyT = new SetupItemDescription(StringTable.ReadEmbeddedString(299), () => BestResources.ChoiceCompFamZalmefen2, () => BestResources.ChoiceTypeCompressorFamily, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemComponentFamilyLS_CO2Transcritical = new SetupItemDescription(StringTable.ReadEmbeddedString(330), () => BestResources.ChoiceCompFamCO2Transcritical, () => BestResources.ChoiceTypeCompressorFamily, null, null, null, false, false, TextHolder.Text);

			// For catalog entries A through L, and for AH through AJ further down, one
			// string-table index supplies both the identifier and the label, so the label text
			// always equals the identifier text.
			SetupItemDescription setupItemCatalogEntryA = new SetupItemDescription(StringTable.ReadEmbeddedString(367), () => StringTable.ReadEmbeddedString(367), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryB = new SetupItemDescription(StringTable.ReadEmbeddedString(386), () => StringTable.ReadEmbeddedString(386), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryC = new SetupItemDescription(StringTable.ReadEmbeddedString(405), () => StringTable.ReadEmbeddedString(405), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryD = new SetupItemDescription(StringTable.ReadEmbeddedString(424), () => StringTable.ReadEmbeddedString(424), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryE = new SetupItemDescription(StringTable.ReadEmbeddedString(445), () => StringTable.ReadEmbeddedString(445), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryF = new SetupItemDescription(StringTable.ReadEmbeddedString(464), () => StringTable.ReadEmbeddedString(464), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryG = new SetupItemDescription(StringTable.ReadEmbeddedString(485), () => StringTable.ReadEmbeddedString(485), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryH = new SetupItemDescription(StringTable.ReadEmbeddedString(506), () => StringTable.ReadEmbeddedString(506), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryI = new SetupItemDescription(StringTable.ReadEmbeddedString(527), () => StringTable.ReadEmbeddedString(527), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryJ = new SetupItemDescription(StringTable.ReadEmbeddedString(548), () => StringTable.ReadEmbeddedString(548), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryK = new SetupItemDescription(StringTable.ReadEmbeddedString(569), () => StringTable.ReadEmbeddedString(569), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryL = new SetupItemDescription(StringTable.ReadEmbeddedString(590), () => StringTable.ReadEmbeddedString(590), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			// From M through AG the label comes from a separate string-table index, so the
			// identifier and the displayed label can differ, and editing one index leaves the
			// other unchanged.
			SetupItemDescription setupItemCatalogEntryM = new SetupItemDescription(StringTable.ReadEmbeddedString(611), () => StringTable.ReadEmbeddedString(14363), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryN = new SetupItemDescription(StringTable.ReadEmbeddedString(632), () => StringTable.ReadEmbeddedString(14392), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryO = new SetupItemDescription(StringTable.ReadEmbeddedString(655), () => StringTable.ReadEmbeddedString(14423), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryP = new SetupItemDescription(StringTable.ReadEmbeddedString(676), () => StringTable.ReadEmbeddedString(14452), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryQ = new SetupItemDescription(StringTable.ReadEmbeddedString(699), () => StringTable.ReadEmbeddedString(14483), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryR = new SetupItemDescription(StringTable.ReadEmbeddedString(722), () => StringTable.ReadEmbeddedString(14514), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryS = new SetupItemDescription(StringTable.ReadEmbeddedString(745), () => StringTable.ReadEmbeddedString(14545), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryT = new SetupItemDescription(StringTable.ReadEmbeddedString(768), () => StringTable.ReadEmbeddedString(14576), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryU = new SetupItemDescription(StringTable.ReadEmbeddedString(791), () => StringTable.ReadEmbeddedString(14607), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryV = new SetupItemDescription(StringTable.ReadEmbeddedString(810), () => StringTable.ReadEmbeddedString(14634), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryW = new SetupItemDescription(StringTable.ReadEmbeddedString(829), () => StringTable.ReadEmbeddedString(14661), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryX = new SetupItemDescription(StringTable.ReadEmbeddedString(850), () => StringTable.ReadEmbeddedString(14690), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryY = new SetupItemDescription(StringTable.ReadEmbeddedString(871), () => StringTable.ReadEmbeddedString(14719), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryZ = new SetupItemDescription(StringTable.ReadEmbeddedString(894), () => StringTable.ReadEmbeddedString(14750), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			// AA through AD appear only in the Standard2 family, where they are listed ahead of W
			// through Z.
			SetupItemDescription setupItemCatalogEntryAA = new SetupItemDescription(StringTable.ReadEmbeddedString(917), () => StringTable.ReadEmbeddedString(14781), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAB = new SetupItemDescription(StringTable.ReadEmbeddedString(940), () => StringTable.ReadEmbeddedString(14812), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAC = new SetupItemDescription(StringTable.ReadEmbeddedString(963), () => StringTable.ReadEmbeddedString(14843), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAD = new SetupItemDescription(StringTable.ReadEmbeddedString(986), () => StringTable.ReadEmbeddedString(14874), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAE = new SetupItemDescription(StringTable.ReadEmbeddedString(1009), () => StringTable.ReadEmbeddedString(14905), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAF = new SetupItemDescription(StringTable.ReadEmbeddedString(1030), () => StringTable.ReadEmbeddedString(14934), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAG = new SetupItemDescription(StringTable.ReadEmbeddedString(1053), () => StringTable.ReadEmbeddedString(14965), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			// AH, AI and AJ appear only under the CO2Transcritical family, together with AE, AF
			// and AG.
			SetupItemDescription setupItemCatalogEntryAH = new SetupItemDescription(StringTable.ReadEmbeddedString(1076), () => StringTable.ReadEmbeddedString(1076), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAI = new SetupItemDescription(StringTable.ReadEmbeddedString(1097), () => StringTable.ReadEmbeddedString(1097), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemCatalogEntryAJ = new SetupItemDescription(StringTable.ReadEmbeddedString(1120), () => StringTable.ReadEmbeddedString(1120), () => BestResources.ChoiceTypeCompressor, null, null, null, false, false, TextHolder.Text);

			// Only two driver items exist, and they are reused as the single leaf under every
			// catalog entry; unlike the catalog items they use ChoiceTypeDevice as their type.
			SetupItemDescription setupItemDriverA = new SetupItemDescription(StringTable.ReadEmbeddedString(1143), () => StringTable.ReadEmbeddedString(14996), () => BestResources.ChoiceTypeDevice, null, null, null, false, false, TextHolder.Text);

			SetupItemDescription setupItemDriverB = new SetupItemDescription(StringTable.ReadEmbeddedString(1182), () => StringTable.ReadEmbeddedString(15011), () => BestResources.ChoiceTypeDevice, null, null, null, false, false, TextHolder.Text);

			// The tree has four levels: product, family, catalog entry and driver. Interior nodes
			// use the three-argument Choice.Create with a child array. Leaves use the
			// four-argument form with a number and a Guid parsed from the string table, and new
			// Guid throws FormatException on text that is not a valid Guid. The number follows
			// family and driver: under Standard2, A gets 9 and B gets 10; under T, only A appears,
			// with 12; under CO2Transcritical, A gets 13 and B gets 11.
			Choice<SetupItemDescription, Guid>[] choiceChain = new Choice<SetupItemDescription, Guid>[]
			{
				Choice.Create(setupItemProduct, StringTable.ReadEmbeddedString(1221), new[]
				{
					Choice.Create(setupItemComponentFamilyStandard2, StringTable.ReadEmbeddedString(1221), new[]
					{
						Choice.Create(setupItemCatalogEntryA, StringTable.ReadEmbeddedString(1224), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(1230)))
						}),
						Choice.Create(setupItemCatalogEntryB, StringTable.ReadEmbeddedString(1307), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(1310)))
						}),
						Choice.Create(setupItemCatalogEntryC, StringTable.ReadEmbeddedString(1387), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(1390)))
						}),
						Choice.Create(setupItemCatalogEntryD, StringTable.ReadEmbeddedString(1467), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(1470)))
						}),
						Choice.Create(setupItemCatalogEntryE, StringTable.ReadEmbeddedString(1547), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(1550)))
						}),
						Choice.Create(setupItemCatalogEntryF, StringTable.ReadEmbeddedString(1627), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(1630)))
						}),
						Choice.Create(setupItemCatalogEntryG, StringTable.ReadEmbeddedString(1227), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(1707)))
						}),
						Choice.Create(setupItemCatalogEntryH, StringTable.ReadEmbeddedString(1784), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(1787)))
						}),
						Choice.Create(setupItemCatalogEntryI, StringTable.ReadEmbeddedString(1864), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(1867)))
						}),
						Choice.Create(setupItemCatalogEntryJ, StringTable.ReadEmbeddedString(1944), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(1947)))
						}),
						Choice.Create(setupItemCatalogEntryK, StringTable.ReadEmbeddedString(2024), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2027)))
						}),
						Choice.Create(setupItemCatalogEntryL, StringTable.ReadEmbeddedString(2104), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2107)))
						}),
						Choice.Create(setupItemCatalogEntryM, StringTable.ReadEmbeddedString(2184), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2187)))
						}),
						Choice.Create(setupItemCatalogEntryN, StringTable.ReadEmbeddedString(2264), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(2267)))
						}),
						Choice.Create(setupItemCatalogEntryO, StringTable.ReadEmbeddedString(2344), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2347)))
						}),
						Choice.Create(setupItemCatalogEntryP, StringTable.ReadEmbeddedString(2424), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(2427)))
						}),
						Choice.Create(setupItemCatalogEntryQ, StringTable.ReadEmbeddedString(2504), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2507)))
						}),
						Choice.Create(setupItemCatalogEntryR, StringTable.ReadEmbeddedString(2584), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(2589)))
						}),
						Choice.Create(setupItemCatalogEntryS, StringTable.ReadEmbeddedString(2666), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2671)))
						}),
						Choice.Create(setupItemCatalogEntryT, StringTable.ReadEmbeddedString(2748), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(2753)))
						}),
						Choice.Create(setupItemCatalogEntryU, StringTable.ReadEmbeddedString(2830), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2835)))
						}),
						Choice.Create(setupItemCatalogEntryV, StringTable.ReadEmbeddedString(2912), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(2917)))
						}),
						Choice.Create(setupItemCatalogEntryAA, StringTable.ReadEmbeddedString(2994), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(2999)))
						}),
						Choice.Create(setupItemCatalogEntryAB, StringTable.ReadEmbeddedString(3076), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(3081)))
						}),
						Choice.Create(setupItemCatalogEntryAC, StringTable.ReadEmbeddedString(3158), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(3163)))
						}),
						Choice.Create(setupItemCatalogEntryAD, StringTable.ReadEmbeddedString(3240), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 10, new Guid(StringTable.ReadEmbeddedString(3245)))
						}),
						Choice.Create(setupItemCatalogEntryW, StringTable.ReadEmbeddedString(3322), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(3327)))
						}),
						Choice.Create(setupItemCatalogEntryX, StringTable.ReadEmbeddedString(3404), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(3409)))
						}),
						Choice.Create(setupItemCatalogEntryY, StringTable.ReadEmbeddedString(3486), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(3491)))
						}),
						Choice.Create(setupItemCatalogEntryZ, StringTable.ReadEmbeddedString(3568), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 9, new Guid(StringTable.ReadEmbeddedString(3573)))
						}),
					}),
					Choice.Create(setupItemComponentFamilyT, StringTable.ReadEmbeddedString(3650), new[]
					{
						Choice.Create(setupItemCatalogEntryA, StringTable.ReadEmbeddedString(3653), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(3656)))
						}),
						Choice.Create(setupItemCatalogEntryB, StringTable.ReadEmbeddedString(3733), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(3736)))
						}),
						Choice.Create(setupItemCatalogEntryC, StringTable.ReadEmbeddedString(1307), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(3813)))
						}),
						Choice.Create(setupItemCatalogEntryE, StringTable.ReadEmbeddedString(1387), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(3890)))
						}),
						Choice.Create(setupItemCatalogEntryG, StringTable.ReadEmbeddedString(1467), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(3967)))
						}),
						Choice.Create(setupItemCatalogEntryI, StringTable.ReadEmbeddedString(1547), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(4044)))
						}),
						Choice.Create(setupItemCatalogEntryL, StringTable.ReadEmbeddedString(1784), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(4121)))
						}),
						Choice.Create(setupItemCatalogEntryK, StringTable.ReadEmbeddedString(1944), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(4198)))
						}),
						Choice.Create(setupItemCatalogEntryV, StringTable.ReadEmbeddedString(2104), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(4275)))
						}),
						Choice.Create(setupItemCatalogEntryU, StringTable.ReadEmbeddedString(2264), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 12, new Guid(StringTable.ReadEmbeddedString(4352)))
						}),
					}),
					Choice.Create(setupItemComponentFamilyLS_CO2Transcritical, StringTable.ReadEmbeddedString(4429), new[]
					{
						Choice.Create(setupItemCatalogEntryAH, StringTable.ReadEmbeddedString(1627), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 13, new Guid(StringTable.ReadEmbeddedString(4432)))
						}),
						Choice.Create(setupItemCatalogEntryAI, StringTable.ReadEmbeddedString(1227), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 11, new Guid(StringTable.ReadEmbeddedString(4509)))
						}),
						Choice.Create(setupItemCatalogEntryAJ, StringTable.ReadEmbeddedString(1784), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 11, new Guid(StringTable.ReadEmbeddedString(4586)))
						}),
						Choice.Create(setupItemCatalogEntryAE, StringTable.ReadEmbeddedString(2912), new[]
						{
							Choice.Create(setupItemDriverA, StringTable.ReadEmbeddedString(1227), 13, new Guid(StringTable.ReadEmbeddedString(4663)))
						}),
						Choice.Create(setupItemCatalogEntryAF, StringTable.ReadEmbeddedString(2994), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 11, new Guid(StringTable.ReadEmbeddedString(4740)))
						}),
						Choice.Create(setupItemCatalogEntryAG, StringTable.ReadEmbeddedString(3076), new[]
						{
							Choice.Create(setupItemDriverB, StringTable.ReadEmbeddedString(1227), 11, new Guid(StringTable.ReadEmbeddedString(4817)))
						})
					})
				})
			};
			// The array is returned as built, and sibling order is exactly the written order. In
			// Standard2, AA through AD therefore come before W through Z, and in T, K follows L
			// and U follows V. Catalog descriptions such as A recur under several families, each
			// with its own leaf Guid.
			return choiceChain;
		}

		/// <summary>
		/// Returns a task that does the loading on the thread pool, so the calling thread is not
		/// blocked. Exceptions thrown while loading are captured in the task and surface when it is
		/// awaited. The work also writes into _projectContext.ContextRegistry, so those entries can
		/// be relied on only after the task has completed successfully.
		/// </summary>
		public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
		{
			var task = Task.Run<IProductConfig>(() =>
			{
				// The config is created from a fixed string, the number 2 and the caller's
				// setupId, and all three of its callbacks return null. The four resource managers
				// are handed over in the listed order.
				var productConfig = new DatabaseProductConfig("VKCVS", 2, setupId,
					() => null,
					parameterList => null,
					parameterList => null,
					new List<System.Resources.ResourceManager>() { BEST.Alarms.Properties.AlarmDefs.ResourceManager,
						BestResources.ResourceManager, Ixnemex.Best.VariSpeed.Properties.Resources_expert.ResourceManager, Ixnemex.Common.Properties.Resources.ResourceManager });
				// Parameters and views come back together through out arguments, and the
				// parameters must be in hand here before they are stored in the registry two steps
				// later.
				productConfig.GetParametersAndViews(out Parameter[] parameters, out View[] views);
				// Registers are stored keyed by Id. ToDictionary throws ArgumentException if two
				// registers share an Id, which faults the task before the parameters are stored.
				_projectContext.ContextRegistry.SetValue(LidId.Registers, productConfig.GetRegisters().ToDictionary(reg => reg.Id));

				// Parameters are stored the same way, keyed by Id, with the same duplicate-Id
				// failure; if that failure occurs here, the register entry written just before
				// remains in the registry.
				_projectContext.ContextRegistry.SetValue(LidId.Parameters, parameters.ToDictionary(par => par.Id));

				// The decorator factory is built from the config's AlarmTypes and registered last,
				// so it is written only when both dictionaries were stored without error.
				_projectContext.ContextRegistry.SetValue(LidId.LivelogAlarmDetectionDecoratorFactory,
					new LivelogBrataLorAlarmDetectionDecorator.Factory(productConfig.AlarmTypes));
				// The config becomes the task's result only after all three registry entries are
				// set.
				return productConfig;
			});
			// The task is returned without awaiting it, because Task.Run has already started it.
			return task;
		}

		/// <summary>
		/// Takes the name from the project context rather than from GetChoices, so the result
		/// depends on whatever chain the context holds at the time of the call.
		/// </summary>
		public override string GetProductName()
		{
			// Skip(1).First() picks the second element of ChoiceChain and reads the Name of its
			// Item. With fewer than two elements, First throws InvalidOperationException.
			return _projectContext.ChoiceChain.Skip(1).First().Item.Name;
		}
	}
}
