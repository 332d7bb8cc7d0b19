using System;

namespace Ixnemex.Best.Products.Device;

/// <summary>
/// Holds the exception handed on with device check results; none unless one is set.
/// </summary>
internal static class ExceptionHolder
{
	internal static Exception Error;
}
