/*
 * Defines a service contract exposing an enabled flag and satellite tile models through getters,
 * with property-change notification and disposal.
 */
namespace Ixnemex.Best.IQBUS
{
    using IQBUS.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    public interface IIQBUSService : INotifyPropertyChanged, IDisposable
    {
        bool Enabled { get; }

        IEnumerable<IQBUSSatelliteTileModel> SatelliteTiles { get; }
    }
}
