/*
 * Edits the compressor most recently added to the activation wizard's data. This step reads and
 * sets that compressor's name, and can drop its last controller. Every member works through
 * Product, so Data.Compressors must hold at least one entry before any member is used;
 * ScanCompressorQRViewModel.ValidateProductQRCode is what appends one.
 */
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class CompressorNameViewModel : BaseWizardStepViewModel
    {
        public ProductActivationWizardViewModel ParentCasted => WizardModel as ProductActivationWizardViewModel;

        public override bool IsSkippable { get => false; }

        // Overridden properties
        public override bool HasStepIndicator { get => true; }

        public override bool HasLeftButton { get => true; }

        public override bool HasRightButton { get => true; }

        public override int OrderNumber { get => 3; }

        public override string Title { get => Locale.EnterCompressorName; }

        public ProductActivationEntity Data => ParentCasted.Data;

        /// <summary>
        /// Index Count - 1 picks the last entry, e.g. index 2 of three compressors. An empty list
        /// gives index -1, and the access fails.
        /// </summary>
        public TordalioProduct Product => ParentCasted.Data.Compressors[ParentCasted.Data.Compressors.Count - 1];

        public void SetCompressorName(string name)
        {
            this.Product.Name = name;
        }

        public string GetCompressorName => this.Product.Name;

        public CompressorNameViewModel(IServiceFactory factory, ProductActivationWizardViewModel wizard) : base(factory, wizard)
        {
        }

        /// <summary>
        /// Removes only the final controller. A null or empty controller list is left as it is.
        /// </summary>
        public void DeleteLastIQProduct()
        {
            if (this.Product.Controllers != null && this.Product.Controllers.Count > 0)
                this.Product.Controllers.RemoveAt(this.Product.Controllers.Count - 1);
        }

        public override void Dispose() { }
    }
}
