using UnityEngine;

namespace Elsavio.UI
{
	/// <summary>
	/// Quests of the home screen, started by MyPageController once the page has loaded.
	/// </summary>
	public class QuestController : MonoBehaviour
	{
		public void Init()
		{
		}
	}
}
