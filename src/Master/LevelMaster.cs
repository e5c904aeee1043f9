/*
 * Looks up player, VIP and character level records by level number. The first lookup builds three
 * dictionaries from _response, and later lookups reuse them.
 */
using System.Collections.Generic;
using System.Linq;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;
using UniRx;


namespace Elsavio.Master
{
	// レベルマスターのレスポンスクラス
	public class LevelMaster : AbstractMaster<LevelMasterResponse>
	{
		/// <summary>
		/// Built together on first use and never rebuilt, so a response loaded later is not
		/// reflected here.
		/// </summary>
		private Dictionary<ushort, PlayerLevel> _playerLevelCache;	// プレイヤーレベル情報の辞書
		private Dictionary<ushort, PlayerVipLevel> _playerVipLevelCache;	// VIPレベル情報の辞書
		private Dictionary<ushort, CharacterLevel> _characterLevelCache;	// キャラクターレベル情報の辞書

		// プレイヤーレベル情報の取得
		public PlayerLevel GetPlayerLevelByLevel(ushort level)
		{
			_setCacheIfNeed();
			// A level that is not in the table gives null instead of a KeyNotFoundException.
			return !_playerLevelCache.ContainsKey(level) ? null : _playerLevelCache[level];
		}

		// VIPレベル情報の取得
		public PlayerVipLevel GetPlayerVipLevelByLevel(ushort level)
		{
			_setCacheIfNeed();
			return !_playerVipLevelCache.ContainsKey(level) ? null : _playerVipLevelCache[level];
		}

		// キャラクターレベル情報の取得
		public CharacterLevel GetCharacterLevelByLevel(ushort level)
		{
			_setCacheIfNeed();
			return !_characterLevelCache.ContainsKey(level) ? null : _characterLevelCache[level];
		}

		// 情報のキャッシュ
		private void _setCacheIfNeed()
		{
			// プレイヤーレベルの情報
			if (_playerLevelCache == null)
			{
				// ToDictionary throws if two records share a Level, which also leaves the caches
				// after this one unbuilt.
				_playerLevelCache = _response
					.PlayerLevels
					.ToDictionary(s => s.Level);
			}
			
			// VIPレベルの情報
			if (_playerVipLevelCache == null)
			{
				_playerVipLevelCache = _response
					.PlayerVipLevels
					.ToDictionary(s => s.Level);
			}

			// キャラクターレベルの情報
			if (_characterLevelCache == null)
			{
				_characterLevelCache = _response
					.CharacterLevels
					.ToDictionary(s => s.Level);
			}
		}
	}
}
