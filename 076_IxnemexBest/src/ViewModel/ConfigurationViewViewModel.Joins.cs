using System.Collections;
using System.Collections.Specialized;
using Ixnemex.Datalog.DataSource;

namespace Ixnemex.Best.ViewModel
{
    public partial class ConfigurationViewViewModel
    {
        /// <summary>
        /// The warning bar shows while the project has differing hidden parameters.
        /// </summary>
        private void OnDifferingParametersChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.AnyDifferingParameters = (sender as ICollection)?.Count > 0;
        }

        /// <summary>
        /// A moved cursor shows other values, so the warning bar is evaluated again.
        /// </summary>
        private void OnCursorMessage(ViewPortCursorMessage message)
        {
            this.RaisePropertyChanged(nameof(this.IsWarningVisible));
        }
    }

    internal static class BestAssemblyCustomization
    {
        /// <summary>The configuration view's user value column is enabled in this build.</summary>
        internal const bool ConfigurationView__EnableUserValueColumnEnabled = true;
    }
}
