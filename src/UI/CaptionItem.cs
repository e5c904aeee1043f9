using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
	/// <summary>
	/// The caption of an item icon: name, description and the count held (for a soul also the
	/// count its character needs), shown at the icon while it is held.
	/// </summary>
	public class CaptionItem : MonoBehaviour
	{
		public class ItemInfo
		{
			public uint ID;
			public byte Category;
			public string Name;
			public string Description;
			public uint Rarity;
			public uint HaveNum;
			public uint GetNum;
			public uint NeedSoulNum;
			public int Index;
		}

		[SerializeField]
		private Text txtName;
		[SerializeField]
		private Text txtDescription;
		[SerializeField]
		private Text txtHaveNum;

		/// <summary>
		/// A soul (category 4) shows "held / needed"; other items the count held.
		/// </summary>
		public void ShowCaption(ItemInfo info, Vector3 position)
		{
			txtName.text = info.Name;
			txtDescription.text = info.Description;
			txtHaveNum.text = info.Category == 4 ? info.HaveNum + " / " + info.NeedSoulNum : info.HaveNum.ToString();
			transform.position = position;
			gameObject.SetActive(true);
		}

		public void HideCaption()
		{
			gameObject.SetActive(false);
		}
	}
}
