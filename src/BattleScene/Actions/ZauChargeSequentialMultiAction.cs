/*
 * Subclasses the charged sequential multi-action and only changes the forward index chosen during
 * preprocessing.
 */
using System;
using UnityEngine;
using Elsavio.Core.WebApi.Response;

namespace Elsavio.BattleScene.Actions
{
	public class ZauChargeSequentialMultiAction : ChargeSequentialMultiAction
	{
		public ZauChargeSequentialMultiAction(Elsavio.Core.WebApi.Response.Master.Action data) : base(data)
		{
		}

		public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
		{
			base.PreProcess(executor, targetCandidates);

			// Runs after the base setup, so this value of 1 replaces whatever the base PreProcess
			// stored.
			_chargeActable.ForwardIndex = 1;
		}
	}
}
