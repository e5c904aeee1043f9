/*
 * Displays a story episode clear notice with chapter, episode number, title and a normal or hard
 * label, and reports when it is dismissed. Opening fades it in quickly; the close button hides the
 * clear effect and fades the panel out slowly, then deactivates it and emits true.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Elsavio.Core.WebApi.Response;
using Uween;

namespace Elsavio.UI
{
	/// <summary>
	/// ストーリーのクリアしたよパネル
	/// </summary>
	public class ClearEpisodePanel : MonoBehaviour
	{
		#region Member variables
		[SerializeField] BtnCommon btnClosePanel;
		[SerializeField] Text txtClearChapterIndex;
		[SerializeField] Text txtClearEpisodeIndex;
		[SerializeField] Text txtClearEpisodeTitle;
		[SerializeField] GameObject normalText;
		[SerializeField] GameObject hardText;
		[SerializeField] GameObject clearEffect;

		/// <summary>
		/// Fires each time the fade-out finishes, after the panel is already inactive.
		/// </summary>
		public Subject<bool> OnCloseClearEpisodePanel = new Subject<bool>();
		#endregion Member variables


		void Start()
		{
			btnClosePanel.OnEnableClick.Subscribe(_ => { CloseClearEpisodePanel(); });
			btnClosePanel.OnPlaySE.Subscribe(_ => { SoundController.Instance.PlaySE(2001001u); });
		}

		void CloseClearEpisodePanel()
		{
			clearEffect.SetActive(false);

			// A 1.5-second ease-out fade, much slower than the 0.1-second fade-in used when
			// opening.
			TweenA.Add(base.gameObject, 1.5f, 0.0f).EaseOutCubic().Then(() => {
				base.gameObject.SetActive(false);
				OnCloseClearEpisodePanel.OnNext(true);
			});
		}

		/// <summary>
		/// パネルを開く
		/// </summary>
		/// <param name="chapterNo">チャプター番号</param>
		/// <param name="episodeNo">エピソード番号</param>
		/// <param name="title">タイトル</param>
		/// <param name="isNormal">ノーマルかどうか(true:ノーマル false:ハード)</param>
		public void OpenClearEpisodePanel(int chapterNo, int episodeNo, string title, bool isNormal)
		{
			txtClearChapterIndex.text = chapterNo.ToString();
			txtClearEpisodeIndex.text = episodeNo.ToString();
			txtClearEpisodeTitle.text = title;

			// Exactly one of the two difficulty labels is shown.
			normalText.SetActive(isNormal);
			hardText.SetActive(!isNormal);

			SoundController.Instance.PlaySE(2001033u);

			base.gameObject.SetActive(true);
			TweenA.Add(base.gameObject, 0.1f, 1.0f).From(0f);
		}
	}
}
