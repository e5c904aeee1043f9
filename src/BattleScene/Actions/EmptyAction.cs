/*
 * Does nothing when executed. Only its target selection type and tag flags are set, from args 1
 * and 2, each null when the arg is zero or less.
 */
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Grid;
using System;
using UnityEngine;

namespace Elsavio.BattleScene.Actions
{
	public class EmptyAction : AbstractNoRangeAction
	{
		protected override TargetSelectType? _targetSelectType
		{
			get
			{
				return (this._arg1 <= 0) ? null : ((TargetSelectType?)this._arg1);
			}
		}

		protected override int? _targetTagFlags
		{
			get
			{
				return (this._arg2 <= 0) ? null : new int?(this._arg2);
			}
		}

		public EmptyAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targetCandidates)
		{
		}
	}
}
