/*
 * Exposes an EnumValueNamePair's name and value as text for a view, forwarding the pair's name
 * changes as its own notifications. Cleanup detaches that forwarding again.
 */
using System.ComponentModel;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    public class EnumValueViewModel : ViewModelBase
    {
        private readonly EnumValueNamePair enumValueNamePair;

        public EnumValueViewModel(EnumValueNamePair enumValueNamePair)
        {
            this.enumValueNamePair = enumValueNamePair;
            // A null pair is still stored but gets no subscription.
            if (enumValueNamePair != null)
            {
                enumValueNamePair.PropertyChanged += EnumValueNamePairOnPropertyChanged;
            }
        }

        public string Name => this.enumValueNamePair.Name;
        public string Value => this.enumValueNamePair.Value.ToString();
        
        private void EnumValueNamePairOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Name changes from the wrapped pair are forwarded; a change to the value raises
            // nothing here.
            if (sender == this.enumValueNamePair)
            {
                if (e.PropertyName == nameof(this.Name))
                {
                    this.RaisePropertyChanged(nameof(this.Name));
                }
            }
        }

        public override void Cleanup()
        {
            if (this.enumValueNamePair != null)
            {
                // Detaching before base cleanup stops the pair's event from keeping a reference to
                // this view model.
                this.enumValueNamePair.PropertyChanged -= this.EnumValueNamePairOnPropertyChanged;
            }
            base.Cleanup();
        }
    }
}
