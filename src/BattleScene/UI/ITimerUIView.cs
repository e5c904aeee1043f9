/*
 * Battle timer display updated with an integer time and a training-battle flag.
 */
using System;
using Elsavio.MonoBehaviours;
using Elsavio.BattleScene.MonoBehaviours;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface ITimerUIView : IDisposable, IUIView, IMonoBehaviour {
        void UpdateTime(int time, bool isTrainingBattle);
    }
}
