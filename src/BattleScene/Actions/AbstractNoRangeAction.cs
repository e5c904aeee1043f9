using System;
using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Grid;
using UniRx;

namespace Elsavio.BattleScene.Actions
{
	/// <summary>
	/// An action whose targets are picked without a range (NoRangeSearchable). Its effect views,
	/// when _actionEffectType shows one, are built in LoadAssets and shown by the helpers here.
	/// </summary>
	public abstract class AbstractNoRangeAction : AbstractAction
	{
		protected readonly NoRangeSearchable _noRangeSearchable;

		protected List<IActionView> _views = new List<IActionView>();

		protected AbstractNoRangeAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
			_noRangeSearchable = new NoRangeSearchable
			{
				SelectType = _targetSelectType,
				TagFlags = _targetTagFlags,
				MaxTargetNum = _maxTargetNum,
				SortType = _targetSortType,
			};
		}

		protected abstract TargetSelectType? _targetSelectType { get; }

		protected abstract int? _targetTagFlags { get; }

		protected virtual ActionEffectType? _actionEffectType { get { return null; } }

		private bool _hasView
		{
			get { return _actionEffectType == ActionEffectType.ViewOnly || _actionEffectType == ActionEffectType.ViewAndCameraShake; }
		}

		public override IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory)
		{
			if (!_hasView)
			{
				return base.LoadAssets(executor, factory);
			}
			return factory.BuildActionViews(executor.CharacterID)
				.Do(views => _views = views)
				.Select(_ => (IAction)this);
		}

		public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
		{
			return _noRangeSearchable.Search(actionTargetFinder, executor, GetTargetingTypes()).ToArray();
		}

		/// <summary>
		/// The cell of the middle target by column, moved backHorizontalDistance columns along the
		/// direction; the executor's own cell when there is no target.
		/// </summary>
		protected GridPosition _getCenterGridPosition(IActionTarget[] targets, short backHorizontalDistance, Direction direction, out IActionTarget centerTarget)
		{
			centerTarget = _findCenterTarget(targets);
			var gridPosition = centerTarget != null && centerTarget.GetGridPosition() != null ? centerTarget.GetGridPosition().Value : new GridPosition();
			var step = direction == Direction.Left ? -backHorizontalDistance : backHorizontalDistance;
			gridPosition.HorizontalIndex = (ushort)Math.Max(0, gridPosition.HorizontalIndex + step);
			return gridPosition;
		}

		protected static IActionTarget _findCenterTarget(IEnumerable<IActionTarget> targets)
		{
			var ordered = targets
				.Where(t => t != null && t.GetGridPosition() != null)
				.OrderBy(t => t.GetGridPosition().Value.HorizontalIndex)
				.ToList();
			return ordered.Count > 0 ? ordered[(ordered.Count - 1) / 2] : null;
		}

		protected void _tryActionViewAppearance(GridPosition gridPosition, Direction direction, string animationName, int orderInLayer)
		{
			foreach (var view in _views)
			{
				view.SetVisible(true);
				view.Appear(gridPosition, direction, animationName, orderInLayer);
			}
		}

		/// <summary>
		/// Shows the views playing the looping variant (the animation name with the suffix).
		/// </summary>
		protected void _tryActionViewAppearance(GridPosition gridPosition, Direction direction, string animationName, string loopAnimationNameSuffix, int orderInLayer)
		{
			_tryActionViewAppearance(gridPosition, direction, animationName + "_" + loopAnimationNameSuffix, orderInLayer);
		}

		protected void _tryActionViewUpdatePositionWithSynchronismOnly(GridPosition gridPosition)
		{
			foreach (var view in _views)
			{
				view.UpdatePosition(gridPosition);
			}
		}

		protected void _tryToSetActionViewSkinLevel(byte skinLevel)
		{
			foreach (var view in _views)
			{
				view.SetSkinLevel(skinLevel);
			}
		}

		/// <summary>
		/// Launches the first view toward the cell; emits true when it arrives (at once when the
		/// action has no view). The animation name already carries the suffix of the chosen index.
		/// </summary>
		protected IObservable<bool> _tryToLaunchActionView(IActionExecutorView executorView, GridPosition gridPosition, Direction direction, string animationName, int orderInLayer, byte animationNameSuffixIndex)
		{
			if (_views.Count == 0)
			{
				return Observable.Return(true);
			}
			_views[0].SetVisible(true);
			return _views[0].Launch(executorView, gridPosition, direction, animationName, orderInLayer);
		}

		public override void PostProcess(IActionExecutor executor)
		{
			foreach (var view in _views)
			{
				view.SetVisible(false);
			}
		}

		public override void Cancel(IActionExecutor executor)
		{
			PostProcess(executor);
		}

		public override void EnterTimeStop()
		{
			foreach (var view in _views)
			{
				view.PauseOn();
			}
		}

		public override void ExitTimeStop()
		{
			foreach (var view in _views)
			{
				view.PauseOff();
			}
		}
	}
}
