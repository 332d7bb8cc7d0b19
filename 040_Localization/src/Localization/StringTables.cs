/*
 * Holds state for the partial class StringTables in two private fields: a resource that can be
 * reassigned, and a readonly sequence of choices that pair setup item descriptions with Guids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Ixnemex.Core.Models;
using Ixnemex.LePack;

namespace Localization
{
    internal partial class StringTables
    {
        private EmbeddedDataFoundationResource options;
        /// <summary>
        /// Being readonly, this reference can be assigned only at its declaration or in a
        /// constructor.
        /// </summary>
        private readonly
            System.Collections.Generic.IEnumerable<
                Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>> choiceItems;
    }
}
