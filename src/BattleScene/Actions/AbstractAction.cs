using System;
using System.Collections.Generic;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Character;
using Elsavio.Core.Game.Battle;
using UniRx;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Base of every action: reads the action master record (args, damage type, level-driven
	/// params) and gives the plain defaults of the action steps.
	/// </summary>
	public abstract class AbstractAction : IAction
	{
		protected readonly Elsavio.Core.WebApi.Response.Master.Action _data;

		protected readonly Subject<IAction> _onCommandForceExitSubject = new Subject<IAction>();
		protected readonly Subject<CharacterAnimationEvent> _onCommandExecutorAnimationSubject = new Subject<CharacterAnimationEvent>();
		protected readonly Subject<bool> _onExitAccumulationTimeSubject = new Subject<bool>();
		protected readonly Subject<bool> _onMaxAccumulationSubject = new Subject<bool>();

		/// <summary>
		/// The animation the action plays, with the times of its triggers; set by the executor once
		/// its view is loaded.
		/// </summary>
		protected AnimationInformation _animation;

		protected AbstractAction(Elsavio.Core.WebApi.Response.Master.Action data)
		{
			_data = data;
			Level = 1;
		}

		public uint ID { get { return _data.ID; } }

		private uint? _mainActionId;

		/// <summary>
		/// The ID reported in action events: the action's own, or its parent's for an action run
		/// by a multi action.
		/// </summary>
		public uint? MainActionID
		{
			get { return _mainActionId ?? _data.ID; }
			set { _mainActionId = value; }
		}

		/// <summary>
		/// The skill level the level-driven params are computed at.
		/// </summary>
		public ushort Level { get; set; }

		/// <summary>
		/// The action's slot: 0 normal attack, 1 active skill, 2 to 4 passive skills.
		/// </summary>
		public byte Rank { get; set; }

		public DamageType DamageType { get { return (DamageType)_data.DamageType; } }

		public void SetAnimation(AnimationInformation animation)
		{
			_animation = animation;
		}

		/// <summary>
		/// Name of the executor's animation for this action, with the suffix if any.
		/// </summary>
		public string AnimationName
		{
			get
			{
				var name = Elsavio.Core.Game.Character.Constant.ANIMATION_NAME_MAP[Elsavio.Core.Game.Character.Constant.ACTION_ANIMATIONS[Rank]];
				return string.IsNullOrEmpty(_animationNameSuffix) ? name : name + "_" + _animationNameSuffix;
			}
		}

		protected virtual string _animationNameSuffix { get { return null; } }

		protected int _arg1 { get { return _data.Arg1; } }
		protected int _arg2 { get { return _data.Arg2; } }
		protected int _arg3 { get { return _data.Arg3; } }
		protected int _arg4 { get { return _data.Arg4; } }
		protected int _arg5 { get { return _data.Arg5; } }
		protected int _arg6 { get { return _data.Arg6; } }
		protected int _arg7 { get { return _data.Arg7; } }
		protected int _arg8 { get { return _data.Arg8; } }

		protected DamageMagicalAttribute? _damageMagicalAttribute
		{
			get { return _data.DamageMagicalAttribute > 0 ? (DamageMagicalAttribute?)_data.DamageMagicalAttribute : null; }
		}

		protected TargetStateID? _targetStateId
		{
			get { return _data.TargetStateID > 0 ? (TargetStateID?)_data.TargetStateID : null; }
		}

		protected uint? _hitCharacterEffectId
		{
			get { return _data.HitCharacterEffectID > 0 ? (uint?)_data.HitCharacterEffectID : null; }
		}

		protected uint? _hitSoundId { get { return _data.HitSoundID; } }

		protected byte? _maxTargetNum { get { return _data.MaxTargetNum; } }

		protected TargetSortType? _targetSortType
		{
			get { return _data.TargetSortType != null ? (TargetSortType?)_data.TargetSortType.Value : null; }
		}

		/// <summary>
		/// Intercept plus slope times Level, for each of the three params.
		/// </summary>
		protected float _getLevelDrivenParam1() { return _data.Intercept1 + _data.Slope1 * Level; }
		protected float _getLevelDrivenParam2() { return _data.Intercept2 + _data.Slope2 * Level; }
		protected float _getLevelDrivenParam3() { return _data.Intercept3 + _data.Slope3 * Level; }

		/// <summary>
		/// A new map on every call (callers may change it): each non-zero attribute ID to its
		/// intercept plus slope times Level.
		/// </summary>
		protected Dictionary<uint, float> _getAttributeIdToLevelDrivenAttributeParamMap()
		{
			var map = new Dictionary<uint, float>();
			if (_data.AttributeID1 > 0) map[_data.AttributeID1] = _data.AttributeIntercept1 + _data.AttributeSlope1 * Level;
			if (_data.AttributeID2 > 0) map[_data.AttributeID2] = _data.AttributeIntercept2 + _data.AttributeSlope2 * Level;
			return map;
		}

		/// <summary>
		/// The master's ExecutorTargetable, when set, as the one targeting type.
		/// </summary>
		protected ActionTargetingType[] GetTargetingTypes()
		{
			return _data.ExecutorTargetable != null && _data.ExecutorTargetable.Value > 0
				? new[] { (ActionTargetingType)_data.ExecutorTargetable.Value }
				: new ActionTargetingType[0];
		}

		public IObservable<IAction> GetOnCommandForceExitObservable() { return _onCommandForceExitSubject; }
		public IObservable<CharacterAnimationEvent> GetOnCommandExecutorAnimationObservable() { return _onCommandExecutorAnimationSubject; }
		public IObservable<bool> GetOnExitAccumulationTimeObservable() { return _onExitAccumulationTimeSubject; }
		public IObservable<bool> GetOnMaxAccumulationObservable() { return _onMaxAccumulationSubject; }

		public virtual IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
		{
			return Observable.Return<IAction>(this);
		}

		public abstract IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor);

		public virtual void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
		}

		public abstract void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets);

		public virtual void PostProcess(IActionExecutor executor)
		{
		}

		public virtual void Cancel(IActionExecutor executor)
		{
		}

		public virtual void EnterTimeStop()
		{
		}

		public virtual void ExitTimeStop()
		{
		}

		public virtual bool IsAccumulationAction { get { return false; } }

		public virtual bool IsAccumulating { get { return false; } }

		/// <summary>
		/// The executor animation to play after this one, or null for none.
		/// </summary>
		public virtual CharacterAnimationEvent? GetNextCharacterAnimationEvent()
		{
			return null;
		}

		public virtual bool CanTransitToIdleImmediatelyOnExitWaveBattle()
		{
			return false;
		}

		/// <summary>
		/// A tap on a running action; true when it had an effect.
		/// </summary>
		public virtual bool Affect()
		{
			return false;
		}
	}
}
