using Elsavio.Core.WebApi.Response.Shop;

namespace Elsavio.UI
{
	/// <summary>
	/// One goods row of a shop. ShopItemData is the merchandise it offers.
	/// </summary>
	public class ShopItem
	{
		public class ShopItemData
		{
			public Merchandise Merchandise;
		}
	}
}
