using System;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate;
using Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest;

namespace Accessors
{
    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringTable
    {
        internal static string GetString(int index)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (index " + index + ").");
        }
    }

    internal static class DatalogSearchCriteriaViewModelTypeProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(DatalogRawSearchCriteriaDialogViewModel).TypeHandle;
    }

    internal static class DatalogSearchCriteriaDialogHandleProvider
    {
        internal static RuntimeTypeHandle GetHandle() => typeof(DatalogSearchCriteriaDialog).TypeHandle;
    }

    internal static class FirmwareUpdateDialogHandleProvider
    {
        internal static RuntimeTypeHandle GetHandle() => typeof(FirmwareUpdateDialog).TypeHandle;
    }

    internal static class SelfTestDialogTypeProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(SelfTestDialog).TypeHandle;
    }

    internal static class SelfTestDialogViewModelTypeProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(SelfTestDialogViewModel).TypeHandle;
    }
}
