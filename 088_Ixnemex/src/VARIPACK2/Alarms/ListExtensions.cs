/*
 * Helpers that store a parameter and return the same instance, so a caller can register it and
 * keep a reference in one expression.
 */
using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace Ixnemex.VARIPACK2.Alarms {
    public static class ListExtensions {
        public static ParameterNumeric AddParameter(this List<ParameterNumeric> @this,ParameterNumeric parameter) {
            @this.Add(parameter);
            return parameter;
        }

        public static ParameterNumeric AddErrorCodeParameter(this Dictionary<int,ParameterNumeric> @this,int errorCode,ParameterNumeric parameter) {
            // Indexer assignment replaces any parameter already stored under this error code
            // instead of throwing on a duplicate.
            @this[errorCode]=parameter;
            return parameter;
        }
    }

}
