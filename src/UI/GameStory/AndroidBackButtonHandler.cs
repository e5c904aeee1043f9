using UniRx;
using UnityEngine;

namespace Elsavio.UI.GameStory
{
	/// <summary>
	/// Reports each press of the Android back key (Escape) in the story scene.
	/// </summary>
	public class AndroidBackButtonHandler : MonoBehaviour
	{
		private Subject<bool> _onClickBackButtonSubject = new Subject<bool>();

		private void Update()
		{
			if (Input.GetKeyDown(KeyCode.Escape)) {
				_onClickBackButtonSubject.OnNext(true);
			}
		}

		public IObservable<bool> GetOnClickBackButtonObservable()
		{
			return _onClickBackButtonSubject.AsObservable();
		}
	}
}
