/*
 * Training score display set up for loop battles or fixed-HP enemies, taking score updates as
 * unsigned integers.
 */
using System;
using Elsavio.MonoBehaviours;
using Elsavio.BattleScene.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface ITrainingScoreUIView : IDisposable, IUIView, IMonoBehaviour {
        void SetLoopBattleData();
        void SetFixedHPEnemyBattleData();
        void UpdateScore(uint score);
    }
}
