using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Shop;

namespace Elsavio.UI
{
	/// <summary>
	/// One goods row of a shop, a button: its goods, their price and whether they are sold out or a
	/// soul still to unlock. ShopItemData is the merchandise it offers.
	/// </summary>
	public class ShopItem : BtnCommon
	{
		public class ShopItemData
		{
			public Merchandise Merchandise;
		}

		[SerializeField] ItemIcon itemIcon;
		[SerializeField] Text txtName;
		[SerializeField] Text txtNum;
		[SerializeField] ItemIcon imgPayment;
		[SerializeField] Text txtPrice;
		[SerializeField] GameObject labelSoldOut;
		[SerializeField] GameObject iconClosedSoul;

		public ShopItemData Data { get; private set; }

		/// <summary>
		/// A closed soul takes a tap (to unlock it) even though it can't be bought yet.
		/// </summary>
		public void SetItem(ShopItemData data)
		{
			var merchandise = data.Merchandise;
			Data = data;
			itemIcon.SetItemIcon(merchandise.MerchandisePossessionObject);
			txtName.text = GlobalContainer.LocalizationManager.GetText(merchandise.MerchandisePossessionObject.TextKey + ".Name");
			txtNum.text = "x" + merchandise.MerchandisePossessionObject.Num;
			imgPayment.SetItemIcon(merchandise.PaymentPossessionObject);
			txtPrice.text = string.Format("{0:#,0}", merchandise.PaymentPossessionObject.Num);
			labelSoldOut.SetActive(merchandise.HasAlreadyBought);
			iconClosedSoul.SetActive(merchandise.IsClosedSoul);
			SetEnable(merchandise.IsClosedSoul || (merchandise.CanBuy && !merchandise.HasAlreadyBought));
		}
	}
}
