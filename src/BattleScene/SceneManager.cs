using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Elsavio.BattleScene.Actions;
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.BattleScene.UI;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.Battle.CharacterDetail;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Datas.Request;
using Elsavio.Grid;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene
{
	/// <summary>
	/// The battle's root. LoadDatas starts the battle on the server and builds both sides,
	/// LoadAssets loads their actions, Prepare runs the waves on the frame loop through the
	/// BattleStateHandler: each living character acts (its active skill when its energy is full,
	/// else the next of its action sequence) or walks forward when nothing is in reach. A wave ends
	/// when one side is down or the time is up; the last wave or a loss finishes the battle, whose
	/// result is sent and then emitted.
	/// </summary>
	public class SceneManager : IManager
	{
		// Assumed: the tree gives no timing of actions, walking, the pause between waves or the
		// camera's move, and no energy maximum without an active skill.
		private const float ACTION_DURATION = 0.5f;
		private const float WALK_DURATION_PER_COLUMN = 0.1f;
		private const float INTERVAL_DURATION = 1f;
		private const float SWITCH_WAVE_DURATION = 1f;
		private const ushort DEFAULT_MAX_ENERGY = 1000;

		private class Fighter
		{
			public IAction[] ActionsByRank;
			public byte[] Sequence;
			public int SequenceIndex;
			public int LoopStartIndex;
			public ushort EnergyRegen;
		}

		private readonly uint _playerId;
		private readonly BattleType _battleType;
		private readonly BattleCategory _battleCategory;
		private readonly uint _id;
		private readonly uint[] _playerCharacterIds;
		private readonly uint? _rentalPlayerCharacterId;
		private readonly uint _paymentNum;

		private readonly Dictionary<Character, Fighter> _fighters = new Dictionary<Character, Fighter>();
		private readonly Dictionary<Character, ICharacterView> _views = new Dictionary<Character, ICharacterView>();
		private readonly Subject<BattleResult> _onSendResultSubject = new Subject<BattleResult>();
		private readonly CompositeDisposable _disposables = new CompositeDisposable();
		private BattleStateHandler _stateHandler;
		private float _remainingTime;
		private Factory _factory;
		private bool _isFinished;

		public SceneManager(uint playerId, BattleType battleType, BattleCategory battleCategory, uint id, uint[] playerCharacterIds, uint? rentalPlayerCharacterId, uint paymentNum)
		{
			_playerId = playerId;
			_battleType = battleType;
			_battleCategory = battleCategory;
			_id = id;
			_playerCharacterIds = playerCharacterIds ?? new uint[0];
			_rentalPlayerCharacterId = rentalPlayerCharacterId;
			_paymentNum = paymentNum;
		}

		public BattleCategory BattleCategory
		{
			get { return _battleCategory; }
		}

		/// <summary>
		/// The server's answer to the battle's start; set by LoadDatas.
		/// </summary>
		public StartBattleResponse StartResponse { get; private set; }

		public CharacterManager CharacterManager { get; private set; }

		/// <summary>
		/// The views the battle updates, given by the scene before Prepare (each may be null).
		/// </summary>
		public FieldView FieldView { get; set; }

		public ITimerUIView TimerUIView { get; set; }

		public ITrainingScoreUIView TrainingScoreUIView { get; set; }

		public void Initialize()
		{
			_stateHandler = new BattleStateHandler();
		}

		public IObservable<IManager> LoadDatas()
		{
			var request = new BattleStartRequest
			{
				Category = (byte)_battleCategory,
				ID = _id,
				PlayerCharacterIDs = _playerCharacterIds,
				RentalPlayerCharacterID = _rentalPlayerCharacterId,
				PaymentNum = _paymentNum,
			};
			return SceneContainer.GetWebApiRequester()
				.Post<BattleStartRequest, StartBattleResponse>("Battle/StartBattle", request)
				.Select(response =>
				{
					StartResponse = response;
					if (response.InitialError == null)
					{
						_buildCharacters(response);
					}
					return (IManager)this;
				});
		}

		/// <summary>
		/// Each character's actions and its view.
		/// </summary>
		public IObservable<IManager> LoadAssets(IFactory factory)
		{
			_factory = (Factory)factory;
			var loads = _fighters.Keys.SelectMany(c => _loadAssets(c)).ToArray();
			if (loads.Length == 0)
			{
				return Observable.Return((IManager)this);
			}
			return Observable.WhenAll(loads).Select(_ => (IManager)this);
		}

		private IEnumerable<IObservable<bool>> _loadAssets(Character character)
		{
			return _fighters[character].ActionsByRank.Where(a => a != null)
				.Select(a => a.LoadAssets(character, _factory).Select(_ => true))
				.Concat(new[] { _factory.BuildCharacterView(character.CharacterID).First().Do(v => _views[character] = v).Select(_ => true) });
		}

		public void Prepare()
		{
			_remainingTime = StartResponse.BattleTimeSecond;
			_updateTimer();
			_updateViews();
			if (TrainingScoreUIView != null && _battleCategory == BattleCategory.Training)
			{
				if (StartResponse.LoopBattle)
				{
					TrainingScoreUIView.SetLoopBattleData();
				}
				else
				{
					TrainingScoreUIView.SetFixedHPEnemyBattleData();
				}
				TrainingScoreUIView.SetActive(true);
			}
			_stateHandler.GetOnEnterIntervalStateObservable()
				.SelectMany(_ => SceneContainer.GetTimeHandler().Timer(INTERVAL_DURATION))
				.Subscribe(_ => _stateHandler.TransitToSwitchWave())
				.AddTo(_disposables);
			_stateHandler.GetOnEnterSwitchWaveStateObservable()
				.SelectMany(_ => _switchWave())
				.Subscribe(_ => _stateHandler.TransitToWaveBattle())
				.AddTo(_disposables);
			Observable.EveryUpdate()
				.Where(_ => _stateHandler.CanLogicUpdate() && !_isFinished)
				.Subscribe(_ => _update(Time.deltaTime))
				.AddTo(_disposables);
			_stateHandler.Start()
				.First()
				.SelectMany(victoryOrDefeat => _finish(victoryOrDefeat))
				.Subscribe(_onSendResultSubject)
				.AddTo(_disposables);
		}

		/// <summary>
		/// Emits the result once Battle/FinishBattle has answered.
		/// </summary>
		public IObservable<BattleResult> GetOnSendResultObservable()
		{
			return _onSendResultSubject.AsObservable();
		}

		/// <summary>
		/// The training score: enemies defeated in a loop battle, else the damage dealt.
		/// </summary>
		public uint GetTrainingScore()
		{
			return StartResponse.LoopBattle ? _getDefeatingNum() : _getTotalDamage();
		}

		public void Dispose()
		{
			_disposables.Dispose();
		}

		private void _buildCharacters(StartBattleResponse response)
		{
			var own = response.OwnCharacters.Select((c, i) => _buildCharacter(c, Force.Own, i));
			var waves = response.Waves.Select(w => _buildEnemyCharacterSet(w)).ToArray();
			CharacterManager = new CharacterManager(new CharacterSet(own.ToArray()), waves);
		}

		private CharacterSet _buildEnemyCharacterSet(BattleWave wave)
		{
			return new CharacterSet(wave.BattleCharacters.Select((c, i) => _buildCharacter(c, Force.Enemy, i)).ToArray());
		}

		/// <summary>
		/// HP is the status's score (its three parameters summed) unless the server fixes it, and
		/// the maximum energy is what the active skill needs (both assumed). Own characters stand
		/// from column 0 on, enemies from the last column, one row each.
		/// </summary>
		private Character _buildCharacter(BattleCharacter data, Force force, int index)
		{
			var master = GlobalContainer.MasterManager.CharacterMaster.Get(data.CharacterID);
			var status = new Elsavio.Game.CharacterStatus(data, master);
			var actionIds = new[] { master.ActionID0, master.ActionID1, master.ActionID2, master.ActionID3, master.ActionID4, master.ActionID5 };
			var actionLevels = new ushort[] { 1, data.ActionLevel1, data.ActionLevel2, data.ActionLevel3, data.ActionLevel4, data.ActionLevel5 };
			var actions = actionIds.Select((actionId, rank) =>
			{
				if (actionId == 0)
				{
					return null;
				}
				var action = ActionBuilder.BuildMulti(new[] { GlobalContainer.MasterManager.CharacterMaster.GetAction(actionId) })[0];
				var abstractAction = action as AbstractAction;
				if (abstractAction != null)
				{
					abstractAction.Rank = (byte)rank;
					abstractAction.Level = Math.Max((ushort)1, actionLevels[rank]);
				}
				return action;
			}).ToArray();
			var activeAction = actionIds[1] != 0 ? GlobalContainer.MasterManager.CharacterMaster.GetAction(actionIds[1]) : null;
			var maxEnergy = activeAction != null && activeAction.NecessaryEnergy > 0 ? (ushort)activeAction.NecessaryEnergy : DEFAULT_MAX_ENERGY;
			var maxHP = data.FixedMaxHP ?? Math.Max(1u, status.Score);
			var column = force == Force.Own ? index : WaveField.COLUMN_NUM - 1 - index;
			var gridPosition = new GridPosition((ushort)column, (ushort)index);

			Character character;
			if (force == Force.Enemy && data.Type == 1)
			{
				character = new CpuCharacter(data.ID, force, data.IsBoss, maxHP, data.InitialHP, maxEnergy, data.InitialEnergy, gridPosition);
			}
			else
			{
				character = new PlayerCharacter(data.ID, force == Force.Enemy, data.CharacterID, force, maxHP, data.InitialHP, maxEnergy, data.InitialEnergy, gridPosition);
			}
			character.Status = status;
			character.IsHPUnlimited = force == Force.Enemy && StartResponse.UnlimitedHPEnemyBattle;
			_fighters[character] = _buildFighter(master, actions);
			return character;
		}

		/// <summary>
		/// The sequence holds the ranks of the actions to use in turn (its first TargetActionNum
		/// entries); after the last one it goes on from SecondLoopStartPosition (1-based). Without
		/// a sequence the character only attacks normally.
		/// </summary>
		private Fighter _buildFighter(Elsavio.Core.WebApi.Response.Master.Character master, IAction[] actions)
		{
			var fighter = new Fighter { ActionsByRank = actions, Sequence = new byte[] { 0 }, EnergyRegen = master.EnergyRegen };
			var sequence = master.ActionSequences != null ? master.ActionSequences.FirstOrDefault() : null;
			if (sequence != null)
			{
				var all = new[] {
					sequence.ActionSequence1, sequence.ActionSequence2, sequence.ActionSequence3, sequence.ActionSequence4, sequence.ActionSequence5,
					sequence.ActionSequence6, sequence.ActionSequence7, sequence.ActionSequence8, sequence.ActionSequence9, sequence.ActionSequence10,
				};
				var num = Math.Max(1, Math.Min(all.Length, (int)sequence.TargetActionNum));
				fighter.Sequence = all.Take(num).Select(rank => rank > 0 && rank < actions.Length && actions[rank] != null ? (byte)rank : (byte)0).ToArray();
				fighter.LoopStartIndex = Math.Max(0, Math.Min(num - 1, sequence.SecondLoopStartPosition - 1));
			}
			return fighter;
		}

		private void _update(float deltaTime)
		{
			_remainingTime = Math.Max(0f, _remainingTime - deltaTime);
			_updateTimer();
			foreach (var character in CharacterManager.GetCurrentAliveCharacters().ToList())
			{
				if (character.IsDead)
				{
					continue;
				}
				character.WaitTime -= deltaTime;
				if (character.WaitTime <= 0f)
				{
					_act(character);
				}
			}
			_updateViews();
			if (TrainingScoreUIView != null && _battleCategory == BattleCategory.Training)
			{
				TrainingScoreUIView.UpdateScore(GetTrainingScore());
			}

			VictoryOrDefeat victoryOrDefeat;
			if (CharacterManager.CurrentEnemyCharacterSet.GetCharacters().All(c => c.IsDead))
			{
				victoryOrDefeat = VictoryOrDefeat.Win;
			}
			else if (CharacterManager.GetCurrentOwnCharacters().All(c => c.IsDead) || _remainingTime <= 0f)
			{
				// A wave still fought when the time is up is lost (assumed).
				victoryOrDefeat = VictoryOrDefeat.Loss;
			}
			else
			{
				return;
			}
			// A loop battle meets its waves again, new enemies, until the time is up.
			if (victoryOrDefeat == VictoryOrDefeat.Win && CharacterManager.IsLastWave && StartResponse.LoopBattle)
			{
				var enemyCharacterSet = _buildEnemyCharacterSet(StartResponse.Waves[CharacterManager.CurrentWaveNo % StartResponse.Waves.Length]);
				CharacterManager.AddEnemyCharacterSet(enemyCharacterSet);
				Observable.WhenAll(enemyCharacterSet.GetCharacters().SelectMany(c => _loadAssets(c)).ToArray()).Subscribe().AddTo(_disposables);
			}
			// The last wave stays in its state when it finishes, so the battle stops updating here.
			_isFinished = victoryOrDefeat == VictoryOrDefeat.Loss || CharacterManager.IsLastWave;
			_stateHandler.FinishWaveBattle(victoryOrDefeat, _isFinished);
		}

		/// <summary>
		/// The living characters of the own side and the current wave are shown on their cells, in
		/// the current wave's part of the field, facing the other side.
		/// </summary>
		private void _updateViews()
		{
			var waveX = WaveField.GetPositionX(CharacterManager.CurrentWaveNo);
			var shown = new HashSet<Character>(CharacterManager.GetCurrentAliveCharacters());
			foreach (var pair in _views)
			{
				var gridPosition = pair.Key.GetGridPosition() ?? new GridPosition();
				pair.Value.SetActive(shown.Contains(pair.Key));
				pair.Value.SetHorizontalDirection(pair.Key.GetDirection());
				((CharacterView)pair.Value).SetLocalPosition(new Vector3(waveX + gridPosition.HorizontalIndex * WaveField.COLUMN_WIDTH, -gridPosition.VerticalIndex * WaveField.COLUMN_WIDTH, 0f));
			}
		}

		private void _updateTimer()
		{
			if (TimerUIView != null)
			{
				TimerUIView.UpdateTime((int)Math.Ceiling(_remainingTime), _battleCategory == BattleCategory.Training);
			}
		}

		/// <summary>
		/// One action of the character, once through its steps (assumed: one trigger an action, as
		/// no animation times them here); with no target in reach it walks a column instead.
		/// </summary>
		private void _act(Character character)
		{
			var fighter = _fighters[character];
			var activeAction = fighter.ActionsByRank.Length > 1 ? fighter.ActionsByRank[1] : null;
			var isActive = activeAction != null && character.Energy.Current >= character.Energy.Max;
			var action = isActive ? activeAction : fighter.ActionsByRank[fighter.Sequence[fighter.SequenceIndex]];
			var targets = action.GetTargets(CharacterManager, character);
			if (targets.Length == 0)
			{
				character.HorizontalMove(1, WALK_DURATION_PER_COLUMN, false);
				return;
			}
			action.PreProcess(character, targets);
			action.Execute(CharacterManager, character, targets);
			action.PostProcess(character);
			if (isActive)
			{
				character.ConsumeEnergy(character.Energy.Max);
			}
			else
			{
				fighter.SequenceIndex = fighter.SequenceIndex + 1 < fighter.Sequence.Length ? fighter.SequenceIndex + 1 : fighter.LoopStartIndex;
				character.Energy.Damage(-fighter.EnergyRegen);
			}
			character.WaitTime = ACTION_DURATION;
		}

		/// <summary>
		/// The next wave's enemies come; the own side goes back to its start columns while the
		/// camera moves a wave's width and the field follows, as the field editor moves them.
		/// </summary>
		private IObservable<bool> _switchWave()
		{
			CharacterManager.SwitchToNextWave();
			var index = 0;
			foreach (var character in CharacterManager.GetCurrentOwnCharacters())
			{
				character.SetGridPosition(new GridPosition((ushort)index, (ushort)index));
				character.WaitTime = 0f;
				index++;
			}
			var waveNo = CharacterManager.CurrentWaveNo;
			_updateViews();
			if (FieldView != null)
			{
				FieldView.EnterSwitchWave(waveNo, SWITCH_WAVE_DURATION);
			}
			var onComplete = new Subject<bool>();
			Camera.main.transform
				.DOMoveX(WaveField.GetPositionX(waveNo), SWITCH_WAVE_DURATION)
				.SetEase(Ease.InOutQuad)
				.OnComplete(() =>
				{
					if (FieldView != null)
					{
						FieldView.AdjustAfterSwitchWave();
					}
					onComplete.OnNext(true);
					onComplete.OnCompleted();
				});
			return onComplete;
		}

		private ushort _getDefeatingNum()
		{
			return (ushort)CharacterManager.GetAllCharacters().Count(c => c.Force == Force.Enemy && c.IsDead);
		}

		private uint _getTotalDamage()
		{
			return (uint)CharacterManager.GetCurrentOwnCharacters().Sum(c => (long)c.TotalDamage);
		}

		/// <summary>
		/// A win earns the start answer's gold and player EXP. Drops are not picked here, so no
		/// item is reported (assumed).
		/// </summary>
		private IObservable<BattleResult> _finish(VictoryOrDefeat victoryOrDefeat)
		{
			var isWin = victoryOrDefeat == VictoryOrDefeat.Win;
			var result = new BattleResult(
				_playerId,
				StartResponse.SessionID,
				_battleCategory,
				_id,
				CharacterManager.OwnCharacterSet,
				CharacterManager.CurrentEnemyCharacterSet,
				victoryOrDefeat,
				isWin ? StartResponse.Gold : 0,
				new uint[0],
				isWin ? StartResponse.PlayerExp : (ushort)0,
				_getDefeatingNum(),
				_getTotalDamage(),
				_paymentNum,
				new Elsavio.Core.Game.Battle.BattleResult.ActionTiming[0]);
			return result.StartLastCharacterAnimationTime()
				.SelectMany(_ => result.SendResult(CharacterManager.CurrentWaveNo));
		}
	}
}
