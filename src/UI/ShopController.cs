namespace Elsavio.UI
{
	/// <summary>
	/// The Shop scene's controller is not in the tree; this holds the shop kinds its characters
	/// appear in.
	/// </summary>
	public static class ShopController
	{
		public enum ShopType
		{
			None,
			ItemShop,
			MedalShop,
			GoblinShop,
			GremlinShop,
		}
	}
}
