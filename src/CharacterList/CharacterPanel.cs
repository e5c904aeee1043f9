using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.PossessionLink;
using Elsavio.UI;
using Constant = Elsavio.Core.Game.Character.Constant;

namespace Elsavio.CharacterList
{
	/// <summary>
	/// The CharacterList scene's panel: the player's characters in a list and the one picked, shown
	/// through UICharacter with its growth buttons (promotion, skill levels, drugs, gears). Its
	/// sub-panels (story, promotion and evolution info) are given the character's data as a
	/// CharaData.
	/// </summary>
	public class CharacterPanel : MonoBehaviour
	{
		public class CharaData
		{
			public uint characterID;
			public string textkey;
			public CharacterTagSet tagSet;
			public int promotionLv;
			public int skinLv;
			public uint score;
			/// <summary>
			/// Status growth per evolution step.
			/// </summary>
			public float[] strengthGrowthList;
			public float[] intellectGrowthList;
			public float[] agilityGrowthList;
		}

		[SerializeField] GameObject characterListWrapper;
		[SerializeField] BtnCommon characterPiece;
		[SerializeField] GameObject characterContainer;
		[SerializeField] Text txtCharacterName, txtLevel, txtScore, txtPromotionLevel, txtDrugNum;
		[SerializeField] Text[] txtActionLevelList;
		[SerializeField] BtnCommon[] btnActionLevelUpList;
		[SerializeField] Text[] txtGearList;
		[SerializeField] BtnCommon[] btnGearList;
		[SerializeField] BtnCommon btnPromotionInfo, btnEvolutionInfo, btnCharacterStory, btnPromotionUp, btnEnhance;
		[SerializeField] PromotionInfoPanel promotionInfoPanel;
		[SerializeField] EvolutionInfoPanel evolutionInfoPanel;
		[SerializeField] CharacterStoryPanel characterStoryPanel;
		[SerializeField] GearEnchantPanel gearEnchantPanel;
		[SerializeField] EquipEffectText equipEffectTextPref;

		PlayerCharacter[] playerCharacters = new PlayerCharacter[0];
		PlayerCharacter selected;
		Core.WebApi.Response.Master.Character masterData;
		CharaData charaData;
		UICharacter uiCharacter;
		string backScene;
		bool isPageLoaded;

		void Start()
		{
			// Back returns to the scene the list was opened from. A story map that a gear's link
			// opened returns here (FromCharacterList), so from there back goes home (assumed).
			var from = UILoading.Instance.GetPreviousHistory();
			backScene = from == string.Empty || from == "BattleScene" || UILoading.Instance.GetQuery("FromCharacterList") > 0 ? "Main" : from;
			UILoading.Instance.RemoveQuery("FromCharacterList");

			gearEnchantPanel.Init();
			gearEnchantPanel.OnEnchant.Subscribe(gear => {
				selected.EquippedGears = selected.EquippedGears.Select(g => g.No == gear.No ? gear : g).ToArray();
				ShowCharacter();
				// The panel shows the enchanted gear's new level and experience.
				gearEnchantPanel.OpenEnchantPanel(GlobalContainer.MasterManager.ItemMaster.GetGear(gear.GearID), gear);
			});
			btnPromotionInfo.OnEnableClick.Subscribe(_ => promotionInfoPanel.OpenPromotionInfoPanel(charaData));
			btnEvolutionInfo.OnEnableClick.Subscribe(_ => evolutionInfoPanel.OpenEvolutionInfoPanel(charaData));
			btnCharacterStory.OnEnableClick.Subscribe(_ => {
				characterStoryPanel.SetCharacterStory(charaData);
				characterStoryPanel.OpenCharacterStoryPanel();
			});
			btnPromotionUp.OnEnableClick.Subscribe(_ => UpPromotionLevel());
			btnEnhance.OnEnableClick.Subscribe(_ => Enhance());
			foreach (var btn in btnActionLevelUpList) btn.OnEnableClick.Subscribe(UpActionLevel);
			foreach (var btn in btnGearList) btn.OnEnableClick.Subscribe(OnClickGear);
			foreach (var btn in btnActionLevelUpList.Concat(btnGearList).Concat(new[] { btnPromotionInfo, btnEvolutionInfo, btnCharacterStory, btnPromotionUp, btnEnhance })) {
				btn.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			}

			BackButtonController.Instance.OnBack.Subscribe(_ => {
				if (!isPageLoaded) return;
				isPageLoaded = false;
				UILoading.Instance.LoadScene(backScene);
				SoundController.Instance.PlaySE(2001003);
			}).AddTo(this);

			GlobalContainer.RepositoryManager.PlayerCharacterRepository.GetAll()
				.Do(characters => {
					if (this == null) return;
					playerCharacters = characters;
					for (int i = 0; i < characters.Length; i++) {
						var piece = Instantiate(characterPiece);
						piece.transform.SetParent(characterListWrapper.transform);
						piece.transform.localScale = Vector3.one;
						piece.id = i;
						piece.gameObject.SetActive(true);
						piece.GetComponentInChildren<Text>().text = GetText(GlobalContainer.MasterManager.CharacterMaster.Get(characters[i].CharacterID).TextKey + ".Name");
						piece.OnEnableClick.Subscribe(SelectCharacter);
						piece.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
					}
					if (characters.Length > 0) SelectCharacter(0);
					isPageLoaded = true;
					UILoading.Instance.HideLoading();
				})
				.Subscribe(_ => { });
		}

		static string GetText(string key)
		{
			return GlobalContainer.LocalizationManager.GetText(key);
		}

		void SelectCharacter(int index)
		{
			var isOther = selected == null || selected.CharacterID != playerCharacters[index].CharacterID;
			selected = playerCharacters[index];
			gearEnchantPanel.gameObject.SetActive(false);
			ShowCharacter();
			if (isOther) LoadCharacter();
		}

		/// <summary>
		/// Fills CharaData from the picked character and draws its texts and buttons.
		/// </summary>
		void ShowCharacter()
		{
			masterData = GlobalContainer.MasterManager.CharacterMaster.Get(selected.CharacterID);
			var status = new Elsavio.Game.CharacterStatus(selected, masterData);
			charaData = new CharaData {
				characterID = selected.CharacterID,
				textkey = masterData.TextKey,
				tagSet = status.TagSet,
				promotionLv = selected.PromotionLevel,
				skinLv = status.SkinLevel,
				score = status.Score,
				strengthGrowthList = GetGrowthList(selected.CharacterID, masterData, s => s.StrengthGrowth),
				intellectGrowthList = GetGrowthList(selected.CharacterID, masterData, s => s.IntellectGrowth),
				agilityGrowthList = GetGrowthList(selected.CharacterID, masterData, s => s.AgilityGrowth),
			};
			txtCharacterName.text = GetText(masterData.TextKey + ".Name");
			txtLevel.text = selected.Level.ToString();
			txtScore.text = string.Format("{0:#,0}", charaData.score);
			txtPromotionLevel.text = selected.PromotionLevel.ToString();

			for (int i = 0; i < btnActionLevelUpList.Length; i++) {
				var level = GetActionLevel(Constant.LEVEL_UPPABLE_ACTION_NOS[i]);
				var payment = GlobalContainer.MasterManager.CharacterMaster.GetActionLevelUpPayments().FirstOrDefault(p => p.Level == level);
				txtActionLevelList[i].text = level.ToString();
				// A skill goes up to the character's level, for the gold of its level's payment
				// (assumed); a maxed skill or too little gold leaves the button disabled.
				btnActionLevelUpList[i].SetEnable(level < selected.Level && payment != null && payment.Gold <= PlayerInfo.Instance.HaveGold);
			}

			var drug = GetHeldDrug();
			txtDrugNum.text = drug == null ? "0" : ItemListManager.Instance.GetItemCount(drug.ID).ToString();
			btnEnhance.SetEnable(drug != null);

			for (int i = 0; i < btnGearList.Length; i++) {
				var equipped = selected.EquippedGears.FirstOrDefault(g => g.No == Constant.GEAR_NOS[i]);
				var gear = GlobalContainer.MasterManager.ItemMaster.GetGear(equipped != null ? equipped.GearID : GetGearID(i));
				txtGearList[i].text = equipped == null || gear == null ? string.Empty : GetText(gear.TextKey + ".Name");
				btnGearList[i].SetSelect(equipped != null);
			}
			// Promotion needs every gear slot of the current rank filled (assumed), below the top rank.
			btnPromotionUp.SetEnable(selected.PromotionLevel < Constant.MAX_PROMOTION_LEVEL
				&& Constant.GEAR_NOS.All(no => selected.EquippedGears.Any(g => g.No == no)));
		}

		/// <summary>
		/// Growth per level at each evolution step from 1 to MAX_EVOLUTION_LEVEL: the character's own
		/// growth at that step, without gears.
		/// </summary>
		static float[] GetGrowthList(uint characterID, Core.WebApi.Response.Master.Character master, System.Func<CharacterStatus, float> growth)
		{
			return Enumerable.Range(1, Constant.MAX_EVOLUTION_LEVEL)
				.Select(level => growth(new CharacterStatus(new PlayerCharacter { CharacterID = characterID, EvolutionLevel = (byte)level }, master)))
				.ToArray();
		}

		ushort GetActionLevel(byte actionNo)
		{
			return new[] { selected.ActionLevel1, selected.ActionLevel2, selected.ActionLevel3, selected.ActionLevel4, selected.ActionLevel5 }[actionNo - 1];
		}

		/// <summary>
		/// The gear of the slot at the current promotion rank (0 when the master has none).
		/// </summary>
		uint GetGearID(int index)
		{
			var gearIDs = masterData.GearIDs;
			return gearIDs != null && selected.PromotionLevel >= 1 && selected.PromotionLevel <= gearIDs.Length ? gearIDs[selected.PromotionLevel - 1][index] : 0u;
		}

		/// <summary>
		/// The first drug of the master that the player holds (assumed: the list has no drug picker).
		/// </summary>
		Core.WebApi.Response.Master.Drug GetHeldDrug()
		{
			return GlobalContainer.MasterManager.ItemMaster.GetDrugs().FirstOrDefault(d => ItemListManager.Instance.GetItemCount(d.ID) > 0);
		}

		void LoadCharacter()
		{
			if (uiCharacter != null) Destroy(uiCharacter.gameObject);
			uiCharacter = null;
			var characterID = selected.CharacterID;
			GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterID, "UICharacter")
				.Do(c => {
					// Another character may have been picked while this one loaded.
					if (this == null || selected.CharacterID != characterID) return;
					var character = Instantiate(c);
					character.transform.SetParent(characterContainer.transform);
					character.transform.localPosition = Vector3.zero;
					uiCharacter = character.GetComponent<UICharacter>();
					uiCharacter.SetCharacterSkin(selected.EvolutionLevel, charaData.tagSet.IsDeca);
				})
				.Subscribe(_ => { });
		}

		/// <summary>
		/// Puts the server's new data of a character in the list and shows it when it is the picked one.
		/// </summary>
		void UpdateCharacter(PlayerCharacter character)
		{
			var index = System.Array.FindIndex(playerCharacters, c => c.ID == character.ID);
			if (index < 0) return;
			playerCharacters[index] = character;
			if (selected.ID != character.ID) return;
			selected = character;
			ShowCharacter();
			if (uiCharacter != null) uiCharacter.SetCharacterSkin(selected.EvolutionLevel, charaData.tagSet.IsDeca);
		}

		void UpPromotionLevel()
		{
			btnPromotionUp.SetEnable(false);
			Elsavio.Character.WebApiRequester.UpPromotionLevel(selected.ID)
				.Do(res => {
					// The effect shows the score before at once and reads the same data again for the score after.
					var before = charaData;
					UpdateCharacter(res.PlayerCharacter);
					promotionInfoPanel.StartPromotionUpEffect(before);
					before.promotionLv = charaData.promotionLv;
					before.score = charaData.score;
				})
				.Subscribe(_ => { });
		}

		void UpActionLevel(int index)
		{
			Elsavio.Character.WebApiRequester.UpActionLevel(selected.ID, Constant.LEVEL_UPPABLE_ACTION_NOS[index], 1)
				.Do(res => {
					PlayerInfo.Instance.UpdatePlayerStatus(res.PlayerStatus);
					PlayerInfo.Instance.UpdateDailyQuest((uint)Core.Game.Quest.TriggerID.CharacterActionLevelUpNum);
					UpdateCharacter(res.PlayerCharacter);
				})
				.Subscribe(_ => { });
		}

		void Enhance()
		{
			var drug = GetHeldDrug();
			Elsavio.Character.WebApiRequester.Enhance(selected.ID, drug.ID, 1)
				.Do(res => {
					ItemListManager.Instance.ChangeItemCount(drug.ID, -1, false);
					UpdateCharacter(res.PlayerCharacter);
				})
				.Subscribe(_ => { });
		}

		/// <summary>
		/// An equipped gear opens its enchant panel; a held one is equipped; for one not held, the
		/// first open story stage that gives it is opened (assumed: the tree holds no link list).
		/// </summary>
		void OnClickGear(int index)
		{
			var no = Constant.GEAR_NOS[index];
			var equipped = selected.EquippedGears.FirstOrDefault(g => g.No == no);
			if (equipped != null) {
				gearEnchantPanel.OpenEnchantPanel(GlobalContainer.MasterManager.ItemMaster.GetGear(equipped.GearID), equipped);
				return;
			}
			var gearID = GetGearID(index);
			if (gearID == 0) return;
			if (ItemListManager.Instance.GetItemCount(gearID) > 0) {
				EquipGear(no, gearID);
				return;
			}
			Elsavio.PossessionLink.WebApiRequester.GetLinks(PossessionCategory.Gear, gearID)
				.Do(res => {
					var link = (res.StoryLinks ?? new StoryLink[0]).FirstOrDefault(l => l.IsOpen);
					if (link == null || this == null) return;
					UILoading.Instance.SetQuery("FromCharacterList", 1);
					UILoading.Instance.SetQuery("SelectedChapter", (int)link.ChapterID);
					UILoading.Instance.SetQuery("SelectedEpisode", (int)link.EpisodeID);
					UILoading.Instance.LoadScene("Story");
				})
				.Subscribe(_ => { });
		}

		void EquipGear(byte no, uint gearID)
		{
			var before = new Elsavio.Game.CharacterStatus(selected, masterData);
			Elsavio.Character.WebApiRequester.EquipGear(selected.ID, no)
				.Do(res => {
					ItemListManager.Instance.ChangeItemCount(gearID, -1, false);
					UpdateCharacter(res.PlayerCharacter);
					var after = new Elsavio.Game.CharacterStatus(res.PlayerCharacter, masterData);
					var gains = new[] {
						new { key = "Character.Status.Strength", value = after.Strength - before.Strength },
						new { key = "Character.Status.Intellect", value = after.Intellect - before.Intellect },
						new { key = "Character.Status.Agility", value = after.Agility - before.Agility },
					}.Where(g => g.value > 0).ToArray();
					// Each gain rises over the character, one after another.
					for (int i = 0; i < gains.Length; i++) {
						var text = Instantiate(equipEffectTextPref);
						text.transform.SetParent(characterContainer.transform);
						text.gameObject.SetActive(true);
						text.SetStatus(string.Format("{0} +{1}", GetText(gains[i].key), Mathf.Round(gains[i].value * 10f) / 10f), i * 0.3f);
					}
				})
				.Subscribe(_ => { });
		}
	}
}
