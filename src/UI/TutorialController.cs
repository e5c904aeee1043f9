using UniRx;
using UnityEngine;
using Elsavio.Core.Game.Player;

namespace Elsavio.UI
{
	/// <summary>
	/// The tutorial overlay (Resources "Tutorial/TutorialCanvas") that explains a screen the first
	/// time the player sees it (a tutorial flag not yet confirmed). Closing it destroys it.
	/// </summary>
	public class TutorialController : MonoBehaviour
	{
		[SerializeField]
		private BtnCommon btnClose;

		private TutorialFlag _flag;

		private void Start()
		{
			btnClose.OnEnableClick.Subscribe(_ => Destroy(gameObject)).AddTo(this);
			btnClose.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001)).AddTo(this);
		}

		public void StartFlagTutorial(TutorialFlag flag)
		{
			_flag = flag;
			gameObject.SetActive(true);
		}
	}
}
