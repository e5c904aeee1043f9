/*
 * Runs one of two sub-actions, depending on whether a character with the ID in _arg1 stands on the
 * executor's side. _arg2 names the action used when that buddy is present, and _arg3 the one used
 * when it is not. GetTargets and Execute each repeat the lookup, so the choice follows the
 * battlefield at the moment of the call. Only the first two action slots are filled.
 */
using Flaggs.Cache;
using Elsavio.Grid;
using Elsavio.Core.Game.Battle;
using Elsavio.BattleScene.Actions.Attributes;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.BattleScene.Actions
{
    public class BuddyAction : AbstractMultiAction
    {
        public BuddyAction(Core.WebApi.Response.Master.Action data) : base(data)
        {
        }

        private uint _buddyCharacterID
        {
            get
            {
                return (uint)_arg1;
            }
        }

        private uint? _buddyActionID
        {
            get
            {
                return (_arg2 > 0) ? (uint)_arg2 : (uint?)null;
            }
        }

        private uint? _aloneActionID
        {
            get
            {
                return _arg3 > 0 ? (uint)_arg3 : (uint?)null;
            }
        }

        /// <summary>
        /// The first two slots expose the buddy and alone action IDs; every other slot is null.
        /// </summary>
        protected override uint? _actionId1
        {
            get
            {
                return _buddyActionID;
            }
        }

        protected override uint? _actionId2
        {
            get
            {
                return _aloneActionID;
            }
        }

        protected override uint? _actionId3
        {
            get
            {
                return null;
            }
        }

        protected override uint? _actionId4
        {
            get
            {
                return null;
            }
        }

        protected override uint? _actionId5
        {
            get
            {
                return null;
            }
        }

        protected override uint? _actionId6
        {
            get
            {
                return null;
            }
        }

        protected override uint? _actionId7
        {
            get
            {
                return null;
            }
        }

        protected override uint? _actionId8
        {
            get
            {
                return null;
            }
        }

        public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
        {
            var action = _getBuddyAction(actionTargetFinder, executor);
            if (action == null)
            {
                // An empty array, not null, when no sub-action fits, so callers can still iterate.
                return new IActionTarget[]{};
            }
            return action.GetTargets(actionTargetFinder, executor);
        }

        public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
        {
            var action = _getBuddyAction(actionTargetFinder, executor);
            if (action == null)
            {
                return;
            }
            // The targets argument is ignored; the chosen sub-action finds its own targets.
            var actionTargets = action.GetTargets(actionTargetFinder, executor);
            action.Execute(actionTargetFinder, executor, actionTargets);
        }

        private IAction _getBuddyAction(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
        {
            var lookingBuddy = false;
            // Candidates are fetched for executor.CurrentForce, but a buddy only counts when its
            // Force equals executor.Force.
            var targets = actionTargetFinder.GetAllTargets(executor.CurrentForce, GetTargetingTypes());
            foreach (var target in targets)
            {
                if (target.CharacterID == _buddyCharacterID && executor.Force == target.Force)
                {
                    lookingBuddy = true;
                    break;
                }
            }

            // The first entry matching the chosen ID wins. The alone action is not a fallback: if
            // the buddy is present but _arg2 is zero, this returns null.
            foreach (var action in _actions)
            {
                if (lookingBuddy && action.ID == _buddyActionID && _buddyActionID != null)
                {
                    return action;
                }
                if (!lookingBuddy && action.ID == _aloneActionID && _aloneActionID != null)
                {
                    return action;
                }
            }

            return null;
        }
    }
}
