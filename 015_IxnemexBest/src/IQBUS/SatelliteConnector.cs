/*
 * Manages one child project for an IQBUS satellite. ConnectAsync creates the child and connects it
 * over the parent's serial port at the satellite's node address, GetTile builds a tile model from
 * the child's dashboard view, and Disconnect tears the child down so ConnectAsync can run again.
 * GetTile dereferences the child field without a check, so it must follow ConnectAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

using Ixnemex.Best.Common.Models;
using Ixnemex.Best.IQBUS.Models;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using Ixnemex.Datalog.DataSource;

namespace Ixnemex.Best.IQBUS
{
    internal class SatelliteConnector
    {
        private readonly IProjectContextProvider _projectContextProvider;
        private IProjectContext _child;
        private IDisposable _subscription;
        private readonly string _productGuid;
        private readonly Common.Extension.IQBUSSatellite _satellite;

        public SatelliteConnector(IProjectContextProvider projectContextProvider, string productGuid, Common.Extension.IQBUSSatellite iQBUSSatellite)
        {
            _projectContextProvider = projectContextProvider;
            _productGuid = productGuid;
            _satellite = iQBUSSatellite;
        }

        public async Task ConnectAsync()
        {
            // A second connect without a Disconnect in between is rejected, so one connector never
            // holds two children.
            if (_child is not null)
            {
                throw new ApplicationException();
            }
            _child = await _projectContextProvider.NewChildProjectAsync(new Guid(_productGuid));
            var transportConfig = _child.CurrentProject.CommunicationSettings.TransportConfig as TransportConfigCom;

            // If the child's transport is not a TransportConfigCom, the child is still created and
            // stored, but no connection is attempted.
            if (transportConfig is not null)
            {
                transportConfig.Port = _projectContextProvider.ProjectContext.CurrentProject.CommunicationSettings.TransportConfig.Port;
                transportConfig.NodalAddress = _satellite.NodeAddress;

                _child.ConnectionStatusChanged += (s, e) =>
                {
                    // Connected mirrors the child's status events, so any status other than
                    // Connected sets it to false.
                    Connected = e.Status == Ixnemex.Best.Common.Device.ConnectionStatus.Connected;
                };

                await _child.ConnectAsync();
                var viewPortCursor = await _child.LivelogView.RequestCursorTrackerUpdateAsync(ViewPortTimeMarker.Latest());
                // Each time the window tracker emits, the cursor is requested again at the latest
                // time.
                _subscription = _child.LivelogView.WindowTracker
                   .Subscribe( x =>
                   {
                       var cursorUpdate =  _child.LivelogView.RequestCursorTrackerUpdateAsync(ViewPortTimeMarker.Latest());
                   }
                    );
            }
        }

        public void Disconnect()
        {
            if (_child is not null)
            {
                // The subscription is released before the child is disconnected and disposed. The
                // field is cleared last so a later ConnectAsync passes its guard.
                _subscription?.Dispose();
                _child.Disconnect();
                (_child as IDisposable)?.Dispose();
                _child = null;
            }
        }

        public IQBUSSatelliteTileModel GetTile()
        {
            var tileModel = new IQBUSSatelliteTileModel(
                _child,
                _child.CurrentProject.GetParameter<ParameterText>(_satellite.CompressorSerialNumberParamId),
                _child.CurrentProject.GetParameter<ParameterText>(_satellite.DeviceSerialNumberParamId),
                _satellite.NodeAddress)
            {
                Caption = _satellite.ProductName,
            };

            // Only parameters whose Id appears in some group of the Dashboard view are kept. If
            // there is no Dashboard view, the method returns null.
            var view = _child.CurrentProject.Views.FirstOrDefault(v => v.ViewId == Core.Models.ViewId.Dashboard);
            if (view is not null)
            {
                var parmIds = view.Groups.SelectMany(g => g.ParameterIds);
                var dashParams = _child.CurrentProject.Parameters.Where(p => parmIds.Contains(p.Id));
                tileModel.Parameters = dashParams.ToList();
                return tileModel;
            }
            return null;
        }

        /// <summary>
        /// Null until ConnectAsync has created a child, and null again after Disconnect.
        /// </summary>
        public IEnumerable<Core.Models.Parameter> Parameters => _child?.CurrentProject.Parameters;

        public bool Connected { get; set; }
    }
}
