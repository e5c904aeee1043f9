using System.Collections.Generic;
using UniRx;
using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// The daily-quest list of the home screen. OnLoadDailyQuest reports the number of quests
	/// ready to claim ("clear") and which attention mark the button shows ("attentionType": 0 to
	/// 2, or 3 for none).
	/// </summary>
	public class DailyQuestController : MonoBehaviour
	{
		public Subject<Dictionary<string, int>> OnLoadDailyQuest = new Subject<Dictionary<string, int>>();

		public void OpenDailyQuest()
		{
			gameObject.SetActive(true);
		}
	}
}
