/*
 * Final step of the scan wizard. It offers the compressor names from CompressorStore.List and
 * accepts a type only if that type contains one of them. An accepted type is written to the scan
 * wizard's product. FinishWizard ends the wizard by awaiting the parent's FinishWizard.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Ixnemex.Data.Compressor;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class EnterCompressorTypeViewModel : BaseWizardStepViewModel
    {
        /// <summary>
        /// The list is taken once, when the step is constructed, so later replacement of
        /// CompressorStore.List is not seen by this instance.
        /// </summary>
        private readonly IImmutableList<CompressorInfo> Compressors = CompressorStore.List;

        private ScanCompressorWizardViewModel ParentCasted => WizardModel as ScanCompressorWizardViewModel;

        public EnterCompressorTypeViewModel(IServiceFactory factory, ScanCompressorWizardViewModel parentModel) : base(factory, parentModel)
        {
        }

        public override bool IsSkippable { get => false; }

        // Overridden properties
        public override bool HasLeftButton { get => true; }

        public override bool HasRightButton { get => true; }

        public override bool FinishesWizard => true;

        public override bool HasStepIndicator { get => true; }

        public override int OrderNumber { get => 3; }

        public override string Title { get => Locale.SetCompressorType; }

        public TordalioProduct Product => ParentCasted.Product;

        public IEnumerable<string> CompressorNames => this.Compressors.Select(x => x.Name);

        public string LeftButtonTitle { get => Locale.Back; }

        public string RightButtonTitle { get => Locale.Next; }

        /// <summary>
        /// An invalid type leaves Product.Type unchanged; the error message comes from the check.
        /// </summary>
        public void SetType(string type)
        {
            if (this.IsCompressorTypeValid(type))
            {
                this.ParentCasted.Product.Type = type;
            }
        }

        /// <summary>
        /// This is a substring match: if a listed name is "AB", both "AB" and "AB-20" pass. With no
        /// listed names nothing passes, and a null input throws.
        /// </summary>
        public bool IsCompressorTypeValid(string compressor)
        {
            if (!this.CompressorNames.Any(name => compressor.Contains(name)))
            {
                this.Factory.Messages.ShowError(Locale.CompressorTypeNotValid, 1000);

                return false;
            }

            return true;
        }

        public async Task FinishWizard()
        {
            await ParentCasted.FinishWizard();
        }
    }
}
