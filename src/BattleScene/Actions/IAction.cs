using System;

namespace Elsavio.BattleScene.Actions {
    /// <summary>
    /// A character's action built from the action master. Per use: PreProcess, then Execute once per
    /// trigger of the action's animation, then PostProcess (or Cancel).
    /// </summary>
    public interface IAction {
        uint ID { get; }

        IObservable<IAction> LoadAssets(IActionExecutor executor, IActionFactory factory);

        IActionTarget[] GetTargets(IActionTargetFinder actionTargetFinder, IActionExecutor executor);

        void PreProcess(IActionExecutor executor, IActionTarget[] targetCandidates);

        void Execute(IActionTargetFinder actionTargetFinder, IActionExecutor executor, IActionTarget[] targets);

        void PostProcess(IActionExecutor executor);

        void Cancel(IActionExecutor executor);
    }
}
