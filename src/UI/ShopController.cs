using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.WebApi.Response.Shop;

namespace Elsavio.UI
{
	/// <summary>
	/// The Shop scene's root: the goods of its shops as ShopItems, one shop a tab, bought on tap,
	/// a closed soul unlocked through ShopUnlockSoul, selling through SellItemPanel, the goods
	/// refreshed, and the shopkeeper of each shop. The MedalShop scene is the same scene with
	/// isMedalShop set, for the medal shop alone.
	/// </summary>
	public class ShopController : MonoBehaviour
	{
		/// <summary>
		/// A shop's kind is its ID (assumed).
		/// </summary>
		public enum ShopType
		{
			None,
			ItemShop,
			MedalShop,
			GoblinShop,
			GremlinShop,
		}

		[SerializeField] bool isMedalShop;
		[SerializeField] BtnCommon[] tabList;
		[SerializeField] Text txtShopName;
		[SerializeField] GameObject shopItemWrapper;
		[SerializeField] ShopItem shopItemPref;
		[SerializeField] BtnCommon btnUpdate;
		[SerializeField] Text txtUpdatePrice;
		[SerializeField] BtnCommon btnSell;

		[SerializeField] ShopFrontCharacter shopFrontCharacter;
		[SerializeField] MedalShopFrontCharacter medalShopFrontCharacter;
		[SerializeField] ItemShopInnerCharacter itemShopInnerCharacter;
		[SerializeField] GoblinShopInnerCharacter goblinShopInnerCharacter;
		[SerializeField] GremlinShopInnerCharacter gremlinShopInnerCharacter;
		[SerializeField] MedalShopInnerCharacter medalShopInnerCharacter;

		[SerializeField] ShopUnlockSoul shopUnlockSoul;
		[SerializeField] SellItemPanel sellItemPanel;
		[SerializeField] AlertModal notEnoughGoldAlert;
		[SerializeField] AlertModal notEnoughMedalAlert;
		[SerializeField] AlertModal noSellableItemAlert;

		List<Elsavio.Core.WebApi.Response.Shop.Shop> shopList = new List<Elsavio.Core.WebApi.Response.Shop.Shop>();
		int openIndex;
		ushort level3UnlockGem;
		ushort level4UnlockGem;
		bool isLoad;
		bool isPageLoaded;

		void Start()
		{
			LoadShops();

			foreach (var tab in tabList)
			{
				tab.OnEnableClick.Subscribe(index => OpenShop(index));
				tab.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			}

			btnUpdate.OnEnableClick.Subscribe(_ => {
				var shop = shopList[openIndex];
				if (!HasEnough(shop.ManualUpdatePossessionObject))
					return;
				Elsavio.Shop.WebApiRequester.UpdateMerchandises(shop.ID).Subscribe(res => {
					if (IsRefused(res.Error))
						return;
					Pay(shop.ManualUpdatePossessionObject);
					SetShop(res.Shop, res.InitialEvolutionLevel3UnlockSoulNextNecessaryGem, res.InitialEvolutionLevel4UnlockSoulNextNecessaryGem);
				});
			});
			btnUpdate.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

			btnSell.OnEnableClick.Subscribe(_ => {
				Elsavio.Shop.WebApiRequester.SellAutomatically().Subscribe(res => {
					if (res.Error != null && res.Error.NoSellableItem) {
						noSellableItemAlert.OnOpen();
						return;
					}
					sellItemPanel.SetSellPanel(res);
					sellItemPanel.OpenSellPanel();
				});
			});
			btnSell.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));

			shopUnlockSoul.OnUnlockSoul.Subscribe(data => {
				Elsavio.Shop.WebApiRequester.Unlock(shopList[openIndex].ID, data.Merchandise.ID).Subscribe(res => {
					shopUnlockSoul.CloseUnlock();
					if (IsRefused(res.Error))
						return;
					SetShop(res.Shop, res.InitialEvolutionLevel3UnlockSoulNextNecessaryGem, res.InitialEvolutionLevel4UnlockSoulNextNecessaryGem);
				});
			});

			shopFrontCharacter.gameObject.SetActive(!isMedalShop);
			medalShopFrontCharacter.gameObject.SetActive(isMedalShop);

			// Back to the scene the shop was opened from.
			BackButtonController.Instance.OnBack.Subscribe(_ => {
				if (isPageLoaded) {
					UILoading.Instance.LoadScene(UILoading.Instance.GetPreviousHistory());
					isPageLoaded = false;
				}
				SoundController.Instance.PlaySE(2001003);
			}).AddTo(this);

			StartCoroutine(OnLoading());
		}

		IEnumerator OnLoading()
		{
			while (!isLoad || !PlayerInfo.Instance.isLoad) {
				yield return new WaitForEndOfFrame();
			}
			UILoading.Instance.HideLoading();
			if (isMedalShop) {
				medalShopFrontCharacter.PlayTalkAnimation();
			} else {
				shopFrontCharacter.PlayTalkAnimation();
			}
			isPageLoaded = true;
		}

		/// <summary>
		/// The medal shop scene keeps the medal shop, the shop scene the others, in the list's order.
		/// </summary>
		void LoadShops()
		{
			Elsavio.Shop.WebApiRequester.List().Subscribe(res => {
				shopList = res.Shops.Where(s => ((ShopType)s.ID == ShopType.MedalShop) == isMedalShop).ToList();
				level3UnlockGem = res.InitialEvolutionLevel3UnlockSoulNextNecessaryGem;
				level4UnlockGem = res.InitialEvolutionLevel4UnlockSoulNextNecessaryGem;
				for (int i = 0; i < tabList.Length; i++) {
					tabList[i].gameObject.SetActive(i < shopList.Count && !isMedalShop);
					tabList[i].SetEnable(i < shopList.Count && shopList[i].IsOpen);
				}
				OpenShop(Mathf.Min(openIndex, shopList.Count - 1));
				isLoad = true;
			});
		}

		void OpenShop(int index)
		{
			openIndex = index;
			var type = (ShopType)shopList[index].ID;
			foreach (var inner in new ShopInnerCharacter[] { itemShopInnerCharacter, goblinShopInnerCharacter, gremlinShopInnerCharacter, medalShopInnerCharacter }) {
				inner.gameObject.SetActive(inner == InnerCharacter(type));
			}
			InnerCharacter(type).PlayAppearAnimation(type);
			SetShop(shopList[index], level3UnlockGem, level4UnlockGem);
		}

		ShopInnerCharacter InnerCharacter(ShopType type)
		{
			switch (type) {
			case ShopType.GoblinShop:
				return goblinShopInnerCharacter;
			case ShopType.GremlinShop:
				return gremlinShopInnerCharacter;
			case ShopType.MedalShop:
				return medalShopInnerCharacter;
			default:
				return itemShopInnerCharacter;
			}
		}

		/// <summary>
		/// An answer's shop takes the place of the listed shop with its ID (one this scene doesn't
		/// list is left out); the open shop's goods show in their display order.
		/// </summary>
		void SetShop(Elsavio.Core.WebApi.Response.Shop.Shop shop, ushort level3Gem, ushort level4Gem)
		{
			level3UnlockGem = level3Gem;
			level4UnlockGem = level4Gem;
			var index = shopList.FindIndex(s => s.ID == shop.ID);
			if (index < 0)
				return;
			shopList[index] = shop;
			if (index != openIndex)
				return;
			txtShopName.text = GlobalContainer.LocalizationManager.GetText(shop.TextKey + ".Name");
			btnUpdate.SetEnable(shop.CanUpdateMerchandisesManually);
			txtUpdatePrice.text = shop.ManualUpdatePossessionObject == null ? "" : shop.ManualUpdatePossessionObject.Num.ToString();

			foreach (Transform row in shopItemWrapper.transform) {
				Destroy(row.gameObject);
			}
			foreach (var merchandise in shop.Merchandises.OrderBy(m => m.DisplayNo)) {
				var item = Instantiate(shopItemPref);
				item.transform.SetParent(shopItemWrapper.transform);
				item.transform.localScale = Vector3.one;
				item.SetItem(new ShopItem.ShopItemData { Merchandise = merchandise });
				item.OnEnableClick.Subscribe(_ => OnTapItem(item.Data));
			}
		}

		void OnTapItem(ShopItem.ShopItemData data)
		{
			var merchandise = data.Merchandise;
			if (merchandise.IsClosedSoul) {
				shopUnlockSoul.OpenUnlock(data, UnlockPrice(merchandise));
				return;
			}
			if (!HasEnough(merchandise.PaymentPossessionObject))
				return;
			var shopType = (ShopType)shopList[openIndex].ID;
			Elsavio.Shop.WebApiRequester.Buy(shopList[openIndex].ID, merchandise.ID).Subscribe(res => {
				if (IsRefused(res.Error))
					return;
				Pay(merchandise.PaymentPossessionObject);
				SetShop(res.Shop, res.InitialEvolutionLevel3UnlockSoulNextNecessaryGem, res.InitialEvolutionLevel4UnlockSoulNextNecessaryGem);
				InnerCharacter(shopType).PlayReactionAnimation();
			});
		}

		/// <summary>
		/// A soul's unlock costs the gems the answer gives for its character's initial evolution
		/// level: the level 4 figure for level 4 and above, the level 3 figure otherwise (assumed).
		/// </summary>
		ushort UnlockPrice(Merchandise merchandise)
		{
			var masterManager = GlobalContainer.MasterManager;
			var soul = masterManager.ItemMaster.GetSoul(merchandise.MerchandisePossessionObject.ID);
			var character = masterManager.CharacterMaster.Get(soul.CharacterID);
			return character.InitialEvolutionLevel >= 4 ? level4UnlockGem : level3UnlockGem;
		}

		/// <summary>
		/// Whether the player holds the price: gold (currency 2) and gems (currency 3 and 4) as the
		/// player's status has them, anything else (medals) as the answer's possessing number. When
		/// not, the matching message opens. A price equal to what is held is enough.
		/// </summary>
		bool HasEnough(PossessionObject payment)
		{
			if (payment == null)
				return true;
			if (IsCurrency(payment, 2)) {
				if (payment.Num <= PlayerInfo.Instance.HaveGold)
					return true;
				notEnoughGoldAlert.OnOpen();
			} else if (IsCurrency(payment, 3) || IsCurrency(payment, 4)) {
				if (payment.Num <= PlayerInfo.Instance.HaveGem)
					return true;
				PlayerInfo.Instance.OpenNotEnoughGemModal();
			} else {
				if (payment.Num <= payment.PossessingNum)
					return true;
				notEnoughMedalAlert.OnOpen();
			}
			return false;
		}

		static bool IsCurrency(PossessionObject payment, uint id)
		{
			return payment.Category == (byte)Elsavio.Core.Game.Item.Category.Currency && payment.ID == id;
		}

		/// <summary>
		/// Takes a paid price off the gold or gems held; medals come back with the shop's answer.
		/// </summary>
		static void Pay(PossessionObject payment)
		{
			if (payment == null)
				return;
			if (IsCurrency(payment, 2)) {
				PlayerInfo.Instance.ChangeHaveGold(-(int)payment.Num);
			} else if (IsCurrency(payment, 3) || IsCurrency(payment, 4)) {
				PlayerInfo.Instance.ChangeHaveGem(-(int)payment.Num);
			}
		}

		/// <summary>
		/// A shop that has closed or whose goods have changed since they were listed is listed
		/// again.
		/// </summary>
		bool IsRefused(ShopError error)
		{
			if (error == null || (!error.ShopIsNotOpen && !error.ShouldUpdateMerchandises))
				return false;
			LoadShops();
			return true;
		}
	}
}
