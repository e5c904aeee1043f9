using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response;

namespace Elsavio.UI
{
	/// <summary>
	/// The player's characters for picking a battle party (Character/List), kept across scenes.
	/// Each scene that reads it holds one; the one kept from an earlier scene reloads the list when
	/// a new scene starts (isLoad is false until it arrives), and the new scene's copy is destroyed.
	/// The last party of each battle kind is kept in PlayerPrefs.
	/// It also holds the party-select panel: the player picks up to PARTY_SIZE of the characters
	/// (and may pick a mercenary), and the picked player-character IDs are reported on start
	/// (OnStartBattle) or on close (OnClosePanel).
	/// </summary>
	public class BattleCharacterSelect : MonoBehaviour
	{
		public static BattleCharacterSelect Instance { get; private set; }

		public const int PARTY_SIZE = 5;

		/// <summary>
		/// The party as picked on the panel.
		/// </summary>
		public class PartyData
		{
			public uint[] playerCharacterIDs;
			public uint mercenaryID;
		}

		public bool isLoad;

		public Subject<PartyData> OnStartBattle = new Subject<PartyData>();

		public Subject<PartyData> OnClosePanel = new Subject<PartyData>();

		public Subject<Elsavio.Game.CharacterStatus> OnReloadStatus = new Subject<Elsavio.Game.CharacterStatus>();

		[SerializeField]
		private GameObject panel;

		[SerializeField]
		private Canvas canvas;

		[SerializeField]
		private GameObject characterListWrapper;

		[SerializeField]
		private SelectMercenaryPiece characterPiece;

		[SerializeField]
		private BtnCommon btnStartBattle;

		[SerializeField]
		private BtnCommon btnClosePanel;

		[SerializeField]
		private BtnCommon btnSelectMercenary;

		[SerializeField]
		private SelectMercenaryPanel selectMercenaryPanel;

		private PlayerCharacter[] _playerCharacters = new PlayerCharacter[0];

		private List<SelectMercenaryPiece> _pieces = new List<SelectMercenaryPiece>();

		// Picked player-character IDs, in the order picked.
		private List<uint> _party = new List<uint>();

		private uint _mercenaryID;

		private void Awake()
		{
			if (Instance != null && Instance != this) {
				Instance.ReloadCharacterList();
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
			ReloadCharacterList();

			btnStartBattle.OnEnableClick.Subscribe(_ =>
			{
				_hidePanel();
				OnStartBattle.OnNext(_getPartyData());
			});
			btnStartBattle.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
			btnClosePanel.OnEnableClick.Subscribe(_ =>
			{
				_hidePanel();
				OnClosePanel.OnNext(_getPartyData());
			});
			btnClosePanel.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001003u));
			btnSelectMercenary.OnEnableClick.Subscribe(_ =>
			{
				selectMercenaryPanel.OpenSelectMercenaryPanel(_party.Select(id => GetCharacterIdOf(id)).ToList());
			});
			btnSelectMercenary.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
			selectMercenaryPanel.OnSelectMercenary.Subscribe(characterID => _mercenaryID = characterID);
		}

		/// <summary>
		/// Opens the party-select panel over the calling screen (its canvas sorting order is
		/// order_index), with the characters of characterIDList (player-character IDs, as saved
		/// by SaveDefaultCharacter) already picked. With tagSet, only characters having one of its
		/// tags can be picked. The first argument and the three after characterIDList are passed
		/// false or null by every caller and are not read.
		/// </summary>
		public void OpenPanel(bool arg0, uint[] characterIDList = null, object arg2 = null, object arg3 = null, object arg4 = null, CharacterTagSet tagSet = null, int order_index = 0)
		{
			foreach (var piece in _pieces) {
				Destroy(piece.gameObject);
			}
			_pieces.Clear();
			_mercenaryID = 0;

			var selectable = _playerCharacters.Where(character => _isSelectable(character, tagSet)).ToArray();
			_party = (characterIDList ?? new uint[0])
				.Where(id => selectable.Any(character => character.ID == id))
				.Distinct()
				.Take(PARTY_SIZE)
				.ToList();

			foreach (var status in GetCharacterStatusList().Where(status => selectable.Any(character => character.CharacterID == status.CharacterID))) {
				var piece = Instantiate(characterPiece);
				piece.SetMercenaryPiece(status);
				piece.transform.SetParent(characterListWrapper.transform);
				piece.transform.localScale = Vector3.one;
				piece.gameObject.SetActive(true);
				piece.OnEnableClick.Subscribe(id => _onClickCharacter((uint)id));
				piece.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001u));
				_pieces.Add(piece);
			}
			_showParty();

			canvas.sortingOrder = order_index;
			panel.SetActive(true);
		}

		/// <summary>
		/// The owned characters' statuses, in the order of the list.
		/// </summary>
		public List<Elsavio.Game.CharacterStatus> GetCharacterStatusList()
		{
			return _playerCharacters
				.Select(character => new Elsavio.Game.CharacterStatus(character, GlobalContainer.MasterManager.CharacterMaster.Get(character.CharacterID)))
				.ToList();
		}

		/// <summary>
		/// Fetches the characters again and then reports the character's new status through
		/// OnReloadStatus; onReload, when given, runs after that.
		/// </summary>
		public void ReloadCharacter(uint characterID, Action onReload)
		{
			isLoad = false;
			Elsavio.Character.WebApiRequester.List()
				.Do(res =>
				{
					_playerCharacters = res.PlayerCharacters ?? new PlayerCharacter[0];
					isLoad = true;
					var character = GetPlayerCharacter(characterID);
					if (character != null) {
						OnReloadStatus.OnNext(new Elsavio.Game.CharacterStatus(character, GlobalContainer.MasterManager.CharacterMaster.Get(characterID)));
					}
					if (onReload != null) {
						onReload();
					}
				})
				.Subscribe(_ => { });
		}

		/// <summary>
		/// Fetches the player's characters again; isLoad turns true when they have arrived.
		/// </summary>
		public void ReloadCharacterList()
		{
			isLoad = false;
			Elsavio.Character.WebApiRequester.List()
				.Do(res =>
				{
					_playerCharacters = res.PlayerCharacters ?? new PlayerCharacter[0];
					isLoad = true;
				})
				.Subscribe(_ => { });
		}

		/// <summary>
		/// The player-character IDs of the owned characters among the given character IDs; empty
		/// when none is owned.
		/// </summary>
		public uint[] GetPlayerCharacterId(uint[] characterIDs)
		{
			return _playerCharacters
				.Where(character => characterIDs.Contains(character.CharacterID))
				.Select(character => character.ID)
				.ToArray();
		}

		/// <summary>
		/// The owned character of the given character ID, or null when it is not owned.
		/// </summary>
		public PlayerCharacter GetPlayerCharacter(uint characterID)
		{
			return _playerCharacters.FirstOrDefault(character => character.CharacterID == characterID);
		}

		/// <summary>
		/// A character was just obtained: the list is fetched again so that it holds it.
		/// </summary>
		public void SetNewCharacter(uint characterID)
		{
			ReloadCharacterList();
		}

		/// <summary>
		/// The party last saved under key, as player-character IDs; empty when none was saved.
		/// </summary>
		public uint[] GetDefaultCharacter(string key)
		{
			string saved = PlayerPrefs.GetString(key, string.Empty);
			if (saved == string.Empty) {
				return new uint[0];
			}
			return saved.Split(',').Select(id => uint.Parse(id)).ToArray();
		}

		public void SaveDefaultCharacter(string key, uint[] playerCharacterIDs)
		{
			PlayerPrefs.SetString(key, string.Join(",", playerCharacterIDs.Select(id => id.ToString()).ToArray()));
			PlayerPrefs.Save();
		}
	
		private uint GetCharacterIdOf(uint playerCharacterID)
		{
			var character = _playerCharacters.FirstOrDefault(c => c.ID == playerCharacterID);
			return character != null ? character.CharacterID : 0u;
		}

		// A character can be picked when it carries one of the tags of tagSet (any, without one).
		private bool _isSelectable(PlayerCharacter character, CharacterTagSet tagSet)
		{
			if (tagSet == null) {
				return true;
			}
			var master = GlobalContainer.MasterManager.CharacterMaster.Get(character.CharacterID);
			if (master == null) {
				return false;
			}
			var characterTagSet = new CharacterTagSet(master.TagFlags);
			return tagSet.GetTags().Any(tag => characterTagSet.HasTag(tag));
		}

		// A tap picks the character, or drops it when picked; no more than PARTY_SIZE are picked.
		private void _onClickCharacter(uint characterID)
		{
			var character = GetPlayerCharacter(characterID);
			if (character == null) {
				return;
			}
			if (_party.Contains(character.ID)) {
				_party.Remove(character.ID);
			} else if (_party.Count < PARTY_SIZE) {
				_party.Add(character.ID);
			}
			_showParty();
		}

		private void _showParty()
		{
			foreach (var piece in _pieces) {
				var character = GetPlayerCharacter((uint)piece.id);
				piece.SetMercenarySelect(character != null && _party.Contains(character.ID));
			}
			btnStartBattle.SetEnable(_party.Count > 0);
		}

		private PartyData _getPartyData()
		{
			return new PartyData { playerCharacterIDs = _party.ToArray(), mercenaryID = _mercenaryID };
		}

		private void _hidePanel()
		{
			panel.SetActive(false);
		}
	}
}
