using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Best.Tests.teldetorServices;
using teldetor.Domain;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.teldetorViewModels
{
    [Collection("teldetor")]
    public class ProductActivationWizardTests
    {
        private const string VendorQr = "https://www.compressor-vendor.example/webservices/gc.aspx?id=77";

        [Fact]
        public async Task QrOfAnotherVendorIsRefused_VendorQrAddsTheValidatedCompressor_AlsoAfterACancel()
        {
            using (var host = new TeldetorHost())
            {
                host.Routes["/api/soldetix/validateqr/"] = r => (200, "{\"IsValid\":true,\"Product\":{\"Type\":\"ZR-40\",\"SerialNumber\":\"1234567890\"}}");
                var wizard = new ProductActivationWizardViewModel(host.Factory);
                var qrStep = (ScanCompressorQRViewModel)wizard.ActiveStepModel;
                var statuses = new List<ValidationStatus>();
                qrStep.ValidationStatusObserver.Subscribe(statuses.Add);

                await qrStep.ValidateProductQRCode("https://elsewhere.example/gc.aspx?id=77");
                Assert.Equal(ValidationStatus.Failed, statuses.Last());
                Assert.Empty(wizard.Data.Compressors);
                Assert.Empty(host.Requests);

                // a cancelled validation leaves the next scan to be validated again
                qrStep.CancelValidation();
                await qrStep.ValidateProductQRCode(VendorQr);
                Assert.Equal(ValidationStatus.Successful, statuses.Last());
                var compressor = wizard.Data.Compressors.Single();
                Assert.Equal(("1234567890", "ZR-40", VendorQr), (compressor.SerialNumber, compressor.Type, compressor.QR));
            }
        }

        [Fact]
        public async Task StepsCollectControllersAndSystem_FinishStoresTheActivation()
        {
            using (var host = new TeldetorHost())
            {
                var wizard = new ProductActivationWizardViewModel(host.Factory);
                wizard.Data.Compressors.Add(new TordalioProduct { SerialNumber = "1234567890" });

                wizard.ActivateNextStep();
                var iqStep = (ScanIQProductViewModel)wizard.ActiveStepModel;
                Assert.False(iqStep.IsBarcodeValid("IQ 7!", true));
                iqStep.AddIQProduct("IQ7");
                iqStep.AddIQProduct("IQ7");
                Assert.Equal("IQ7", wizard.Data.Compressors.Single().Controllers.Single().SerialNumber);

                wizard.ActivateStep(Constants.SYSTEM_INFORMATION_INDEX);
                var systemStep = (SystemInformationViewModel)wizard.ActiveStepModel;
                systemStep.SetSystemName("Cold room");
                systemStep.SetRefrigerant("R449A");

                await wizard.FinishWizard();

                var stored = (await host.Factory.ProductActivation.GetAll()).Single();
                Assert.Equal(ProductActivationState.Unsynced, stored.State);
                Assert.Equal(("Cold room", "R449A"), (stored.System.Name, stored.System.Refrigerant));
                Assert.Equal("IQ7", stored.Compressors.Single().Controllers.Single().SerialNumber);
            }
        }
    }
}
