/*
 * Runs a battle's wave cycle as a state machine: WaveBattle, then Interval, then SwitchWave, then
 * back to WaveBattle. Callers advance it with the TransitTo methods, and disallowed transitions
 * throw InvalidOperationException. Start enters WaveBattle and returns a stream that fires only
 * when FinishWaveBattle reports the last wave.
 */
using Flaggs.StateTransition;
using Elsavio.Core.Game.Battle;
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene
{
	public class BattleStateHandler
	{
		/// <summary>
		/// Each state allows exactly one successor, so the cycle cannot skip a step.
		/// </summary>
		private static readonly Dictionary<Type, Type[] > STATE_MAP = new Dictionary<Type, Type[]>()
		{
			{ typeof(WaveBattle), new Type[] { typeof(Interval) } },
			{ typeof(Interval), new Type[] { typeof(SwitchWave) } },
			{ typeof(SwitchWave), new Type[] { typeof(WaveBattle) } },
		};

		public class BattleState : IState {}
		public class WaveBattle : BattleState { }
		public class Interval : BattleState {}
		public class SwitchWave : BattleState {}


		public BattleStateHandler()
		{
			_stateTransitionManager.AddState<WaveBattle>();
			_stateTransitionManager.AddState<Interval>();
			_stateTransitionManager.AddState<SwitchWave>();
		}

		/// <summary>
		/// Field initializers run before the constructor body, so AddState always sees a
		/// constructed manager.
		/// </summary>
		private StateTransitionManager<BattleState> _stateTransitionManager = new StateTransitionManager<BattleState>(STATE_MAP);
		private Subject<VictoryOrDefeat> _onFinishSubject = new Subject<VictoryOrDefeat>();

		/// <summary>
		/// Battle logic is allowed to update only while in WaveBattle.
		/// </summary>
		public bool CanLogicUpdate()
		{
			return _stateTransitionManager.CurrentStateIs<WaveBattle>();
		}

		public IObservable<BattleState> GetOnEnterWaveBattleStateObservable()
		{
			// An exact type comparison is used, so subclasses of WaveBattle would not match.
			return _stateTransitionManager.GetOnEnterStateObservable()
				.Where(state => state.GetType() == typeof(WaveBattle));
		}

		public IObservable<BattleState> GetOnEnterIntervalStateObservable()
		{
			return _stateTransitionManager.GetOnEnterStateObservable()
				.Where(state => state.GetType() == typeof(Interval));
		}

		public IObservable<BattleState> GetOnEnterSwitchWaveStateObservable()
		{
			return _stateTransitionManager.GetOnEnterStateObservable()
				.Where(state => state.GetType() == typeof(SwitchWave));
		}

		public IObservable<VictoryOrDefeat> Start()
		{
			_stateTransitionManager.Start<WaveBattle>();

			return _onFinishSubject.AsObservable();
		}

		public void TransitToWaveBattle()
		{
			// TransitTo returning false means the STATE_MAP forbids the move from the current
			// state.
			if (!_stateTransitionManager.TransitTo<WaveBattle>())
			{
				throw new InvalidOperationException();
			}
		}

		private void _transitToInterval()
		{
			if (!_stateTransitionManager.TransitTo<Interval>())
			{
				throw new InvalidOperationException();
			}
		}

		public void TransitToSwitchWave()
		{
			if (!_stateTransitionManager.TransitTo<SwitchWave>())
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// A non-final wave moves to Interval. The last wave emits the outcome and leaves the state
		/// unchanged, and the subject is never completed.
		/// </summary>
		public void FinishWaveBattle(VictoryOrDefeat victoryOrDefeat, bool isLastWave)
		{
			if (!isLastWave)
			{
				_transitToInterval();
			}
			else
			{
				_onFinishSubject.OnNext(victoryOrDefeat);
			}
		}
	}
}
