using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace Localization
{
    internal partial class StringTables
    {
        /// <summary>
        /// The compressor choice table, as the compressor choice handler reads it.
        /// </summary>
        internal IEnumerable<Choice<SetupItemDescription, Guid>> Choices => choiceItems;
    }
}
