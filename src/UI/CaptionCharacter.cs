using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
	/// <summary>
	/// The caption of a character icon: its name and level, shown at the icon while it is held.
	/// </summary>
	public class CaptionCharacter : MonoBehaviour
	{
		public class CharacterInfo
		{
			public uint ID;
			public string Name;
			public int Lv;
			public int PromotionLevel;
			public bool IsBoss;
			public int Index;
		}

		[SerializeField]
		private Text txtName;
		[SerializeField]
		private Text txtLv;
		[SerializeField]
		private GameObject bossLabel;

		public void ShowCaption(CharacterInfo info, Vector3 position)
		{
			txtName.text = info.Name;
			txtLv.text = info.Lv.ToString();
			bossLabel.SetActive(info.IsBoss);
			transform.position = position;
			gameObject.SetActive(true);
		}

		public void HideCaption()
		{
			gameObject.SetActive(false);
		}
	}
}
