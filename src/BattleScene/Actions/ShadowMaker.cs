/*
 * Keeps a queue of shadows. LoadAssets builds one from arg1 and loads the assets of every queued
 * shadow. Execute takes one shadow and has the executor, as a target, bring it in at the
 * executor's cell. The shadow rejoins the queue when MakeShadow emits it on leaving, so with one
 * shadow queued, a trigger while it is out does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Actions.Roles;
using UniRx;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// Brings a shadow character (shadow character ID in arg1) into the battle at the executor's
	/// cell on every trigger; the shadow goes back to the queue when it leaves.
	/// </summary>
	public class ShadowMaker : AbstractNoRangeAction
	{
		/// <summary>
		/// Its length caps how many shadows can be out at once.
		/// </summary>
		private readonly Queue<IShadow> _queue = new Queue<IShadow>();

		public ShadowMaker(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		protected override TargetSelectType? _targetSelectType { get { return null; } }

		protected override int? _targetTagFlags { get { return null; } }

		public override IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
		{
			// Each call adds one more shadow, so calling LoadAssets twice lets two be out
			// together.
			_queue.Enqueue(executor.BuildShadow((uint)_arg1));
			return base.LoadAssets(executor, factory)
				.SelectMany(_ => _queue.Select(s => s.LoadDatasAndAssets(factory)).WhenAll())
				.Select(_ => (IAction)this);
		}

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			// The only target is the executor itself.
			return new[] { actionTargetFinder.GetExecutorAsTarget(executor) };
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
		{
			var gridPosition = executor.GetGridPosition();
			// Skipped when every shadow is out or the executor has no cell.
			if (_queue.Count == 0 || gridPosition == null)
			{
				return;
			}
			var shadow = _queue.Dequeue();
			// Level serves as both level and skill level. The subscription puts the shadow back in
			// the queue once it leaves.
			actionTargetFinder.GetExecutorAsTarget(executor)
				.MakeShadow(shadow, level: Level, skillLevel: Level, battlePartiesIndex: null, jobClassPromotionLevel: executor.PromotionLevel, jobClassEvolutionLevel: executor.EvolutionLevel, maxAvailableActionRank: null, horizontalGridIndex: gridPosition.Value.HorizontalIndex, verticalGridIndex: gridPosition.Value.VerticalIndex, skin: null)
				.Subscribe(s => _queue.Enqueue(s));
		}
	}
}
