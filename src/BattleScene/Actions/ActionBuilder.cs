/*
 * Turns master-data action records into runtime action objects. BuildMulti maps each record, in
 * order, through _build, which chooses the concrete class by ClassID. A ClassID with no case
 * yields null, so the returned array can hold null entries.
 */
using System.Collections.Generic;
using System.Linq;
using Elsavio.BattleScene.Actions.Roles;
using Elsavio.Character;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Sound;
using UnityEngine;

namespace Elsavio.BattleScene.Actions
{
	public class ActionBuilder
	{
		/// <summary>
		/// The array has one entry per record, in the same order as the input sequence.
		/// </summary>
		public static IAction[] BuildMulti (IEnumerable<Elsavio.Core.WebApi.Response.Master.Action> datas)
		{
			return datas.Select (data => _build (data)).ToArray();
		}

		/// <summary>
		/// Each call creates a new instance from the record, so no action object is shared between
		/// records.
		/// </summary>
		private static IAction _build (Elsavio.Core.WebApi.Response.Master.Action data)
		{
			IAction action = null;

			// The IDs fall into separate numeric blocks: 1 to 32, 1001, 2001 to 2011, 3001 and
			// 4001. Any other value, including 9, leaves the action null.
			switch (data.ClassID)
			{
				case 1:
					action = new RangeAttack (data);
					break;

				case 2:
					action = new IndirectRangeAttack (data);
					break;

				case 3:
					action = new GiveAttribute (data);
					break;

				case 4:
					action = new FixedDamage (data);
					break;

				case 5:
					action = new RatioDamage (data);
					break;

				case 6:
					action = new RangeRatioDamage (data);
					break;
				
				case 7:
					action = new ChargeAttack (data);
					break;
				
				case 8:
					action = new Attack (data);
					break;

				// ID 9 has no case and is skipped between 8 and 10.
				case 10:
					action = new ChargeRangeAttack (data);
					break;

				case 11:
					action = new WideAttack (data);
					break;

				case 12:
					action = new StealFixedDamage (data);
					break;

				case 13:
					action = new IndirectAttack(data);
					break;
				case 14:
					action = new StraightRangeAttack (data);
					break;
				case 15:
					action = new ChargeThroughAttack (data);
					break;
				case 16:
					action = new StealWideAttack (data);
					break;
				case 17:
					action = new BehindAttack (data);
					break;
				case 18:
					action = new RangeWideAttack (data);
					break;
				case 19:
					action = new DelayAppearanceAttack (data);
					break;
				case 20:
					action = new ChargeDefenseAttack(data);
					break;

				case 21:
					action = new RangeGiveAttribute(data);
					break;

				case 22:
					action = new BashauActiveAction (data);
					break;

				case 23:
					action = new ColoColoActiveAction (data);
					break;

				case 24:
					action = new KnightActiveAction (data);
					break;

				case 25:
					action = new EmptyAction (data);
					break;

				case 26:
					action = new GamigamiActiveAction (data);
					break;

				case 27:
					action = new RangeStealEnergyAttack (data);
					break;

				case 28:
					action = new ZoaEnergyAction (data);
					break;

				case 29:
					action = new ZauDefenseAction (data);
					break;

				case 30:
					action = new MicketShadowMaker (data);
					break;
				
				case 31:
					action = new RangeFixedDamage (data);
					break;
				
				case 32:
					action = new EnergyConsumptionAttack (data);
					break;


				// This begins the 1000 block, which holds a single ID.
				case 1001:
					action = new ShadowMaker (data);
					break;

				// This begins the 2000 block, which runs from 2001 to 2011 with no gaps.
				case 2001:
					action = new MultiAction (data);
					break;

				case 2002:
					action = new SequentialMultiAction (data);
					break;

				case 2003:
					action = new RandomAction (data);
					break;

				case 2004:
					action = new StraightRandomAction (data);
					break;

				case 2005:
					action = new SequentialRandomAction (data);
					break;

				case 2006:
					action = new ChargeSequentialMultiAction (data);
					break;

				case 2007:
					action = new BackwardSequentialMultiAction (data);
					break;

				case 2008:
					action = new StraightSequentialAction (data);
					break;

				case 2009:
					action = new BuddyAction(data);
					break;
				case 2010:
					action = new ZauChargeSequentialMultiAction (data);
					break;

				case 2011:
					action = new CanglongMultiAction (data);
					break;

				// The 3000 block holds a single ID.
				case 3001:
					action = new OverrideArg (data);
					break;

				// The 4000 block holds a single ID; it builds the charged ranged attack.
				case 4001:
					action = new AccumulationRangeAttack (data);
					break;
			}
			// A ClassID with no case returns null rather than throwing, so callers must handle
			// null entries.
			return action;
		}
	}
}
