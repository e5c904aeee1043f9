using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Elsavio.Core.WebApi.Response.Notice;

namespace Elsavio.UI
{
	/// <summary>
	/// The home-screen menu. On start it asks for the home-page notices (Notice/MyPageNotice) and
	/// hands them on through OnCheckNotification. OnCheckCharacterNotification carries the
	/// character-list badges ("equip", "skill").
	/// </summary>
	public class MenuController : MonoBehaviour
	{
		public Subject<MyPageNoticeResponse> OnCheckNotification = new Subject<MyPageNoticeResponse>();

		public Subject<Dictionary<string, bool>> OnCheckCharacterNotification = new Subject<Dictionary<string, bool>>();

		void Start()
		{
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
