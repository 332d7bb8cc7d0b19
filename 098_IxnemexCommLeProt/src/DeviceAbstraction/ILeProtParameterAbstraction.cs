/*
 * Exposes the device's parameter table by name, its lazily built Upload2 list, and raw byte access
 * to each parameter's value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
    public interface ILeProtParameterAbstraction
    {
        IDictionary<string, LeProtParameterInfo> ParameterInfos { get; }

        /// <summary>
        /// Lazy, so the list is built on first use and the same array serves every later Upload2
        /// request.
        /// </summary>
        Lazy<ImmutableArray<Upload2>> Upload2s { get; }

        void SetParameterValue(LeProtParameterInfo parameterInfo, byte[] data);

        byte[] GetParameterValue(LeProtParameterInfo parameterInfo);
    }
}
