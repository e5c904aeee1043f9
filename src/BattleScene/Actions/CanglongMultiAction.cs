/*
 * Every Execute call runs the first sub-action, except the call whose one-based number equals
 * _arg2. That call runs the second sub-action when _arg3 is set. PreProcess and Cancel reset the
 * call counter, and GetTargets always reports the second sub-action's targets.
 */
using Elsavio.Core.WebApi.Response.Master;
using UnityEngine;

namespace Elsavio.BattleScene.Actions
{
    public class CanglongMultiAction : AbstractMultiAction
    {
        /// <summary>
        /// One-based number of the current Execute call since the last PreProcess or Cancel.
        /// </summary>
        private int _currentActionIndex = 0;

        public CanglongMultiAction(Core.WebApi.Response.Master.Action data) : base(data)
        {
        }

        protected override uint? _actionId1
        {
            get
            {
                return _arg1 > 0 ? (uint)_arg1 : (uint?)null;
            }
        }

        protected override uint? _actionId2
        {
            get
            {
                return _arg3 > 0 ? (uint)_arg3 : (uint?)null;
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

        /// <summary>
        /// _arg2 is the Execute call number on which to switch to the second sub-action; zero or
        /// negative gives null and disables the switch.
        /// </summary>
        private uint? _specialActionIndex1
        {
            get
            {
                return _arg2 > 0 ? (uint)_arg2 : (uint?)null;
            }
        }

        public override IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor)
        {
            // Reads _actions[1] unconditionally, so the list must hold at least two entries.
            return _actions[1].GetTargets(actionTargetFinder, executor);
        }

        public override void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates)
        {
            base.PreProcess(executor, targetCandidates);
            _currentActionIndex = 0;
        }

        public override void Cancel(IActionExecutor executor)
        {
            base.Cancel(executor);
            _currentActionIndex = 0;
        }

        public override void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets)
        {
            _currentActionIndex++;
            var action = _actions[0];
            // Example: with _arg2 = 3, calls 1, 2, 4 and later run _actions[0] and only call 3
            // runs _actions[1]; the counter never wraps, so the switch happens once per run.
            if (_actionId2 != null && _specialActionIndex1 != null && _specialActionIndex1 == _currentActionIndex)
            {
                action = _actions[1];
            }
            // The targets argument is ignored; the chosen sub-action's own GetTargets supplies
            // them.
            action.Execute(actionTargetFinder, executor, action.GetTargets(actionTargetFinder, executor));
        }
    }
}
