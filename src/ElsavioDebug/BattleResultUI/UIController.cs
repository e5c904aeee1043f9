/*
 * Lets result views be attached under the container assigned in the inspector.
 */
using Elsavio.BattleScene.UI;
using Elsavio.MonoBehaviours;
using UnityEngine;
using UnityEngine.UI;

namespace ElsavioDebug.BattleResultUI
{
	public class UIController : global::Elsavio.MonoBehaviours.MonoBehaviour
	{
		[SerializeField]
		private global::Elsavio.MonoBehaviours.MonoBehaviour _modalContainer;

		public void AddResultUIView(IResultUIView uiView)
		{
			uiView.SetParent(this._modalContainer, false);
		}
	}
}
