/*
 * Holds what a CSV export of logged data needs: the logged-data source, a provider that answers
 * whether a register is user-readable, and a header text. The constructor rejects null
 * dependencies. The nested NamedEnumerator pairs a name with an enumerator that has already been
 * moved to its first element, so a caller can check HasCurrent before reading Current.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Datalog.Csv
{
    public partial class LoggedDataCsvExport
    {
        private readonly ILoggedData _loggedData;
        private readonly IRegisterAccessInfoProvider _registerAccessInfoProvider;
        /// <summary>
        /// Starts as "Tid" and is not readonly, so it can be reassigned after construction.
        /// </summary>
        private string CSVHeader = "Tid";

        public LoggedDataCsvExport(ILoggedData loggedData, IRegisterAccessInfoProvider registerAccessInfoProvider)
        {
            // Both dependencies are checked here, so a null argument fails at construction.
            _loggedData = loggedData ?? throw new ArgumentNullException(nameof(loggedData));
            _registerAccessInfoProvider = registerAccessInfoProvider ?? throw new ArgumentNullException(nameof(registerAccessInfoProvider));
        }

        /// <summary>
        /// A wrap around an enumerator
        /// </summary>
        private class NamedEnumerator<T>
        {
            private readonly string _name;
            private readonly IEnumerator<T> _enumerator;
            private bool _hasCurrent;

            public NamedEnumerator(string name, IEnumerator<T> enumerator)
            {
                if (name == null) throw new ArgumentNullException(nameof(name));
                if (enumerator == null) throw new ArgumentNullException(nameof(enumerator));

                _name = name;
                _enumerator = enumerator;
                // This advances the enumerator once, so an empty sequence gives HasCurrent false
                // and Current must not be read.
                HasCurrent = enumerator.MoveNext();
            }

            public string Name { get { return _name; } }
            public IEnumerator<T> Enumerator { get { return _enumerator; } }
            /// <summary>
            /// The public setter lets a caller store the result of each later MoveNext call.
            /// </summary>
            public bool HasCurrent { get { return _hasCurrent; } set { _hasCurrent = value; } }
        }

        public interface IRegisterAccessInfoProvider
        {
            bool IsRegisterUserReadAccessible(string registerId);
        }
    }
}
