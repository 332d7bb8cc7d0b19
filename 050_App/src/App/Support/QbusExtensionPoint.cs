/*
 * Tracks project activation and, for a project whose context carries this extension's GUID,
 * listens to that context's connection status. When the connection reports Disconnected, it sets
 * Enabled to false, clears the satellite list and raises PropertyChanged for both properties. Any
 * status other than ProjectActive detaches the connection handler and drops the stored context.
 * Between those two points, the context field is the only link to the project.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;

namespace App.Support
{
    internal class QbusExtensionPoint : IIQBUSExtensionPoint, INotifyPropertyChanged
    {
        /// <summary>
        /// Read-only to callers through Satellites; this class only clears it.
        /// </summary>
        List<IQBUSSatellite> _satellites = new List<IQBUSSatellite>();

        private IProjectContext _projectContext;
        private bool _enabled;

        public bool Enabled
        {
            get => _enabled;
            set => _enabled = value;
        }

        public IEnumerable<IQBUSSatellite> Satellites => _satellites;

        [ImportingConstructor]
        public QbusExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            projectContextProvider.ProjectStatusChanged += new System.EventHandler<ProjectChangedEventArgs>(OnProjectStatusChanged);
            // Runs the handler once right away as if a project had just become active, so a
            // project already open when the part is composed is picked up. The provider is passed
            // as sender because the handler casts sender back to IProjectContextProvider.
            OnProjectStatusChanged(projectContextProvider, new ProjectChangedEventArgs(ProjectStatus.ProjectActive, null, null));
        }

        private void OnProjectStatusChanged(object sender, ProjectChangedEventArgs ea)
        {
            // Initialized
            if (ea.Status == ProjectStatus.ProjectActive)
            {
                IProjectContextProvider provider = (IProjectContextProvider) sender;
                // Connection status is followed only for projects owned by the extension exported
                // under this same GUID; other projects are ignored.
                if (provider.ProjectContext.ExtensionGuid == "79825E30-172E-4D79-9FC9-47B305C4FF9E")
                {
                    LoadIQBUSData(provider.ProjectContext);
                }
            }
            // De initialized
            else
            {
                if (_projectContext != null)
                {
                    // Removing with a new delegate instance works because delegates compare equal
                    // by target and method.
                    _projectContext.ConnectionStatusChanged -= new System.EventHandler<ConnectionStatusChangedEventArgs>(OnConnectionStatusChanged);
                    _projectContext = null;
                }
            }
        }

        private void LoadIQBUSData(IProjectContext projectContext)
        {
            _projectContext = projectContext;
            _projectContext.ConnectionStatusChanged += new System.EventHandler<ConnectionStatusChangedEventArgs>(OnConnectionStatusChanged);
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs ea)
        {
            if (ea.Status == ConnectionStatus.Disconnected)
            {
                Enabled = false;
                // Listeners match on this string, so it has to stay identical to the property
                // name.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName: "Enabled"));

                _satellites.Clear();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName: "Satellites"));
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
