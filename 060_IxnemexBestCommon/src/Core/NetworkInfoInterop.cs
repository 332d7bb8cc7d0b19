namespace Core;

using System.Runtime.InteropServices;

/// <summary>
/// The Network List Manager network object (INetwork) that IConnectivityInfo.GetNetwork returns;
/// no member of it is called here.
/// </summary>
[ComImport]
[Guid("DCB00002-570F-4A9B-8D69-199FDBA5723B")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
internal interface INetworkInfo
{
}
