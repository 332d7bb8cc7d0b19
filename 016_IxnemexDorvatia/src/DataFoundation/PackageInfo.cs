/*
 * Reports a fixed name and version string for this package.
 */
using System;
using Ixnemex.DataFoundation;

namespace Ixnemex.Dorvatia.DataFoundation
{
	public class PackageInfo : IPackageInfo
	{
		public string Name => "Package Info";
		public string Version => "1.0.0.0";

	}
}
