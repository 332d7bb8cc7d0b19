/*
 * Runs the first activation step: a scanned QR code is checked and, if accepted, appended as a
 * compressor to the activation wizard's Data.Compressors. Progress is pushed through
 * ValidationStatusObserver. Validation goes through a prefix check first. Next comes a
 * reachability check, which adds an unvalidated placeholder when the service is not reachable.
 * Last comes the remote validator service, whose call CancelValidation can cancel. Views must
 * subscribe before calling ValidateProductQRCode, because the subject does not replay earlier
 * statuses.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class ScanCompressorQRViewModel : BaseWizardStepViewModel
    {
        /// <summary>
        /// Replaced with a new source after each Cancel, so a Cancel affects only the validations
        /// already using its token.
        /// </summary>
        private CancellationTokenSource validatorCancelationSource;
        public ProductActivationWizardViewModel ParentCast => WizardModel as ProductActivationWizardViewModel;

        public ScanCompressorQRViewModel(IServiceFactory factory, BaseWizardViewModel parentModel) : base(factory, parentModel)
        {
            this.validatorCancelationSource = new CancellationTokenSource();
        }

        public override bool IsSkippable { get => false; }

        // Overridden properties
        public override bool HasLeftButton { get => true; }

        public override bool HasRightButton { get => false; }

        public override bool HasStepIndicator { get => true; }

        public override int OrderNumber { get => 1; }

        public override string Title { get => Locale.CompressorScan; }

        public override string NumberToDisplay => "1";

        private Subject<ValidationStatus> validationStatus = new Subject<ValidationStatus>();

        public IObservable<ValidationStatus> ValidationStatusObserver => validationStatus.AsObservable();

        public void CancelValidation()
        {
            this.validatorCancelationSource?.Cancel();
            // Without a fresh source, the next validation would start with a token that is already
            // cancelled.
            this.validatorCancelationSource = new CancellationTokenSource();
        }

        public async Task ValidateProductQRCode(string qrcode)
        {
            try
            {
                // Validating is emitted first; each branch below then emits one final status and
                // returns.
                this.validationStatus.OnNext(ValidationStatus.Validating);
                var elUrl = "https://www.compressor-vendor.example/webservices/gc.aspx?";
                // This is an ordinal, case-sensitive prefix test. Codes without the prefix fail
                // without any service call, and a null code throws into the catch.
                if (!qrcode.StartsWith(elUrl, StringComparison.Ordinal))
                {
                    this.validationStatus.OnNext(ValidationStatus.Failed);
                    return;
                }

                if (!Factory.Reachability.IsServiceReachable)
                {
                    // Add product to list with unknown values but notify the user
                    // that the product is not validated.
                    var product = new TordalioProduct()
                    {
                        Type           = Locale.NotValidatedCompressor,
                        SerialNumber   = Locale.NotValidatedCompressor,
                        IsValidated    = false,
                        QR             = qrcode
                    };

                    // Every placeholder gets the same localized serial number. So while one
                    // placeholder is in the list, later offline scans add nothing and still report
                    // NotValidated.
                    if (ParentCast.Data.Compressors.Any(c => c.SerialNumber == product.SerialNumber))
                    {
                        this.validationStatus.OnNext(ValidationStatus.NotValidated);
                        return;
                    }

                    ParentCast.Data.Compressors.Add(product);

                    this.validationStatus.OnNext(ValidationStatus.NotValidated);
                    return;
                }

                // Uses the current source's token, so a CancelValidation made while this call is
                // awaited targets this call.
                var result = await Factory.TordalioProductValidatorService.ValidateProductQRCode(qrcode, this.validatorCancelationSource.Token);
                if (result == null || !result.IsValid)
                {
                    this.validationStatus.OnNext(ValidationStatus.Failed);
                    return;
                }

                var addedProduct = result.ToTordalioProduct();

                // A serial number already in the list counts as success, without adding a second
                // entry.
                if (ParentCast.Data.Compressors.Any(c => c.SerialNumber == addedProduct.SerialNumber))
                {
                    this.validationStatus.OnNext(ValidationStatus.Successful);
                    return;
                }

                // Only new entries get the QR code and an empty Name. CompressorNameViewModel
                // later fills in the name, since it edits the last compressor.
                addedProduct.QR   = qrcode;
                addedProduct.Name = string.Empty;

                ParentCast.Data.Compressors.Add(addedProduct);

                this.validationStatus.OnNext(ValidationStatus.Successful);
            }
            catch (Exception e)
            {
                // The error is shown and Failed is emitted before rethrowing, so both the
                // subscribers and the awaiting caller learn of it.
                Factory.Messages.ShowError("Error occured: " + e.Message, 1000);

                this.validationStatus.OnNext(ValidationStatus.Failed);

                throw e;
            }
        }

        public override void Dispose() { }
    }
}
