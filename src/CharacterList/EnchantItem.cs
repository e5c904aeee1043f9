/*
 * A UI slot for one enchant material that counts how many of the owned stock the player has chosen
 * to use. SetEnchantItem stores the material's ID, type and point in the shared materialDate and
 * picks the icon and frame. SetHaveNum then reads that ID to reset the use count from the item
 * list, so it must be called after SetEnchantItem. Button clicks add or remove one use, refresh
 * the text and publish materialDate through OnAddMaterial or OnRemoveMaterial. SetOverLimit lets
 * an outside caller block further adds.
 */
using UnityEngine;
using Elsavio.Core.Game.Character;
using UnityEngine.UI;
using UniRx;

namespace Elsavio.CharacterList
{
	/// <summary>
	/// Enchant item.
	/// </summary>
	public class EnchantItem : MonoBehaviour
	{
		[SerializeField]
		Image imgItem, imgFrame;
		[SerializeField]
		Text txtHaveNum, txtEnchantPoint, txtUseNum;
		[SerializeField]
		GameObject enchantPointWrapper, useNumWrapper;
		[SerializeField]
		BtnCommon btnEnchantItem, btnReduceUseNum;
		[SerializeField]
		Sprite[] spriteItemFrameList;
		[SerializeField]
		Sprite[] spritePieceFrameList;

		/// <summary>
		/// Each add or remove publishes the same materialDate instance, so subscribers see the
		/// values from the latest SetEnchantItem.
		/// </summary>
		public Subject<MaterialData> OnAddMaterial = new Subject<MaterialData>();
		public Subject<MaterialData> OnRemoveMaterial = new Subject<MaterialData>();

		uint haveNum, useNum;
		bool isOverLimit;

		MaterialData materialDate = new MaterialData();

		public enum ItemType
		{
			EnchantMaterial,
			Gear,
			Piece,
		}

		public class MaterialData
		{
			public uint ID;
			public ItemType Type;
			public uint Point;
		}

		void Start()
		{
			btnEnchantItem.OnEnableClick.Subscribe(_ =>
				{
					// Adds stop at the owned count: with haveNum 3 and useNum 3 a click does
					// nothing.
					if(haveNum <= useNum) return;
					AddMaterial();
				});

			btnReduceUseNum.OnEnableClick.Subscribe(_ =>
				{
					if(useNum < 1) return;
					RemoveMaterial();
				});
		}

		void AddMaterial()
		{
			useNum ++;
			txtUseNum.text = useNum.ToString();
			// After the increment, useNum below 2 means it has just gone from 0 to 1, so the count
			// and the reduce button appear only on the first add.
			if(useNum < 2)
			{
				useNumWrapper.SetActive(true);
				btnReduceUseNum.gameObject.SetActive(true);
			}
			CheckEnable();
			OnAddMaterial.OnNext(materialDate);
		}

		void RemoveMaterial()
		{
			useNum --;
			txtUseNum.text = useNum.ToString();
			// useNum is unsigned, and the guard in Start stops it going below zero, so this test
			// only matches zero.
			if(useNum <= 0)
			{
				useNumWrapper.SetActive(false);
				btnReduceUseNum.gameObject.SetActive(false);
			}
			CheckEnable();
			OnRemoveMaterial.OnNext(materialDate);
		}

		void CheckEnable()
		{
			var isEnable = false;
			// The add button is enabled only while some owned items are unused and no outer limit
			// is set. With haveNum 2 and useNum 2 it is disabled and tweened to 0.5.
			if(useNum < haveNum && !isOverLimit)
				isEnable = true;

			btnEnchantItem.SetEnable(isEnable);

			if(isEnable)
			{
				TweenA.Add(btnEnchantItem.gameObject, 0.01f, 1f);
			}
			else
			{
				TweenA.Add(btnEnchantItem.gameObject, 0.01f, 0.5f);
			}
		}

		public void SetEnchantItem(uint id, uint point, ItemType type, uint rarity)
		{
			materialDate.ID = id;
			materialDate.Type = type;
			materialDate.Point = point;

			imgItem.sprite = GlobalContainer.AssetBundleManager.LoadFromItemAssetBundle<Sprite>(id);
			txtEnchantPoint.text = point.ToString();
			if(type == ItemType.Piece)
			{
				// rarity is 1-based: rarity 1 picks index 0, so it must be between 1 and the list
				// length.
				imgFrame.sprite = spritePieceFrameList[rarity - 1];
			}
			else
			{
				imgFrame.sprite = spriteItemFrameList[rarity - 1];
			}
		}

		public void SetHaveNum()
		{
			useNum = 0;
			haveNum = Elsavio.UI.ItemListManager.Instance.GetItemCount(materialDate.ID);

			txtHaveNum.text = haveNum.ToString();

			useNumWrapper.SetActive(false);
			btnReduceUseNum.gameObject.SetActive(false);

			// A material with none owned hides its whole slot.
			this.gameObject.SetActive(haveNum != 0);
		}

		public void SetOverLimit(bool isOver)
		{
			isOverLimit = isOver;
			// Re-evaluates the add button at once so the new limit takes effect.
			CheckEnable();
		}
	}
}
