namespace Ixnemex.Core.SetupVariants
{
	public partial class SetupVariantTriggerGroup
	{
		/// <summary>
		/// Determines whether the left object is less than the right object; the counterpart of
		/// operator &gt;. A null group is less than any group.
		/// </summary>
		public static bool operator <(SetupVariantTriggerGroup left, SetupVariantTriggerGroup right) => left is null
			? !(right is null)
			: left.CompareTo(right) < 0;
	}
}
