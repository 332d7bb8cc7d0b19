namespace Ixnemex.Core.SetupVariants
{
	public partial class SetupVariantTriggerItem
	{
		/// <summary>
		/// True when the item carries a fallback value, used while its register has no value yet.
		/// </summary>
		public bool HasFallbackValue => !string.IsNullOrEmpty(FallbackValue);
	}
}
