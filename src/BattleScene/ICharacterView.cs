using Elsavio.Grid;
using Elsavio.MonoBehaviours;
using Elsavio.UI.GameStory;
using UnityEngine;

namespace Elsavio.BattleScene {
	/// <summary>
	/// A character's view in the battle (and in stories).
	/// </summary>
	public interface ICharacterView : IMonoBehaviour {
		void SetActive(bool active);

		Vector2 GetPosition();

		void SetColor(Color color);

		void SetOrderInLayer(int orderInLayer);

		void SetHorizontalDirection(Direction direction);

		void SetUpForUI(CenterPositionForUIType centerPositionType);

		void SetSkin(byte skinLevel);

		void PauseOn();

		void PauseOff();
	}
}
