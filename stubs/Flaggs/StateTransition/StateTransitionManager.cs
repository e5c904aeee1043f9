// Stand-in for Flaggs.StateTransition (in-house framework): StateTransitionManager, a state machine that allows only the
// transitions of its map (state type -> the state types it may go to) and publishes each state it enters.
using System;
using System.Collections.Generic;

namespace Flaggs.StateTransition
{
	public class StateTransitionManager<TState> where TState : class, IState
	{
		private readonly Dictionary<Type, Type[]> _transitionMap;
		private readonly Dictionary<Type, TState> _states = new Dictionary<Type, TState>();
		private readonly System.Reactive.Subjects.Subject<TState> _onEnterStateSubject = new System.Reactive.Subjects.Subject<TState>();
		private TState _currentState;

		public StateTransitionManager(Dictionary<Type, Type[]> transitionMap)
		{
			_transitionMap = transitionMap;
		}

		public void AddState<T>() where T : TState, new()
		{
			_states[typeof(T)] = new T();
		}

		// Enters T whatever the current state is; T must have been added.
		public void Start<T>() where T : TState
		{
			TState state;
			if (!_states.TryGetValue(typeof(T), out state))
			{
				throw new InvalidOperationException("State not added: " + typeof(T).Name);
			}
			_enter(state);
		}

		// Enters T when the map allows it from the current state; false (and no change) otherwise.
		public bool TransitTo<T>() where T : TState
		{
			if (_currentState == null)
			{
				return false;
			}
			Type[] nextStates;
			if (!_transitionMap.TryGetValue(_currentState.GetType(), out nextStates) || Array.IndexOf(nextStates, typeof(T)) < 0)
			{
				return false;
			}
			TState state;
			if (!_states.TryGetValue(typeof(T), out state))
			{
				return false;
			}
			_enter(state);
			return true;
		}

		public bool CurrentStateIs<T>() where T : TState
		{
			return _currentState != null && _currentState.GetType() == typeof(T);
		}

		public IObservable<TState> GetOnEnterStateObservable()
		{
			return System.Reactive.Linq.Observable.AsObservable(_onEnterStateSubject);
		}

		private void _enter(TState state)
		{
			_currentState = state;
			_onEnterStateSubject.OnNext(state);
		}
	}
}
