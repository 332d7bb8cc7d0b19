using System.Linq;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    /// <summary>
    /// Product activation step: the controllers (IQ products) are added by their scanned or typed
    /// serial number.
    /// </summary>
    public class ScanIQProductViewModel : BaseWizardStepViewModel
    {
        public ProductActivationWizardViewModel ParentCasted => WizardModel as ProductActivationWizardViewModel;

        public ScanIQProductViewModel(IServiceFactory factory, BaseWizardViewModel parentModel) : base(factory, parentModel)
        {
            this.Factory = factory;
        }

        public override bool HasLeftButton { get => true; }

        public override bool HasRightButton { get => true; }

        public override int OrderNumber { get => Constants.IQ_PRODUCT_SERIAL_NUMBER_QR_STEP_INDEX + 1; }

        public override string Title { get => Locale.ProductActivation; }

        public ProductActivationEntity Data => ParentCasted.Data;

        /// <summary>
        /// Controllers go to the compressor added last.
        /// </summary>
        public TordalioProduct Product => Data.Compressors[Data.Compressors.Count - 1];

        /// <summary>
        /// A barcode is letters and digits only and is not yet in the activation. A scanned code
        /// (manual false) that fails shows no message; a typed one does.
        /// </summary>
        public bool IsBarcodeValid(string barcode, bool manual)
        {
            var valid = !string.IsNullOrWhiteSpace(barcode)
                        && barcode.All(char.IsLetterOrDigit)
                        && !Product.Controllers.Any(c => c.SerialNumber == barcode);
            if (!valid && manual)
            {
                Factory.Messages.ShowError(Locale.InvalidSerialNumber, 1000);
            }
            return valid;
        }

        public void AddIQProduct(string barcode)
        {
            if (IsBarcodeValid(barcode, false))
            {
                Product.Controllers.Add(new IQProduct { SerialNumber = barcode });
            }
        }
    }
}
