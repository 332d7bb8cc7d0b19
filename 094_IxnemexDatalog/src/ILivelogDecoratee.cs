/*
 * Declares one async post of named logged values that share a timestamp.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnemex.Datalog
{
    public interface ILivelogDecoratee
    {
        Task PostAsync(IEnumerable<(string name, LoggedValue value)> loggedValueItems, DateTime time); }
}
