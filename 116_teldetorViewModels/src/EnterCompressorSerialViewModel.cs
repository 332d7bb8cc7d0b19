/*
 * Checks a typed compressor serial number and, if it passes, stores it on the product held by the
 * scan wizard. Otherwise the product keeps its previous value and an error message is shown.
 */
using System.Text.RegularExpressions;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class EnterCompressorSerialViewModel : BaseWizardStepViewModel
    {
        /// <summary>
        /// This is null when the wizard is not a ScanCompressorWizardViewModel, and reading Product
        /// then throws.
        /// </summary>
        private ScanCompressorWizardViewModel ParentCasted => WizardModel as ScanCompressorWizardViewModel;

        public EnterCompressorSerialViewModel(IServiceFactory factory, BaseWizardViewModel parentModel) : base(factory, parentModel)
        {
            this.Factory = factory;
        }

        public override bool IsSkippable { get => false; }

        // Overridden properties
        public override bool HasLeftButton { get => true; }

        public override bool HasRightButton { get => true; }

        public override bool HasStepIndicator { get => true; }

        public override int OrderNumber { get => 2; }

        public override string Title { get => Locale.EnterCompressorSerialNumber; }

        public TordalioProduct Product => ParentCasted.Product;

        public string LeftButtonTitle { get => Locale.Back; }

        public string RightButtonTitle { get => Locale.Next; }

        /// <summary>
        /// Null or empty input shows its own message and returns false. Any other input must be
        /// exactly ten digits: "0123456789" passes, while "12345" or "12345678901" fails. A failure
        /// at this point shows no message of its own; SetSerialNumber shows it instead.
        /// </summary>
        public bool IsValidSerialNumber(string serialNumber)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                this.Factory.Messages.ShowError(Locale.FieldCannotBeEmpty, 1000);

                return false;
            }

            return Regex.Match(serialNumber, @"^[\d]{10}$").Success;
        }

        /// <summary>
        /// Empty input therefore shows two messages, the empty-field one and then the
        /// invalid-number one.
        /// </summary>
        public void SetSerialNumber(string serialNumber)
        {
            if (this.IsValidSerialNumber(serialNumber))
            {
                Product.SerialNumber = serialNumber;
            }
            else
            {
                this.Factory.Messages.ShowError(Locale.InvalidSerialNumber, 1000);
            }
        }
    }
}
