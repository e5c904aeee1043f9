/*
 * Floating text near a character: plain text, an HP difference (optionally emphasised) or an
 * energy difference, each placed under a parent UI view, and each appear call emits the view
 * itself.
 */
using Elsavio.BattleScene.MonoBehaviours;
using UnityEngine;
using UniRx;

namespace Elsavio.BattleScene.UI {
    public interface ICharacterTextUIView : System.IDisposable {
        bool SetActive(bool active);
        IObservable<ICharacterTextUIView> Appear(IUIView parent, Vector2 aboveUIPosition, string text);
        IObservable<ICharacterTextUIView> AppearHPDifference(IUIView parent, Vector2 aboveUIPosition, int difference, bool isEmphasis, byte waveNo);
        IObservable<ICharacterTextUIView> AppearEnergyDifference(IUIView parent, Vector2 aboveUIPosition, int difference, byte waveNo);	
	}
}
