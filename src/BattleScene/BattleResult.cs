/*
 * Gathers the outcome of a battle and reports it to the server. It also exposes the server's reply
 * and the end-of-battle presentation data. The constructor snapshots counters and both character
 * sets. SendResult packs a result with MsgPack, encrypts it with a key hashed from the session and
 * player IDs, and posts it in Base64 with a hash. The response is stored in _finishResponse. Every
 * getter that reads _finishResponse depends on SendResult's observable having emitted first.
 * StartLastCharacterAnimationTime drives the closing win animations and emits the outcome after a
 * fixed timer.
 */
using Flaggs.Security;
using MsgPack;
using MsgPack.Serialization;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.Battle.CharacterDetail;
using Elsavio.Core.Game.Player;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Core.WebApi.Response.Character;
using Elsavio.Core.WebApi.Response.Players;
using Elsavio.Datas.Request;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UniRx;
using UnityEngine;
using Elsavio.Core.WebApi.Response.RaidBoss;

namespace Elsavio.BattleScene
{
	public class BattleResult
	{
		/// <summary>
		/// Upper bound applied by GetDisplayRewards after filtering.
		/// </summary>
		private const byte MAX_DISPLAYABLE_REWARD_NUM = 10;

		private readonly uint _playerId;
		private readonly string _sessionId;
		private readonly BattleCategory _battleCategory;
		private readonly uint _battleContentId;
		private readonly CharacterSet _currentOwnCharacterSet;
		private readonly CharacterSet _currentEnemyCharacterSet;
		private readonly VictoryOrDefeat _victoryOrDefeat;
		private readonly uint _gold;
		private readonly IEnumerable<uint> _itemIds;
		private readonly ushort _playerExp;
		private readonly ushort _defeatingNum;
		private readonly uint _totalDamage;
		private readonly uint _paymentNum;
		/// <summary>
		/// Stays null until the SendResult observable emits; GetPlayerLevel, GetTutorialStep,
		/// GetAddPlayerExpResult, GetAddCharacterExpResults, GetDisplayRewards and GetRaidBoss all
		/// dereference it.
		/// </summary>
		private FinishBattleResponse _finishResponse;
		private readonly Elsavio.Core.Game.Battle.BattleResult.ActionTiming[] _actionTimings;

		public BattleResult
		(
			uint playerId,
			string sessionId,
			BattleCategory battleCategory,
			uint battleContentId,
			CharacterSet currentOwnCharacterSet,
			CharacterSet currentEnemyCharacterSet,
			VictoryOrDefeat victoryOrDefeat,
			uint gold,
			IEnumerable<uint> itemIds,
			ushort playerExp,
			ushort defeatingNum,
			uint totalDamage,
			uint paymentNum,
			Elsavio.Core.Game.Battle.BattleResult.ActionTiming[] actionTimings
		)
		{
			_playerId = playerId;
			_sessionId = sessionId;
			_battleCategory = battleCategory;
			_battleContentId = battleContentId;
			_currentOwnCharacterSet = currentOwnCharacterSet;
			_currentEnemyCharacterSet = currentEnemyCharacterSet;
			_victoryOrDefeat = victoryOrDefeat;
			_gold = gold;
			_itemIds = itemIds;
			_playerExp = playerExp;
			_defeatingNum = defeatingNum;
			_totalDamage = totalDamage;
			_paymentNum = paymentNum;
			_actionTimings = actionTimings;
		}

		public VictoryOrDefeat GetVictoryOrDefeat()
		{
			return _victoryOrDefeat;
		}

		public uint GetGold()
		{
			return _gold;
		}

		public IEnumerable<uint> GetItemIDs()
		{
			return _itemIds;
		}

		public ushort GetPlayerExp()
		{
			return _playerExp;
		}

		public ushort GetDefeatingNum()
		{
			return _defeatingNum;
		}

		public uint GetTotalDamage()
		{
			return _totalDamage;
		}

		public uint GetrPaymentNum()
		{
			return _paymentNum;
		}

		public uint[] GetOwnDamages()
		{
			// Evaluated on each call from the live character set, not from a snapshot.
			return _currentOwnCharacterSet.GetDamages().ToArray();
		}

		public uint[] GetEnemyDamages()
		{
			return _currentEnemyCharacterSet.GetDamages().ToArray();
		}

		public uint GetPlayerLevel()
		{
			return _finishResponse.PlayerLevel;
		}

		public TutorialStep GetTutorialStep()
		{
			return (TutorialStep)(_finishResponse.TutorialStep);
		}

		public AddPlayerExpResult GetAddPlayerExpResult()
		{
			return _finishResponse.PossessionAdditionalResultInformation.AddPlayerExpResult;
		}

		public AddCharacterExpResult[] GetAddCharacterExpResults()
		{
			return _finishResponse.AddCharacterExpResults;
		}

		public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] GetDisplayRewards()
		{
			// The filter is applied first and then the first ten matches are taken, so reward
			// order decides which are shown when more than ten qualify.
			return _finishResponse.Rewards
				.Where(reward => _isDisplayableReward(reward))
				.Take(MAX_DISPLAYABLE_REWARD_NUM)
				.ToArray();
		}

		/// <summary>
		/// Only these eight categories count as displayable; any other category is skipped.
		/// </summary>
		private bool _isDisplayableReward(Elsavio.Core.WebApi.Response.Possession.PossessionObject reward)
		{
			var rewardCategory = (PossessionCategory)(reward.Category);
			return
				rewardCategory == PossessionCategory.Drug ||
				rewardCategory == PossessionCategory.ExchangeCashGift ||
				rewardCategory == PossessionCategory.Gear ||
				rewardCategory == PossessionCategory.GearEnchantMaterial ||
				rewardCategory == PossessionCategory.GearPiece ||
				rewardCategory == PossessionCategory.MiscItem ||
				rewardCategory == PossessionCategory.RaidTicket ||
				rewardCategory == PossessionCategory.Soul;
		}

		public RaidBossAtDiscovery GetRaidBoss()
		{
			return _finishResponse.RaidBossAtDiscovery;
		}

		public byte GetRank()
		{
			var deadOwnCharacterNum = _currentOwnCharacterSet.GetCharacters().Where(c => c.IsDead).Count();
			// No deaths gives 3, exactly one gives 2, and two or more give 1.
			return (byte)((deadOwnCharacterNum == 0) ? 3 : (deadOwnCharacterNum == 1) ? 2 : 1);
		}

		/// <summary>
		/// A win picks from the own side. A raid-boss loss returns the first enemy CpuCharacter
		/// flagged as boss, or null when none exists. Any other result picks from the enemy side.
		/// </summary>
		public Character GetPickUpCharacter(VictoryOrDefeat victoryOrDefeat)
		{
			if (victoryOrDefeat == VictoryOrDefeat.Win)
			{
				return _currentOwnCharacterSet.GetPickUpCharacter();
			}

			if (_battleCategory == BattleCategory.RaidBoss)
			{
				return _currentEnemyCharacterSet.GetCharacters().Where(c => c is CpuCharacter && ((CpuCharacter)c).IsBoss).FirstOrDefault();
			}

			return _currentEnemyCharacterSet.GetPickUpCharacter();
		}

		/// <summary>
		/// The as-cast drops characters that are not PlayerCharacter, and CPU-controlled player
		/// characters are excluded too.
		/// </summary>
		public IEnumerable<PlayerCharacter> GetOwnPlayerCharacters()
		{
			return _currentOwnCharacterSet.GetCharacters()
				.Select(c => c as PlayerCharacter)
				.Where(pc => pc != null && !pc.IsCpuCharacter);
		}

		public uint GetEnemyTotalCurrentAliveHp()
		{
			return _currentEnemyCharacterSet.GetTotalAliveCurrentHP();
		}

		public IObservable<VictoryOrDefeat> StartLastCharacterAnimationTime()
		{
			// The alive set is fixed here, so characters dying afterwards are still included in
			// the final win transition.
			var aliveCharacters = _currentOwnCharacterSet.GetCharacters().Concat(_currentEnemyCharacterSet.GetCharacters()).Where(c => !c.IsDead).ToArray();
			// For each alive character, Zip waits for both its idle/dead transition and the losing
			// side's all-dead animations before calling TryToTransitToWin. The subscription is not
			// kept.
			Observable.WhenAll(
				aliveCharacters.Select(
					aliveCharacter =>
					{
						return Observable.Zip(
							aliveCharacter.TryToTransitToIdleOrDeadOnExitWaveBattle(),
							_getOnExitAllDefeatForceCharacterDeadAnimationsObservable(),
							(character, _) => character.TryToTransitToWin()
						);
					}
				)
			).Subscribe(_ => {});

			// Independently of the Zip chain, after 3 seconds every alive character is pushed to
			// the win transition and the outcome is emitted.
			return SceneContainer.GetTimeHandler()
				.Timer(3f)
				.Do(_ => {
					foreach (var aliveCharacter in aliveCharacters)
					{
						aliveCharacter.TryToTransitToWin();
					}
				})
				.Select(_ => GetVictoryOrDefeat());
		}

		/// <summary>
		/// The animations waited on belong to the defeated side; any other outcome uses Empty,
		/// which completes without a value, so Zip never fires.
		/// </summary>
		private IObservable<Character[]> _getOnExitAllDefeatForceCharacterDeadAnimationsObservable()
		{
			switch (GetVictoryOrDefeat())
			{
				case VictoryOrDefeat.Win:
					return _currentEnemyCharacterSet.GetOnExitAllDeadAnimationsObservable();
				case VictoryOrDefeat.Loss:
					return _currentOwnCharacterSet.GetOnExitAllDeadAnimationsObservable();
				default:
					return Observable.Empty<Character[]>();
			}
		}


		/// <summary>
		/// Returns an observable that sends nothing until subscribed; the stored response is set
		/// only when the request succeeds.
		/// </summary>
		public IObservable<BattleResult> SendResult(byte currentWaveNo)
		{
			var result = _makeResult(currentWaveNo);

			var binaryData = "";
			var hashComputer = new HashComputer();
			using (var stream = new MemoryStream())
			{
				using (var encryptedStream = new MemoryStream())
				{
					var serializer = SerializationContext.Default.GetSerializer(typeof(Elsavio.Core.Game.Battle.BattleResult));
					serializer.Pack(stream, result);

					var encryption = new Cryptography(128);
					// Both the session ID and the player ID feed the encryption key, so the server
					// must know both to decrypt.
					var key = hashComputer.ComputeHash(_sessionId + "0" + _playerId);
					encryption.EncryptBinary(stream.ToArray(), key, encryptedStream);
					binaryData = Convert.ToBase64String(encryptedStream.ToArray());
				}
			}

			var request = new BattleFinishRequest
			{
				Category = (byte)_battleCategory,
				ID = _battleContentId,
				Result = binaryData,
				Hash = hashComputer.ComputeHash(binaryData + "0" + _playerId),
			};

			return SceneContainer.GetWebApiRequester()
				.Post<BattleFinishRequest, FinishBattleResponse>("Battle/FinishBattle", request)
				.Select(response =>
				{
					_finishResponse = response;
					return this;
				});
		}

		/// <summary>
		/// Builds the payload: the survivors' HP and energy, which are zero when dead, and each
		/// enemy's initial and remaining HP for the current wave.
		/// </summary>
		private Elsavio.Core.Game.Battle.BattleResult _makeResult(byte currentWaveNo)
		{
			var afterBattlePlayerCharacterArray = _currentOwnCharacterSet.GetCharacters()
				.Select(c =>
				{
					var result = new AfterBattlePlayerCharacter();
					// The direct cast throws InvalidCastException if the own set holds a
					// non-PlayerCharacter.
					result.PlayerCharacterID = ((PlayerCharacter)c).PlayerCharacterID;
					result.HP = c.IsDead ? 0 : c.CurrentHP;
					// Current energy is truncated to ushort, so values above 65535 wrap.
					result.Energy = c.IsDead ? (ushort)0 : (ushort)c.Energy.Current;
					return result;
				});

			var enemyCharacterStates =  _currentEnemyCharacterSet.GetCharacters()
				.Select(c => new Elsavio.Core.Game.Battle.BattleResult.EnemyCharacterState
				{
					InitialHP = c.HP.InitialHP,
					RemainingHP = c.IsDead ? 0 : c.CurrentHP,
				});
			return new Elsavio.Core.Game.Battle.BattleResult
			{
				VictoryOrDefeat = GetVictoryOrDefeat(),
				Rank = GetRank(),
				AfterBattlePlayerCharacters = afterBattlePlayerCharacterArray.ToArray(),
				CurrentWaveNo = currentWaveNo,
				CurrentWave = new Elsavio.Core.Game.Battle.BattleResult.Wave
				{
					EnemyCharacterStates = enemyCharacterStates.ToArray(),
				},
				DefeatingNum = _defeatingNum,
				Damage = _totalDamage,
				ActionTimings = _actionTimings
			};
		}
	}
}
