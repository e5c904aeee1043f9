using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.UI
{
	/// <summary>
	/// The scrolling list of a guild's chat (or, for a beginner guild, its board). The messages
	/// came through a real-time chat service that is not in the tree, so the list holds only what
	/// the scene put in it.
	/// </summary>
	public class GuildChatContainer : MonoBehaviour
	{
		[SerializeField]
		private ScrollRect scrollRect;

		[SerializeField]
		private Text txtGuildName;

		private Core.WebApi.Response.Guild.Guild _guild;

		private bool _isBoard;

		/// <summary>
		/// isBoard: the beginner guild's board rather than the guild's own chat.
		/// </summary>
		public void Init(Core.WebApi.Response.Guild.Guild guild, bool isBoard)
		{
			_guild = guild;
			_isBoard = isBoard;
			if (guild != null) {
				txtGuildName.text = guild.Name;
			}
		}

		/// <summary>
		/// Scrolls to the newest message, at the bottom.
		/// </summary>
		public void SetInitialView()
		{
			scrollRect.verticalNormalizedPosition = 0f;
		}
	}
}
