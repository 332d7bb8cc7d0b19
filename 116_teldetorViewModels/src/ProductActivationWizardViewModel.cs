/*
 * Drives a four-step product activation wizard made up of a compressor QR scan, an IQ product
 * scan, the compressor name and system information, each step constructed with this view model.
 * The wizard starts at the compressor serial-number QR step with an empty entity. FinishWizard
 * marks the entity unsynced, saves it, signals WizardFinished and starts over with a fresh entity.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Reactive.Subjects;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class ProductActivationWizardViewModel : BaseWizardViewModel
    {
        #region Bound properties.
        public ProductActivationEntity Data { get; set; }
        public string Title => Locale.ProductActivation;

        protected override Subject<bool> _wizardFinishedSubject => base._wizardFinishedSubject;
        public override IObservable<bool> WizardFinished => _wizardFinishedSubject;

        public int NumberOfProducts { get; private set; }
        #endregion

        public ProductActivationWizardViewModel(
            IServiceFactory factory)
        {
            Factory = factory;
            WizardList.Add(new ScanCompressorQRViewModel(factory, this));
            WizardList.Add(new ScanIQProductViewModel(factory, this));
            WizardList.Add(new CompressorNameViewModel(factory, this));
            WizardList.Add(new SystemInformationViewModel(factory, this));
            ActivateStep(Constants.COMPRESSOR_SERIAL_NUMBER_QR_STEP_INDEX);
            SetData(new ProductActivationEntity()
                            {
                                System = new ProductActivationSystem(),
                                Compressors = new List<TordalioProduct>(),
                            });
        }

        /// <summary>
        /// Data is replaced before the await, while NumberOfProducts (the count of stored
        /// activations) is set only when GetAll completes; neither the constructor nor FinishWizard
        /// awaits this call.
        /// </summary>
        public async Task SetData(ProductActivationEntity data)
        {
            Data = data;

            NumberOfProducts = (await Factory.ProductActivation.GetAll()).Count;
        }

        public override async Task<bool> FinishWizard()
        {
            // The state is set before Update so that the saved record carries the Unsynced state.
            Data.State = ProductActivationState.Unsynced;
            await Factory.ProductActivation.Update(Data);
            _wizardFinishedSubject.OnNext(true);
            SetData(new ProductActivationEntity()
                    {
                        System = new ProductActivationSystem(),
                        Compressors = new List<TordalioProduct>()
                    });
            return true;
        }
    }
}
