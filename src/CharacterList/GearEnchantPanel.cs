/*
 * Drives the panel where the player picks materials to raise one equipped gear's enchant level,
 * previews the resulting level, experience and gold cost, and sends the enchant request. Init must
 * run once first: it caches the experience bar widths and spawns one EnchantItem per master
 * enchant material, gear and gear piece, routing their add and remove events into AddMaterial and
 * RemoveMaterial. OpenEnchantPanel then binds a gear and the player's copy of it, resets the
 * selection and slides the panel in. Each add or remove changes the running totalExp, finds the
 * preview level in the gear's cumulative experience thresholds, redraws, and re-checks whether the
 * enchant button may be pressed. The enchant button opens a confirm panel, and only a successful
 * response there updates gold, item counts and listeners.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UniRx;

namespace Elsavio.CharacterList
{
	public class GearEnchantPanel : MonoBehaviour
	{
		[SerializeField] private Text txtEnchantLevel;
		[SerializeField] private Text txtMaxEnchantLevel;
		[SerializeField] private Text txtCurrentExp;
		[SerializeField] private Text txtNeedExp;
		[SerializeField] private Text txtCost;
		[SerializeField] private GameObject currentExpBar;
		[SerializeField] private GameObject newExpBar;
		[SerializeField] private GameObject enchantItemWrapper;
		[SerializeField] private EnchantItem enchantItemPref;
		[SerializeField] private BtnCommon btnEnchant;
		[SerializeField] private GameObject enchantConfirmPanel;
		[SerializeField] private BtnCommon btnDecide;
		[SerializeField] private BtnCommon btnCancel;

		/// <summary>
		/// Emits the gear returned by the server after a successful enchant.
		/// </summary>
		public Subject<Elsavio.Core.WebApi.Response.Character.EquippedGear> OnEnchant = new Subject<Elsavio.Core.WebApi.Response.Character.EquippedGear>();

		private Elsavio.Core.WebApi.Response.Master.Gear gearData;
		private Elsavio.Core.WebApi.Response.Character.EquippedGear playerGearData;
		private List<EnchantItem> enchantItemList = new List<EnchantItem>();
		/// <summary>
		/// Each entry stands for one selected unit, so an ID can appear several times and Remove
		/// drops only one occurrence.
		/// </summary>
		private List<uint> useGearEnchantMaterialList = new List<uint>();
		private List<uint> useGearList = new List<uint>();
		private List<uint> useGearPieceList = new List<uint>();

		private int currentLevel;
		private int newLevel;
		private int maxLevel;
		/// <summary>
		/// currentExp is the player's stored experience inside its current level band.
		/// </summary>
		private float currentExp;
		/// <summary>
		/// totalExp is the player's stored experience plus the points of every selected material.
		/// </summary>
		private float totalExp;
		private float newExp;
		/// <summary>
		/// needExp is the width of the band newExp sits in, used as the denominator for the bars.
		/// </summary>
		private float needExp;

		private float currentExpBarWidth;
		private float newExpBarWidth;
		/// <summary>
		/// Lets the back button close the confirm panel only while it is actually open.
		/// </summary>
		private bool isOpenConfirm = false;

		private void Start ()
		{
			btnEnchant.OnEnableClick.Subscribe (_ => {
				isOpenConfirm = true;
				enchantConfirmPanel.SetActive (true);
				TweenA.Add (enchantConfirmPanel, 0.1f, 1f).From (0f);
				// Registers the confirm panel as a modal child so the back button closes it
				// instead of the whole screen.
				Elsavio.UI.BackButtonController.Instance.IsModalChildOpen(true);
			});
			btnEnchant.OnPlaySE.Subscribe (_ => Elsavio.UI.SoundController.Instance.PlaySE (2001001u));
			btnCancel.OnEnableClick.Subscribe (_ => {
				CloseConfirm();
			});
			btnCancel.OnPlaySE.Subscribe (_ => Elsavio.UI.SoundController.Instance.PlaySE (2001003u));
			btnDecide.OnEnableClick.Subscribe (_ => {
				// Local state changes only inside Do, so a failed request leaves the selection and
				// the displayed gold untouched.
				Elsavio.Gear.WebApiRequester.Enchant(playerGearData.PlayerCharacterID, playerGearData.No, useGearList.ToArray(), useGearPieceList.ToArray(), useGearEnchantMaterialList.ToArray()).Do(data => {
					// Runs before anything resets totalExp, and playerGearData.Exp is still the
					// old value, so this charges the same cost that was shown.
					Elsavio.UI.PlayerInfo.Instance.ChangeHaveGold(-(int)GetNecessaryGold());
					// One unit is subtracted per list entry, matching how AddMaterial adds one
					// entry per selected unit.
					foreach (uint itemId in useGearList) Elsavio.UI.ItemListManager.Instance.ChangeItemCount(itemId, -1, false);
					foreach (uint itemId in useGearPieceList) Elsavio.UI.ItemListManager.Instance.ChangeItemCount(itemId, -1, false);
					foreach (uint itemId in useGearEnchantMaterialList) Elsavio.UI.ItemListManager.Instance.ChangeItemCount(itemId, -1, false);
					foreach (EnchantItem item in enchantItemList) {
						item.SetHaveNum();
						item.SetOverLimit(false);
					}
					CloseConfirm();
					Elsavio.UI.PlayerInfo.Instance.UpdateDailyQuest(10u);
					OnEnchant.OnNext(data.Gear);
				}).Subscribe();
			});
			btnDecide.OnPlaySE.Subscribe (_ => Elsavio.UI.SoundController.Instance.PlaySE (2001013u));

			Elsavio.UI.BackButtonController.Instance.OnCloseModalChild
				.Subscribe (_ => {
					// The back-button stream fires for any modal child, so it is ignored unless
					// this confirm panel is open.
					if(!isOpenConfirm) return;
					CloseConfirm();
					Elsavio.UI.SoundController.Instance.PlaySE (2001003u);
				})
				.AddTo (this);
		}

		private void CloseConfirm()
		{
			// isOpenConfirm stays true until the fade ends, so a back press during the fade still
			// reaches CloseConfirm.
			TweenA.Add(enchantConfirmPanel, 0.1f, 0f).Then(() => {
				isOpenConfirm = false;
				enchantConfirmPanel.SetActive(false);
				Elsavio.UI.BackButtonController.Instance.IsModalChildOpen(false);
			});
		}

		private void DrawGearStatus()
		{
			// This is the empty part of the bar. With a width of 200, currentExp 30 and needExp
			// 120, it is 200 - 50 = 150, so the bar shifts left by 150 and shows 50 pixels.
			float clipWidth = currentExpBarWidth - currentExpBarWidth * currentExp / needExp;
			float newExpWidth = newExpBarWidth - newExpBarWidth * newExp / needExp;

			currentExpBar.transform.localPosition = new Vector3(-clipWidth, 0, 0);
			// The current-progress bar appears only while the preview stays on the same level.
			currentExpBar.SetActive(newLevel == currentLevel);

			if(newLevel != currentLevel) {
				txtEnchantLevel.color = Elsavio.UI.Constant.TEXT_COLOR_POSITIVE_LIGHT;
				txtCurrentExp.color = Elsavio.UI.Constant.TEXT_COLOR_POSITIVE_LIGHT;
			} else {
				txtEnchantLevel.color = Elsavio.UI.Constant.TEXT_COLOR_NORMAL_WHITE;

				if(newExp != currentExp) {
					txtCurrentExp.color = Elsavio.UI.Constant.TEXT_COLOR_POSITIVE_LIGHT;
				} else {
					txtCurrentExp.color = Elsavio.UI.Constant.TEXT_COLOR_NORMAL_WHITE;
				}
			}

			// At the cap, newExp is measured from the second-to-last threshold and can exceed the
			// band, so the bar is drawn full and the number turns red.
			if(newExp > needExp) {
				txtCurrentExp.color = Elsavio.UI.Constant.TEXT_COLOR_NEGATIVE_LIGHT;
				newExpBar.transform.localPosition = Vector3.zero;
			} else {
				newExpBar.transform.localPosition = new Vector3(-newExpWidth, 0, 0);
			}
			txtEnchantLevel.text = newLevel.ToString();
			txtMaxEnchantLevel.text = maxLevel.ToString();
			txtCurrentExp.text = newExp.ToString();
			txtNeedExp.text = needExp.ToString();
			txtCost.text = string.Format("{0:#,0}\r", GetNecessaryGold());
		}

		private void AddMaterial(EnchantItem.MaterialData materialData)
		{
			// NecessaryEnchantExpMaps holds cumulative thresholds indexed by level. The cap branch
			// needs at least two entries.
			int expListMax = gearData.NecessaryEnchantExpMaps.Length;
			if(materialData.Type == EnchantItem.ItemType.EnchantMaterial) {
				useGearEnchantMaterialList.Add(materialData.ID);
			} else if(materialData.Type == EnchantItem.ItemType.Gear) {
				useGearList.Add(materialData.ID);
			} else {
				useGearPieceList.Add(materialData.ID);
			}
			totalExp += materialData.Point;

			// At or past the last threshold, the preview is pinned to the top level. With maps 0,
			// 100, 250 and 450 and totalExp 500, newLevel is 3, newExp is 250 and needExp is 200.
			// Every item is then marked over the limit.
			if(totalExp >= gearData.NecessaryEnchantExpMaps[(expListMax - 1)]) {
				newLevel = expListMax - 1;
				newExp = totalExp - gearData.NecessaryEnchantExpMaps[(expListMax - 2)];
				needExp = gearData.NecessaryEnchantExpMaps[(expListMax - 1)] - gearData.NecessaryEnchantExpMaps[(expListMax - 2)];
				foreach (EnchantItem enchantItem in enchantItemList) {
					enchantItem.SetOverLimit(true);
				}
			} else {
				// Otherwise the band i with maps[i] <= totalExp < maps[i+1] is found. For example,
				// totalExp 180 gives level 1, newExp 80 and needExp 150.
				for(int i = 0; i < expListMax - 1; i++) {
					if(gearData.NecessaryEnchantExpMaps[i] <= totalExp && gearData.NecessaryEnchantExpMaps[i + 1] > totalExp) {
						newLevel = i;
						newExp = totalExp - gearData.NecessaryEnchantExpMaps[i];
						needExp = gearData.NecessaryEnchantExpMaps[i + 1] - gearData.NecessaryEnchantExpMaps[i];
					}
				}
			}
			DrawGearStatus();
			CheckEnableEnchant();
		}

		private void RemoveMaterial(EnchantItem.MaterialData materialData)
		{
			int expListMax = gearData.NecessaryEnchantExpMaps.Length;
			if(materialData.Type == EnchantItem.ItemType.EnchantMaterial) {
				useGearEnchantMaterialList.Remove(materialData.ID);
			} else if(materialData.Type == EnchantItem.ItemType.Gear) {
				useGearList.Remove(materialData.ID);
			} else {
				useGearPieceList.Remove(materialData.ID);
			}
			totalExp -= materialData.Point;

			// This is true only when this removal drops totalExp from at or above the last
			// threshold to below it, which lifts the over-limit marks.
			if(totalExp + materialData.Point >= gearData.NecessaryEnchantExpMaps[(expListMax - 1)] && totalExp < gearData.NecessaryEnchantExpMaps[(expListMax - 1)]) {
				foreach (EnchantItem enchantItem in enchantItemList) {
					enchantItem.SetOverLimit(false);
				}
			}

			// Still at the cap, only newExp changes. newLevel and needExp keep the cap values set
			// by AddMaterial.
			if(totalExp >= gearData.NecessaryEnchantExpMaps[(expListMax - 1)]) {
				newExp = totalExp - gearData.NecessaryEnchantExpMaps[(expListMax - 2)];
			} else {
				for(int i = 0; i < expListMax - 1; i++) {
					if(gearData.NecessaryEnchantExpMaps[i] <= totalExp && gearData.NecessaryEnchantExpMaps[i + 1] > totalExp) {
						newLevel = i;
						newExp = totalExp - gearData.NecessaryEnchantExpMaps[i];
						needExp = gearData.NecessaryEnchantExpMaps[i + 1] - gearData.NecessaryEnchantExpMaps[i];
					}
				}
			}

			DrawGearStatus();
			CheckEnableEnchant();
		}

		private void CheckEnableEnchant()
		{
			bool enable = true;
			// Enabling the button needs at least one selected material and enough held gold.
			if(useGearEnchantMaterialList.Count < 1 && useGearList.Count < 1 && useGearPieceList.Count < 1) {
				enable = false;
			}
			if(GetNecessaryGold() > Elsavio.UI.PlayerInfo.Instance.HaveGold) {
				enable = false;
				txtCost.color = Elsavio.UI.Constant.TEXT_COLOR_NEGATIVE_LIGHT;
			} else {
				txtCost.color = Elsavio.UI.Constant.TEXT_COLOR_NORMAL_WHITE;
			}
			btnEnchant.SetEnable(enable);
		}

		private uint GetNecessaryGold()
		{
			// Charges each level's Gold in proportion to how much of that level's Exp the selected
			// materials fill, starting from the player's stored experience and spilling into later
			// levels. With levels of 100 Exp for 50 Gold and 200 Exp for 120 Gold, stored
			// experience 80 and 60 material points, level 0 takes 20 points for 10 gold and level
			// 1 takes 40 points for 24 gold, for 34 in total.
			uint necessaryGold = 0;
			uint holdExp = 0;
			float exp = playerGearData.Exp;
			// Only the experience added by the selected materials is charged.
			uint material = (uint)(totalExp - exp);
			for (int i = 0; i < GetMaxLevel(); i++) {
				holdExp += gearData.GearEnchantLevels[i].Exp;
				// Levels whose cumulative experience is already covered by the stored experience
				// cost nothing and are skipped.
				if(holdExp > exp) {
					ushort restExp = (ushort)(holdExp - exp);
					if(restExp >= material) {
						necessaryGold += (uint)(gearData.GearEnchantLevels[i].Gold * material / gearData.GearEnchantLevels[i].Exp);
						break;
					} else {
						necessaryGold += (uint)(gearData.GearEnchantLevels[i].Gold * restExp / gearData.GearEnchantLevels[i].Exp);
						material = material - restExp;
						exp = exp + restExp;
					}
				}
			}
			return necessaryGold;
		}

		private byte GetMaxLevel()
		{
			// Returns the EnchantLevel of the last entry, or 1 when there are none. It is used as
			// the level loop bound in GetNecessaryGold.
			if(gearData.GearEnchantLevels.Length == 0)
				return 1;
			return gearData.GearEnchantLevels[gearData.GearEnchantLevels.Length - 1].EnchantLevel;
		}

		public void Init()
		{
			// The widths come from the bars' RectTransforms, so Init must run before any
			// DrawGearStatus call.
			currentExpBarWidth = currentExpBar.GetComponent<RectTransform>().sizeDelta.x;
			newExpBarWidth = newExpBar.GetComponent<RectTransform>().sizeDelta.x;

			Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[] gearEnchantMaterials = GlobalContainer.MasterManager.ItemMaster.GetGearEnchantMaterials();
			foreach (Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial gearEnchantMaterial in gearEnchantMaterials) {
				EnchantItem enchantItemTemp = Instantiate(enchantItemPref) as EnchantItem;
				enchantItemTemp.transform.SetParent(enchantItemWrapper.transform);
				// The scale is reset after parenting because SetParent keeps the world transform
				// by default.
				enchantItemTemp.transform.localScale = Vector3.one;
				enchantItemTemp.SetEnchantItem(gearEnchantMaterial.ID, gearEnchantMaterial.EnchantExp, EnchantItem.ItemType.EnchantMaterial, gearEnchantMaterial.Rarity);
				enchantItemTemp.OnAddMaterial.Subscribe(AddMaterial);
				enchantItemTemp.OnRemoveMaterial.Subscribe(RemoveMaterial);
				enchantItemList.Add(enchantItemTemp);
			}

			Elsavio.Core.WebApi.Response.Master.Gear[] gears = GlobalContainer.MasterManager.ItemMaster.GetGears();
			foreach (Elsavio.Core.WebApi.Response.Master.Gear gear in gears) {
				EnchantItem enchantItemTemp = Instantiate(enchantItemPref) as EnchantItem;
                enchantItemTemp.transform.SetParent(enchantItemWrapper.transform);
				enchantItemTemp.transform.localScale = Vector3.one;
                enchantItemTemp.SetEnchantItem(gear.ID, gear.GearEnchantExp, EnchantItem.ItemType.Gear, gear.Rarity);
				enchantItemTemp.OnAddMaterial.Subscribe(AddMaterial);
				enchantItemTemp.OnRemoveMaterial.Subscribe(RemoveMaterial);
				enchantItemList.Add(enchantItemTemp);
            }

            Elsavio.Core.WebApi.Response.Master.GearPiece[] gearPieces = GlobalContainer.MasterManager.ItemMaster.GetGearPieces();
            foreach (Elsavio.Core.WebApi.Response.Master.GearPiece gearPiece in gearPieces) {
				EnchantItem enchantItemTemp = Instantiate(enchantItemPref) as EnchantItem;
				enchantItemTemp.transform.SetParent(enchantItemWrapper.transform);
				enchantItemTemp.transform.localScale = Vector3.one;
                enchantItemTemp.SetEnchantItem(gearPiece.ID, gearPiece.EnchantExp, EnchantItem.ItemType.Piece, gearPiece.Rarity);
				enchantItemTemp.OnAddMaterial.Subscribe(AddMaterial);
				enchantItemTemp.OnRemoveMaterial.Subscribe(RemoveMaterial);
				enchantItemList.Add(enchantItemTemp);
			}
		}

		public void OpenEnchantPanel(Elsavio.Core.WebApi.Response.Master.Gear gear, Elsavio.Core.WebApi.Response.Character.EquippedGear playerGear)
		{
			gearData = gear;
			playerGearData = playerGear;
			// New lists replace the previous gear's selection.
			useGearEnchantMaterialList = new List<uint>();
			useGearList = new List<uint>();
			useGearPieceList = new List<uint>();

			// The displayed maximum is the number of enchant level entries.
			maxLevel = gear.GearEnchantLevels.Length;
			totalExp = playerGear.Exp;
			// Uses the same band rule as AddMaterial, but fixes both the current level and the
			// preview level to the stored experience.
			for(int i = 0, expListMax = gear.NecessaryEnchantExpMaps.Length - 1; i < expListMax; i++) {
				if(gear.NecessaryEnchantExpMaps[i] <= totalExp && gear.NecessaryEnchantExpMaps[i + 1] > totalExp) {
					currentLevel = i;
					newLevel = i;
					currentExp = totalExp - gear.NecessaryEnchantExpMaps[i];
					needExp = gear.NecessaryEnchantExpMaps[i + 1] - gear.NecessaryEnchantExpMaps[i];
					newExp = currentExp;
				}
			}
			txtCost.text = string.Format("{0:#,0}\r", gear.GearEnchantLevels[currentLevel].Gold);
			DrawGearStatus();
			CheckEnableEnchant();
			// The panel starts at x = 115 and tweens to x = 195. The material grid stays hidden
			// until the slide completes.
			gameObject.transform.localPosition = new Vector3(115, -30, 0);
			enchantItemWrapper.SetActive(false);
			foreach (EnchantItem enchantItem in enchantItemList)
			{
				// Refreshes held counts and clears over-limit marks left from a previous gear.
				enchantItem.SetHaveNum();
				enchantItem.SetOverLimit(false);
			}
			gameObject.SetActive (true);
			TweenX.Add (gameObject, 0.3f, 195.0f).EaseOutQuad().Then(() => enchantItemWrapper.SetActive(true));
		}
	}
}
