using System.Collections.ObjectModel;
using System.Windows.Controls;
using Ixnemex.Best.Common.UI.ViewModels.Models;

namespace Ixnemex.Best.Controls {
    /// <summary>
    /// A tile of the IQ bus view: a caption, three header label/content pairs and the parameters shown
    /// on it.
    /// </summary>
    public class TileControl : Control {
        public string Caption { get; set; }

        public string Header1Label { get; set; }

        public string Header1Content { get; set; }

        public string Header2Label { get; set; }

        public string Header2Content { get; set; }

        public string Header3Label { get; set; }

        public string Header3Content { get; set; }

        public ObservableCollection<ParameterViewModel> Parameters { get; } = new ObservableCollection<ParameterViewModel>();
    }
}
