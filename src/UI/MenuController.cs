using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Elsavio.Core.WebApi.Response.Notice;

namespace Elsavio.UI
{
	/// <summary>
	/// The home-screen menu. On start it asks for the home-page notices (Notice/MyPageNotice) and
	/// hands them on through OnCheckNotification. OnCheckCharacterNotification carries the
	/// character-list badges ("equip", "skill"). Its character button opens the character list.
	/// </summary>
	public class MenuController : MonoBehaviour
	{
		public Subject<MyPageNoticeResponse> OnCheckNotification = new Subject<MyPageNoticeResponse>();

		public Subject<Dictionary<string, bool>> OnCheckCharacterNotification = new Subject<Dictionary<string, bool>>();

		[SerializeField]
		private BtnCommon btnCharacterList;

		void Start()
		{
			btnCharacterList.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
			btnCharacterList.OnEnableClick.Subscribe(_ => UILoading.Instance.LoadScene("CharacterList"));
			Elsavio.Notice.WebApiRequester.MyPageNotice()
				.Do(notice =>
				{
					// The page may be gone before the answer arrives.
					if (this == null) return;
					OnCheckNotification.OnNext(notice);
				})
				.Subscribe(_ => { });
		}
	}
}
