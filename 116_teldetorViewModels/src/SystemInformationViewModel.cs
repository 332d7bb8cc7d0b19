using System.Collections.Generic;
using System.Linq;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    /// <summary>
    /// Last product activation step: name, type, location and refrigerant of the system, and the
    /// list of its compressors.
    /// </summary>
    public class SystemInformationViewModel : BaseWizardStepViewModel
    {
        public ProductActivationWizardViewModel ParentCasted => WizardModel as ProductActivationWizardViewModel;

        public SystemInformationViewModel(IServiceFactory factory, BaseWizardViewModel parentModel) : base(factory, parentModel)
        {
            this.Factory = factory;
        }

        public override bool HasLeftButton { get => true; }

        public override bool HasRightButton { get => true; }

        public override bool FinishesWizard => true;

        public override int OrderNumber { get => Constants.SYSTEM_INFORMATION_INDEX + 1; }

        public override string Title { get => Locale.ProductActivation; }

        public ProductActivationEntity Data => ParentCasted.Data;

        /// <summary>
        /// The system types offered for choice; the localized type names.
        /// </summary>
        public List<string> SystemTypes { get; set; } = new List<string>();

        public void SetSystemName(string name) => Data.System.Name = name;

        public void SetSystemType(string type) => Data.System.Type = type;

        public void SetRefrigerant(string refrigerant) => Data.System.Refrigerant = refrigerant;

        public void SetLocation(string location) => Data.System.Description = location;

        /// <summary>
        /// Removes the compressor with this id (or, for unsaved ones, at this index).
        /// </summary>
        public void DeleteCompressor(int id)
        {
            var compressor = Data.Compressors.FirstOrDefault(c => c.Id == id && id != 0);
            if (compressor != null)
                Data.Compressors.Remove(compressor);
            else if (id >= 0 && id < Data.Compressors.Count)
                Data.Compressors.RemoveAt(id);
        }
    }
}
