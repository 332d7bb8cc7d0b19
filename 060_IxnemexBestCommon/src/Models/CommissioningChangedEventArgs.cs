/*
 * Event payload that carries one CommissioningChangedResult, set once by the constructor and
 * exposed as a read-only field.
 */
using System;
namespace Ixnemex.Best.Common.Models
{
    public class CommissioningChangedEventArgs : System.EventArgs
    {
        public readonly CommissioningChangedResult CommissioningChangedResult;
        public CommissioningChangedEventArgs(CommissioningChangedResult result)
        {
            this.CommissioningChangedResult = result;
        }
    }
}
