using System.Linq;
using UniRx;
using UnityEngine;
using Elsavio.Core.WebApi.Response;

namespace Elsavio.UI
{
	/// <summary>
	/// The player's characters for picking a battle party (Character/List), kept across scenes.
	/// Each scene that reads it holds one; the one kept from an earlier scene reloads the list when
	/// a new scene starts (isLoad is false until it arrives), and the new scene's copy is destroyed.
	/// The last party of each battle kind is kept in PlayerPrefs.
	/// </summary>
	public class BattleCharacterSelect : MonoBehaviour
	{
		public static BattleCharacterSelect Instance { get; private set; }

		public bool isLoad;

		private PlayerCharacter[] _playerCharacters = new PlayerCharacter[0];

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
	}
}
