/*
 * Logic feature that exposes the device's alarm types as an immutable list.
 */
using Ixnemex.Core.Models;
using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicAlarmTypesFeature: ILogicFeature
    {
        IImmutableList<AlarmType> AlarmTypes{get;}
    }
}
