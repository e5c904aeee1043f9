/*
 * Shows a gacha's contents and drop rates in a tabbed modal. OpenDetailPanel stores the
 * GachaEntryPoint and clears old entries. After a short timer it fills one wrapper per ItemType
 * with GachaDetailPiece instances, then writes the rates either plainly through SetRate or
 * rescaled through SetGuaranteedRate. Both rate methods decide which tabs are visible and end by
 * calling SwitchTab, which keeps tabList, wrapperList and titleWrapperList in step by index. The
 * guaranteed and not-guaranteed buttons re-run the rate methods on the stored gachaData, so they
 * depend on OpenDetailPanel having set it first.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UniRx;
using Elsavio.Core.WebApi.Response.Gacha;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.Gacha;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.WebApi.Response.Character;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.UI
{
	public class GachaDetailPanel : MonoBehaviour
	{
		
		/// <summary>
		/// Each value is an index shared by wrapperList, tabList and titleWrapperList, so the
		/// inspector arrays have to follow this order for pieces and rates to land under the right
		/// tab.
		/// </summary>
		public enum ItemType
		{
			Gear = 0,
			Item = 1,
			Piece = 2,
			Hero1 = 3,
			Hero2 = 4,
			Hero3 = 5,
			Hero4 = 6,
			Soul1 = 7,
			Soul2 = 8,
			Soul3 = 9,
			Soul4 = 10,
			Soul5 = 11,
		}
	
		[SerializeField]
		BtnCommon[]	             tabList;
		[SerializeField]
		BtnCommon	             btnGuaranteed;
		[SerializeField]
		BtnCommon	             btnNotGuaranteed;
		[SerializeField]
		GameObject[]	         wrapperList;
		[SerializeField]
		RectTransform	         detailWrapper;
		[SerializeField]
		GameObject[]	         titleWrapperList;
		[SerializeField]
		GachaDetailPiece         detailPiecePref;
		[SerializeField]
		Text                     txtTitle;
		[SerializeField]
		Text                     txtTabGearRate;
		[SerializeField]
		Text                     txtTabItemRate;
		[SerializeField]
		Text                     txtTabPieceRate;
		[SerializeField]
		Text                     txtTabHero1Rate;
		[SerializeField]
		Text                     txtTabHero2Rate;
		[SerializeField]
		Text                     txtTabHero3Rate;
		[SerializeField]
		Text                     txtTabHero4Rate;
		[SerializeField]
		Text                     txtTabSoul1Rate;
		[SerializeField]
		Text                     txtTabSoul2Rate;
		[SerializeField]
		Text                     txtTabSoul3Rate;
		[SerializeField]
		Text                     txtTabSoul4Rate;
		[SerializeField]
		Text                     txtTabSoul5Rate;
		[SerializeField]
		Text                     txtGearRate;
		[SerializeField]
		Text                     txtItemRate;
		[SerializeField]
		Text                     txtPieceRate;
		[SerializeField]
		Text                     txtHero1Rate;
		[SerializeField]
		Text                     txtHero2Rate;
		[SerializeField]
		Text                     txtHero3Rate;
		[SerializeField]
		Text                     txtHero4Rate;
		[SerializeField]
		Text                     txtSoul1Rate;
		[SerializeField]
		Text                     txtSoul2Rate;
		[SerializeField]
		Text                     txtSoul3Rate;
		[SerializeField]
		Text                     txtSoul4Rate;
		[SerializeField]
		Text                     txtSoul5Rate;
		[SerializeField]
		BtnCommon                btnClose;
		[SerializeField]
		GameObject               processing;

		/// <summary>
		/// Set true once the delayed fill finishes and false only after the close fade ends; the
		/// back-button handler does nothing while it is false.
		/// </summary>
		bool                     isOpen;
		GachaEntryPoint          gachaData;

		/// <summary>
		/// Wires every button. Tab clicks pass their index straight to SwitchTab. Only the
		/// back-button subscription is tied to this component's lifetime through AddTo.
		/// </summary>
		void Start()
		{
			for (int i = 0, iMax = tabList.Length; i < iMax; i++) {
				tabList[i].OnEnableClick.Subscribe(SwitchTab);
				tabList[i].OnPlaySE.Subscribe(_ => {
						SoundController.Instance.PlaySE(2001001);
					});
			}
			// Selecting guaranteed recomputes the character rates from gachaData.Probabilities and
			// swaps the selected state of the two toggle buttons.
			btnGuaranteed.OnEnableClick.Subscribe(_ => {
				SetGuaranteedRate(gachaData.Probabilities);
				btnGuaranteed.SetSelect(true);	
				btnNotGuaranteed.SetSelect(false);
			});
			btnGuaranteed.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001001);
			});
			btnNotGuaranteed.OnEnableClick.Subscribe(_ => {
				SetRate(gachaData.Probabilities);
				btnGuaranteed.SetSelect(false);	
				btnNotGuaranteed.SetSelect(true);
			});
			btnNotGuaranteed.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001001);
			});
			btnClose.OnEnableClick.Subscribe(_ => {
				CloseDetailPanel();
			});
			btnClose.OnPlaySE.Subscribe(_ => {
				SoundController.Instance.PlaySE(2001003);
			});
			BackButtonController.Instance.OnCloseModal
				.Subscribe(_ => {
					// Returns early unless the panel is open, so a back press while it is hidden
					// neither closes it nor plays the close sound.
					if(!isOpen){
						return;
					}
					CloseDetailPanel();
					SoundController.Instance.PlaySE(2001003);
				}).AddTo(this);		
		}

		/// <summary>
		/// Shows only the tab, content wrapper and title at index and deselects the rest, so index
		/// has to be valid for all three arrays. It also resets detailWrapper's anchored position
		/// to (0, -1) on every switch.
		/// </summary>
		void SwitchTab(int index)
		{
			for (int i = 0, iMax = tabList.Length; i < iMax; i++) {
				var isMatch = index == i;
				tabList[i].SetSelect(isMatch);
				wrapperList[i].SetActive(isMatch);
				titleWrapperList[i].SetActive(isMatch);
			}
			detailWrapper.anchoredPosition = new Vector2(0, -1);
		}

		/// <summary>
		/// Creates one piece per candidate and parents it under the wrapper for its category: gear,
		/// gear pieces, characters by rarity 1 to 4, souls by rarity 1 to 5, and anything else
		/// under Item. Category is a byte here, hence the casts.
		/// </summary>
		void SetDetailPanel(PossessionObject[] itemDataList)
		{
			foreach (var itemData in itemDataList) {
				var piece = Instantiate(detailPiecePref) as GachaDetailPiece;
				piece.SetPiece(itemData);
				switch (itemData.Category) {
					case (byte)PossessionCategory.Gear:
					piece.transform.SetParent(wrapperList[(int)ItemType.Gear].transform);
					break;
					case (byte)PossessionCategory.Character:
					if(itemData.Rarity == 1){
						piece.transform.SetParent(wrapperList[(int)ItemType.Hero1].transform);
					}else if(itemData.Rarity == 2){
						piece.transform.SetParent(wrapperList[(int)ItemType.Hero2].transform);
					}else if(itemData.Rarity == 3){
						piece.transform.SetParent(wrapperList[(int)ItemType.Hero3].transform);
					}else if(itemData.Rarity == 4){
						piece.transform.SetParent(wrapperList[(int)ItemType.Hero4].transform);
					}
					break;
					case (byte)PossessionCategory.Soul:
					if(itemData.Rarity == 1){
						piece.transform.SetParent(wrapperList[(int)ItemType.Soul1].transform);
					}else if(itemData.Rarity == 2){
						piece.transform.SetParent(wrapperList[(int)ItemType.Soul2].transform);
					}else if(itemData.Rarity == 3){
						piece.transform.SetParent(wrapperList[(int)ItemType.Soul3].transform);
					}else if(itemData.Rarity == 4){
						piece.transform.SetParent(wrapperList[(int)ItemType.Soul4].transform);
					}else if(itemData.Rarity == 5){
						piece.transform.SetParent(wrapperList[(int)ItemType.Soul5].transform);
					}	
					break;
					case (byte)PossessionCategory.GearPiece:
					piece.transform.SetParent(wrapperList[(int)ItemType.Piece].transform);
					break;
					default:
					piece.transform.SetParent(wrapperList[(int)ItemType.Item].transform);
					break;
				}
				// SetParent keeps world scale by default, which can change the local scale, so the
				// scale is reset to one after parenting.
				piece.transform.localScale = Vector3.one;
			}
		}

		/// <summary>
		/// Writes each probability into both the section label and the tab label, then shows only
		/// the tabs whose wrapper holds pieces.
		/// </summary>
		void SetRate(GachaProbability[] rateList)
		{
			foreach (var itemData in rateList) {
				// Turns a fraction into a percentage with one decimal: 0.1234 becomes 123.4,
				// rounds to 123, and divides to 12.3.
				var rate   = Mathf.Round(itemData.Probability * 1000)/10; 
				var rateStr = rate.ToString();
				switch (itemData.PossessionCategory) {
					case PossessionCategory.Gear:
						txtGearRate.text    = rateStr;
						txtTabGearRate.text = rateStr;
			        break;
					case PossessionCategory.Character:
					if(itemData.Rarity == 1){
						txtHero1Rate.text    = rateStr;
						txtTabHero1Rate.text = rateStr;
					}else if(itemData.Rarity == 2){
						txtHero2Rate.text    = rateStr;
						txtTabHero2Rate.text = rateStr;
					}else if(itemData.Rarity == 3){
						txtHero3Rate.text    = rateStr;
						txtTabHero3Rate.text = rateStr;
					}else if(itemData.Rarity == 4){
						txtHero4Rate.text    = rateStr;
						txtTabHero4Rate.text = rateStr;
					}
					break;
					case PossessionCategory.Soul:
					if(itemData.Rarity == 1){
						txtSoul1Rate.text    = rateStr;
						txtTabSoul1Rate.text = rateStr;
					}else if(itemData.Rarity == 2){
						txtSoul2Rate.text    = rateStr;
						txtTabSoul2Rate.text = rateStr;
					}else if(itemData.Rarity == 3){
						txtSoul3Rate.text    = rateStr;
						txtTabSoul3Rate.text = rateStr;
					}else if(itemData.Rarity == 4){
						txtSoul4Rate.text    = rateStr;
						txtTabSoul4Rate.text = rateStr;
					}else if(itemData.Rarity == 5){
						txtSoul5Rate.text    = rateStr;
						txtTabSoul5Rate.text = rateStr;
					}
					break;
					case PossessionCategory.GearPiece:
					txtPieceRate.text    = rateStr;
					txtTabPieceRate.text = rateStr;
					break;
					default:
					txtItemRate.text = rateStr;
					txtTabItemRate.text = rateStr;
					break;
				}
			}	

			// Walking from the last index down leaves selectIndex at the lowest non-empty wrapper;
			// if every wrapper is empty it stays 0. The loop uses wrapperList's length to index
			// tabList, so the two arrays have to be the same size.
			var selectIndex = 0;
			for (int i = wrapperList.Length - 1; i > -1; i--)
			{
				if (wrapperList[i].transform.childCount > 0)
				{
					tabList[i].gameObject.SetActive(true);
					selectIndex = i;
				}
				else
				{
					tabList[i].gameObject.SetActive(false);
				}
			}
			SwitchTab(selectIndex);
		}

		/// <summary>
		/// Shows character rates given that the pull is at least the guaranteed rarity. All tabs
		/// are hidden first. The probabilities of characters above the threshold are summed, and
		/// every character probability is scaled by the inverse of that sum.
		/// </summary>
		void SetGuaranteedRate(GachaProbability[] rateList)
		{
			var newProbability = 0f;
			for (int i = 0, iMax = tabList.Length; i < iMax; i++) {
				tabList[i].gameObject.SetActive(false);
			}
			foreach (var itemData in rateList) {
				if(itemData.PossessionCategory==PossessionCategory.Character){
					// A GuaranteedRarity above 3 counts rarity 4 only, above 2 counts rarities 3
					// and 4, and above 1 counts rarities 2 to 4.
					if(gachaData.GuaranteedRarity > 3){
						if(itemData.Rarity > 3){
							newProbability += itemData.Probability;
						}
					}else if(gachaData.GuaranteedRarity > 2){
						if(itemData.Rarity > 2){
							newProbability += itemData.Probability;
						}
					}else if(gachaData.GuaranteedRarity > 1){
						if(itemData.Rarity > 1){
							newProbability += itemData.Probability;
						}
					}
				}
			}
			// Example with GuaranteedRarity 3, rarity 3 at 0.08 and rarity 4 at 0.02: the sum is
			// 0.1, the factor is 10, and the labels read 80 and 20.
			newProbability = (float)1/newProbability;
			foreach (var itemData in rateList) {
				if(itemData.PossessionCategory==PossessionCategory.Character){
					// Lower rarities are rescaled as well, but their tabs stay hidden.
					var rate = Mathf.Round(itemData.Probability * 1000 * newProbability)/10; 
					var rateStr = rate.ToString();
					if(itemData.Rarity == 1){
						txtHero1Rate.text    = rateStr;
						txtTabHero1Rate.text = rateStr;
					}else if(itemData.Rarity == 2){
						txtHero2Rate.text    = rateStr;
						txtTabHero2Rate.text = rateStr;
					}else if(itemData.Rarity == 3){
						txtHero3Rate.text    = rateStr;
						txtTabHero3Rate.text = rateStr;
					}else if(itemData.Rarity == 4){
						txtHero4Rate.text    = rateStr;
						txtTabHero4Rate.text = rateStr;
					}
				}
			}
			// Tabs 4 to 6 are Hero2 to Hero4 in ItemType. Only the tabs at or above the guaranteed
			// rarity are shown, and the lowest of them is selected.
			if(gachaData.GuaranteedRarity > 3){
				tabList[6].gameObject.SetActive(true);
				SwitchTab(6);
			}else if(gachaData.GuaranteedRarity > 2){
				tabList[5].gameObject.SetActive(true);
				tabList[6].gameObject.SetActive(true);
				SwitchTab(5);
			}else if(gachaData.GuaranteedRarity > 1){
				tabList[4].gameObject.SetActive(true);
				tabList[5].gameObject.SetActive(true);
				tabList[6].gameObject.SetActive(true);
				SwitchTab(4);
			}
		}
		
		public void OpenDetailPanel(GachaEntryPoint data)
		{			
			gachaData = data;
			// The title follows the gacha Category; any other category keeps the previous title
			// text.
			if(gachaData.Category == Category.Normal){
				txtTitle.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.NormalGachaDetail");
			}else if(gachaData.Category == Category.Hero){
				txtTitle.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.HeroGachaDetail");
			}else if(gachaData.Category == Category.Guild){
				txtTitle.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.GuildGachaDetail");
			}else if(gachaData.Category == Category.Vip){
				txtTitle.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.VipGachaDetail");
			}else if(gachaData.Category == Category.Mujiji){
				txtTitle.text = GlobalContainer.LocalizationManager.GetText("UI.Heading.BeginnerGachaDetail");
			}

			// Removes the pieces left from an earlier opening.
			for (int i = wrapperList.Length -1; i > -1; i--) {
				foreach (Transform child in wrapperList[i].transform) {
					Destroy(child.gameObject);
				}
			}
			
			// Unity's Destroy takes effect at the end of the frame, so filling after the 0.1
			// second timer means SetRate's child counts see only the new pieces; processing stays
			// visible in the meantime.
			processing.SetActive(true);
			Observable.Timer(TimeSpan.FromSeconds(0.1f)).Subscribe(_ => {
				SetDetailPanel(gachaData.LotCandidates);
				// A positive GuaranteedRarity opens in guaranteed mode with the toggle buttons
				// shown; otherwise the plain rates are used and the toggle is hidden.
				if(gachaData.GuaranteedRarity > 0){
					SetGuaranteedRate(gachaData.Probabilities);
					btnGuaranteed.gameObject.SetActive(true);
					btnNotGuaranteed.gameObject.SetActive(true);
					btnGuaranteed.SetSelect(true);
					btnNotGuaranteed.SetSelect(false);
				}else{
					SetRate(gachaData.Probabilities);
					btnGuaranteed.gameObject.SetActive(false);
					btnNotGuaranteed.gameObject.SetActive(false);
				}
				processing.SetActive(false);
				isOpen = true;
				// The panel is activated before the TweenA animation runs from 0 to 1 over 0.1
				// seconds, and BackButtonController is then told a modal is open.
				gameObject.SetActive(true);
				TweenA.Add(gameObject, 0.1f, 1f).From(0f);
				BackButtonController.Instance.IsModalOpen(true);
			});

		}
		public void CloseDetailPanel()
		{
			// Runs the reverse TweenA animation, and only when it completes clears isOpen,
			// deactivates the panel and tells BackButtonController the modal has closed.
			TweenA.Add(gameObject, 0.1f, 0.0f).Then(() => {
				isOpen = false;
				gameObject.SetActive(false);
				BackButtonController.Instance.IsModalOpen(false);
			});

		}
	}
}
