/*
 * Declares a dispatch-only COM event interface whose single member, NavigateError with dispatch id
 * 271, receives navigation-error details from the COM source.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixnemex.Best.Common.UI.Controls
{
    /// <summary>
    /// Server Events Interface
    /// </summary>
    [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DWebBrowserEvents2
    {
        /// <summary>
        /// Only cancel is marked In and Out, so a value the handler sets there is passed back to
        /// the caller.
        /// </summary>
        [DispId(271)]
        void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object URL, [In] ref object frame, [In] ref object statusCode, [In, Out] ref bool cancel);
    }
}
