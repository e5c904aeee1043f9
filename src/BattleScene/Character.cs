using System;
using Elsavio.BattleScene.Actions;
using Elsavio.Grid;
using UniRx;

namespace Elsavio.BattleScene
{
	/// <summary>
	/// One character in the battle: hit points, energy, the side it fights on and its cell. As an
	/// action's target it takes the event's HP and energy damage; the HP it takes away is counted
	/// as damage dealt by the executor when the executor is a Character. It dies at 0 HP, and when
	/// a wave battle ends it goes idle (or stays dead) and may then win.
	/// The model has no view: its dead animation counts as over the moment it dies.
	/// As an action's executor it fights with its status, faces the other side and walks along its
	/// row; WaitTime is how long its current move or action still takes.
	/// </summary>
	public abstract class Character : IActionTarget, IActionExecutor
	{
		private enum State
		{
			Battle,
			Idle,
			Win,
			Dead,
		}

		private GridPosition? _gridPosition;
		private readonly Subject<Character> _onDeadSubject = new Subject<Character>();
		private State _state = State.Battle;
		private IShadow _shadow;
		private Subject<IShadow> _onLeaveShadowSubject;

		protected Character(uint characterId, Force force, uint maxHP, uint? initialHP, ushort maxEnergy, ushort? initialEnergy, GridPosition? gridPosition)
		{
			CharacterID = characterId;
			Force = force;
			HP = new CharacterHP(maxHP, initialHP);
			Energy = new CharacterEnergy(maxEnergy, initialEnergy ?? 0);
			_gridPosition = gridPosition;
			if (HP.Current == 0)
			{
				_state = State.Dead;
			}
		}

		public uint CharacterID { get; private set; }

		public Force Force { get; private set; }

		public CharacterHP HP { get; private set; }

		public CharacterEnergy Energy { get; private set; }

		/// <summary>
		/// HP this character's actions have taken from their targets in this battle.
		/// </summary>
		public uint TotalDamage { get; private set; }

		public bool IsDead
		{
			get { return _state == State.Dead; }
		}

		public uint CurrentHP
		{
			get { return HP.Current; }
		}

		public uint MaxHP
		{
			get { return HP.Max; }
		}

		public ushort CurrentEnergy
		{
			get { return (ushort)Energy.Current; }
		}

		public ushort MaxEnergy
		{
			get { return Energy.Max; }
		}

		public GridPosition? GetGridPosition()
		{
			return _gridPosition;
		}

		/// <summary>
		/// The status its attack power and levels come from; set when the battle is built.
		/// </summary>
		public Elsavio.Core.Game.Character.CharacterStatus Status { get; set; }

		/// <summary>
		/// Seconds its current move or action still takes; it acts again at 0.
		/// </summary>
		public float WaitTime { get; set; }

		/// <summary>
		/// Its HP does not go down (a training enemy whose damage is scored).
		/// </summary>
		public bool IsHPUnlimited { get; set; }

		public Force CurrentForce
		{
			get { return Force; }
		}

		public byte SkinLevel
		{
			get { return Status != null ? Status.SkinLevel : (byte)0; }
		}

		public byte PromotionLevel
		{
			get { return Status != null ? Status.PromotionLevel : (byte)0; }
		}

		public byte EvolutionLevel
		{
			get { return Status != null ? Status.EvolutionLevel : (byte)0; }
		}

		/// <summary>
		/// The own side faces right, toward the enemies, and the enemies left.
		/// </summary>
		public Direction GetDirection()
		{
			return Force == Force.Own ? Direction.Right : Direction.Left;
		}

		public IActionExecutorView GetViewAsActionExecutorView()
		{
			return null;
		}

		/// <summary>
		/// Physical damage from strength, magical from intellect (assumed: the tree holds no
		/// attack formula).
		/// </summary>
		public uint GetAttackPower(DamageType damageType)
		{
			if (Status == null)
			{
				return 0;
			}
			return (uint)Math.Round(damageType == DamageType.Magical ? Status.Intellect : Status.Strength);
		}

		public void HorizontalMove(Func<short> unitMoveGridCount, float duration)
		{
			HorizontalMove(unitMoveGridCount(), duration, false);
		}

		/// <summary>
		/// Takes the new column at once, kept within the wave's columns, and is busy for the duration.
		/// </summary>
		public void HorizontalMove(short unitMoveGridCount, float duration, bool isBackward)
		{
			if (_gridPosition == null)
			{
				return;
			}
			var step = (GetDirection() == Direction.Right) != isBackward ? unitMoveGridCount : -unitMoveGridCount;
			var position = _gridPosition.Value;
			position.HorizontalIndex = (ushort)Math.Max(0, Math.Min(WaveField.COLUMN_NUM - 1, position.HorizontalIndex + step));
			_gridPosition = position;
			WaitTime = Math.Max(WaitTime, duration);
		}

		/// <summary>
		/// Runs to the last column in front of it.
		/// </summary>
		public void GoStraight(float duration)
		{
			HorizontalMove((short)WaveField.COLUMN_NUM, duration, false);
		}

		/// <summary>
		/// Puts it on the cell, e.g. at its start column when a wave begins.
		/// </summary>
		public void SetGridPosition(GridPosition gridPosition)
		{
			_gridPosition = gridPosition;
		}

		public void Appear()
		{
		}

		/// <summary>
		/// No shadow character is in the master, so nothing can build one.
		/// </summary>
		public IShadow BuildShadow(uint shadowCharacterId)
		{
			throw new NotSupportedException("no shadow character " + shadowCharacterId);
		}

		public ushort ConsumeEnergy(int amount)
		{
			var consumed = (ushort)Math.Max(0, Math.Min(amount, Energy.Current));
			Energy.Damage(consumed);
			return consumed;
		}

		/// <summary>
		/// With no view to ask, the row index is used (0 without a cell); the tree does not show
		/// which rows draw in front.
		/// </summary>
		public int GetOrderInLayerWithView()
		{
			return _gridPosition != null ? _gridPosition.Value.VerticalIndex : 0;
		}

		/// <summary>
		/// Dead characters take no events, so a heal does not bring them back.
		/// </summary>
		public void ReceiveActionEvent(ActionEvent actionEvent)
		{
			if (IsDead)
			{
				return;
			}
			if (actionEvent.HPDamage != null)
			{
				// With unlimited HP the damage only counts for its executor.
				var lost = IsHPUnlimited ? (uint)Math.Max(0, actionEvent.HPDamage.Value) : HP.Damage(actionEvent.HPDamage.Value);
				var executor = actionEvent.Executor as Character;
				if (executor != null)
				{
					executor.TotalDamage += lost;
				}
			}
			if (actionEvent.EnergyDamage != null)
			{
				Energy.Damage(actionEvent.EnergyDamage.Value);
			}
			if (HP.Current == 0)
			{
				_die();
			}
		}

		/// <summary>
		/// The shadow stays with this character, which has no field to put it on, and leaves
		/// (escapes and is emitted) when this character dies. A second shadow sends the first away.
		/// </summary>
		public IObservable<IShadow> MakeShadow(IShadow shadow, ushort level, ushort skillLevel, byte? battlePartiesIndex, byte jobClassPromotionLevel, byte jobClassEvolutionLevel, byte? maxAvailableActionRank, ushort horizontalGridIndex, ushort? verticalGridIndex, byte? skin)
		{
			_leaveShadow();
			if (IsDead)
			{
				shadow.Escape();
				return Observable.Return(shadow);
			}
			_shadow = shadow;
			_onLeaveShadowSubject = new Subject<IShadow>();
			return _onLeaveShadowSubject;
		}

		/// <summary>
		/// Emits this character once its dead animation is over (at once if it is already dead).
		/// </summary>
		public IObservable<Character> GetOnExitDeadAnimationObservable()
		{
			return Observable.Defer(() => IsDead ? Observable.Return(this) : _onDeadSubject.First());
		}

		/// <summary>
		/// When the wave battle ends a living character goes idle and a dead one stays dead; emits
		/// this character once that is done (at once, as the model plays no animation).
		/// </summary>
		public IObservable<Character> TryToTransitToIdleOrDeadOnExitWaveBattle()
		{
			if (_state == State.Battle)
			{
				_state = State.Idle;
			}
			return Observable.Return(this);
		}

		/// <summary>
		/// A living character that has not won yet wins; returns whether it did.
		/// </summary>
		public bool TryToTransitToWin()
		{
			if (_state == State.Dead || _state == State.Win)
			{
				return false;
			}
			_state = State.Win;
			return true;
		}

		private void _die()
		{
			_state = State.Dead;
			_leaveShadow();
			_onDeadSubject.OnNext(this);
		}

		private void _leaveShadow()
		{
			if (_shadow == null)
			{
				return;
			}
			var shadow = _shadow;
			var subject = _onLeaveShadowSubject;
			_shadow = null;
			_onLeaveShadowSubject = null;
			shadow.Escape();
			subject.OnNext(shadow);
			subject.OnCompleted();
		}
	}
}
