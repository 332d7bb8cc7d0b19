using System;
using System.Threading.Tasks;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    /// <summary>
    /// Wizard that adds one compressor to the product activation: barcode scan or serial number,
    /// then the compressor type.
    /// </summary>
    public class ScanCompressorWizardViewModel : BaseWizardViewModel
    {
        public ProductActivationWizardViewModel ParentWizard { get; }

        public TordalioProduct Product { get; private set; } = new TordalioProduct();

        public override IObservable<bool> WizardFinished => _wizardFinishedSubject;

        public string Title => Locale.CompressorScan;

        public ScanCompressorWizardViewModel(IServiceFactory factory, ProductActivationWizardViewModel parentWizard)
        {
            Factory = factory;
            ParentWizard = parentWizard;
            WizardList.Add(new ScanCompressorBarcodeViewModel(factory, this));
            WizardList.Add(new EnterCompressorSerialViewModel(factory, this));
            WizardList.Add(new EnterCompressorTypeViewModel(factory, this));
            ActivateStep(Constants.COMPRESSOR_BARCODE_STEP_INDEX);
        }

        /// <summary>
        /// Adds the compressor to the activation of the parent wizard and starts a new one.
        /// </summary>
        public override Task<bool> FinishWizard()
        {
            ParentWizard?.Data?.Compressors.Add(Product);
            Product = new TordalioProduct();
            _wizardFinishedSubject.OnNext(true);
            return Task.FromResult(true);
        }
    }

    /// <summary>
    /// The barcode step of the compressor wizard: the scanned barcode is the serial number.
    /// </summary>
    public class ScanCompressorBarcodeViewModel : EnterCompressorSerialViewModel
    {
        public ScanCompressorBarcodeViewModel(IServiceFactory factory, BaseWizardViewModel parentModel) : base(factory, parentModel)
        {
        }

        public override int OrderNumber { get => 1; }

        /// <summary>
        /// A scanned barcode is taken when it is a valid serial number.
        /// </summary>
        public bool IsValid(string barcode) => IsValidSerialNumber(barcode);
    }
}
