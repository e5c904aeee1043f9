/*
 * Fills one sold-item row with the item's icon and its count prefixed by "x", so 5 shows "x5".
 */
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.UI
{
	public class SellItem : MonoBehaviour
	{
		[SerializeField]
		private ItemIcon itemIcon;

		[SerializeField]
		private Text txtNum;

		public void SetSellItem(PossessionObject data)
		{
			itemIcon.SetItemIcon (data);
			txtNum.text = "x" + data.Num;
		}
	}
}
