/*
 * Groups up to eight child actions behind one action. The children are built once, on the first
 * read of _actions. Every later read copies this action's MainActionID, Level and Rank onto them
 * again, so a change on the parent reaches them before their next use. Asset loading,
 * pre-processing, post-processing and cancel go to every child in array order. Targets come from
 * the first child alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// An action made of up to eight other actions (their IDs from the master), built on first use
	/// from the character master. The children report this action's ID and run at its Level.
	/// </summary>
	public abstract class AbstractMultiAction : AbstractAction
	{
		/// <summary>
		/// Null until _actions is first read. Null builds are dropped, so an index here need not
		/// match one of the eight ID slots.
		/// </summary>
		private IAction[] _builtActions;

		protected AbstractMultiAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected abstract uint? _actionId1 { get; }
		protected abstract uint? _actionId2 { get; }
		protected abstract uint? _actionId3 { get; }
		protected abstract uint? _actionId4 { get; }
		protected abstract uint? _actionId5 { get; }
		protected abstract uint? _actionId6 { get; }
		protected abstract uint? _actionId7 { get; }
		protected abstract uint? _actionId8 { get; }

		protected IAction[] _actions
		{
			get
			{
				if (_builtActions == null)
				{
					// Empty slots are skipped. For example, slots 5, null and 9 give the IDs 5 and
					// 9 in that order.
					var ids = new[] { _actionId1, _actionId2, _actionId3, _actionId4, _actionId5, _actionId6, _actionId7, _actionId8 }
						.Where(id => id != null)
						.Select(id => id.Value);
					var datas = GlobalContainer.MasterManager.CharacterMaster.GetActions(ids);
					_builtActions = ActionBuilder.BuildMulti(datas).Where(a => a != null).ToArray();
				}
				foreach (var action in _builtActions.OfType<AbstractAction>())
				{
					action.MainActionID = MainActionID;
					action.Level = Level;
					action.Rank = Rank;
				}
				return _builtActions;
			}
		}

		public override IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
		{
			// Concat starts each child's load only after the one before it completes. ToList waits
			// for all of them and emits once, so this action is emitted a single time, even when
			// there are no children.
			return _actions.Select(a => a.LoadAssets(executor, factory)).Concat()
				.ToList()
				.Select(_ => (IAction)this);
		}

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			return _actions.Length > 0 ? _actions[0].GetTargets(actionTargetFinder, executor) : new IActionTarget[0];
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			foreach (var action in _actions)
			{
				action.PreProcess(executor, targetCandidates);
			}
		}

		public override void PostProcess(IActionExecutor executor)
		{
			foreach (var action in _actions)
			{
				action.PostProcess(executor);
			}
		}

		public override void Cancel(IActionExecutor executor)
		{
			foreach (var action in _actions)
			{
				action.Cancel(executor);
			}
		}

		protected uint? _argAsActionId(int arg)
		{
			return arg > 0 ? (uint?)arg : null;
		}
	}
}
