namespace Ixnemex.ProductSupport.Zalmefen.Lhv5e7e
{
	/// <summary>
	/// Ids of the views this product adds to those of its product configuration.
	/// </summary>
	public enum ViewIds
	{
		Advanced
	}
}
