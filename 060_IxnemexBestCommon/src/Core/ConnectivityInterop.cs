/*
 * Declares COM interop types: a dual dispatchable interface that reports network, connectivity,
 * connection and adapter ids and domain type, an IUnknown-based service query interface, and a
 * platform enumeration.
 */
namespace Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ixnemex.Best.Common.Utilities;

[ComImport]
[Guid("DCB00005-570F-4A9B-8D69-199FDBA5723B")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
internal interface IConnectivityInfo
{
    /// <summary>
    /// With ComImport and InternalCall, the runtime implements each member through the COM call
    /// path, and the network result is marshaled as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    INetworkInfo GetNetwork();

    bool IsConnectedToInternet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    bool IsConnected
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    ConnectivityStates GetConnectivity();

    [MethodImpl(MethodImplOptions.InternalCall)]
    Guid GetConnectionId();

    [MethodImpl(MethodImplOptions.InternalCall)]
    Guid GetAdapterId();

    [MethodImpl(MethodImplOptions.InternalCall)]
    DomainType GetDomainType();
}

internal enum PlatformKind
{
    Unknown = 0,
    Net = 1,
    WinRt = 2,
    Silverlight = 3,
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
internal interface IServiceLookup
{
    /// <summary>
    /// PreserveSig returns the raw HRESULT instead of throwing, so callers check it before using
    /// ppvObject.
    /// </summary>
    [PreserveSig]
    int QueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
}
