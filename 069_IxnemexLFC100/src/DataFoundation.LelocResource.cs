namespace Ixnemex.LFC100
{
	// The other part of DataFoundation (not in the source): the embedded LeLoc resource name, read
	// from the hidden string resource as Lfc100DataFoundation reads it.
	public static partial class DataFoundation
	{
		private static string dLelocResource => Support.StringResources.ReadPackedString(151);
	}
}
