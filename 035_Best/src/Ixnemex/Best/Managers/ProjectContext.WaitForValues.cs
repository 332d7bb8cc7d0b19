/*
 * Writes register value sets part by part on background tasks and reports whether every part's
 * write returned as many values as the part held.
 */
using BEST.Shared.Resources;
using CommunityToolkit.Mvvm.ComponentModel;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;
using Ixnemex.Device;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Microsoft.Extensions.Logging;
using NodaTime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;


namespace Ixnemex.Best.Managers
{
    public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable,
        IParameterMappingHintProvider, MappingHandler.IDeviceRegisterAccessQuery,
        LoggedDataCsvExport.IRegisterAccessInfoProvider

    {
        /// <summary>
        /// Empty parts are skipped and the flag starts true, so input with no non-empty part yields
        /// true.
        /// </summary>
        private async Task<bool> WaitForAllSetValuesUpToDateAsync(IEnumerable<IEnumerable<(Register register, object value, bool normalize)>> writeSetParts)
        {
            var matchedParts = true;

            foreach (var writeSetPart in writeSetParts.Where(part => part.Any()))
            {
                var writtenValues = await Task.Run(() => WriteWriteSet(writeSetPart));
                // One shortfall, such as 3 entries yielding 2 written values, clears the flag for
                // good because of the &=.
                matchedParts &= writeSetPart.Count() == writtenValues.Count();
            }

            // The fixed two-second wait runs whatever the outcome, before the result returns.
            await Task.Delay(2000);

            return matchedParts;
        }

    }
}
