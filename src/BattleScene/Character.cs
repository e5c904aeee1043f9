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
	/// </summary>
	public abstract class Character : IActionTarget
	{
		private enum State
		{
			Battle,
			Idle,
			Win,
			Dead,
		}

		private readonly GridPosition? _gridPosition;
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
				var lost = HP.Damage(actionEvent.HPDamage.Value);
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
