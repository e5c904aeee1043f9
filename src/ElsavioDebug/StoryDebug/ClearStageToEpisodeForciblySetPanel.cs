/*
 * Builds a debug panel that lists one story category's episodes from the server and lets each be
 * forcibly cleared. OpenPanel fetches the list and adds one row per episode under content, giving
 * each row OpenConfirmPanel as its error callback. A row posts the clear request on click and
 * hides its button once the server reports the episode cleared. Otherwise it shows the error in
 * the shared popup. ClosePanel fades out and destroys every row.
 */
using Elsavio.Core.Game.Story;
using System;
using Elsavio.UI;
using Elsavio.Core.WebApi.Response.Debug;
using UnityEngine.UI;
using UniRx; 

namespace Elsavio.ElsavioDebug.StoryDebug {
	public class WebApiRequester
	{
		/// <summary>
		/// A new requester is created for every call, so no state carries over between requests.
		/// </summary>
		private static Elsavio.WebApi.WebApiRequester _getWebApiRequester()
		{
			return new Elsavio.WebApi.WebApiRequester ();
		}
		/// <summary>
		/// The category enum is narrowed to a byte for the request body.
		/// </summary>
		public static IObservable<EpisodeListResponse> EpisodeList(StoryCategory category)
		{
			global::ElsavioDebug.Datas.Request.EpisodeListRequest request = new global::ElsavioDebug.Datas.Request.EpisodeListRequest { Category = (byte)category };
			
			return _getWebApiRequester ().Post<global::ElsavioDebug.Datas.Request.EpisodeListRequest, EpisodeListResponse> ("StoryDebug/EpisodeList" , request);
		}
		public static IObservable<ClearStageToEpisodeForciblyResponse> ClearStageToEpisodeForcibly (StoryCategory category , uint episodeId)
		{
			global::ElsavioDebug.Datas.Request.ClearStageToEpisodeForciblyRequest request = new global::ElsavioDebug.Datas.Request.ClearStageToEpisodeForciblyRequest { Category = (byte)category, EpisodeID = episodeId };
			return _getWebApiRequester ().Post<global::ElsavioDebug.Datas.Request.ClearStageToEpisodeForciblyRequest, ClearStageToEpisodeForciblyResponse> ("StoryDebug/ClearStageToEpisodeForcibly" , request);
		}
	}
	class ClearStageToEpisodeForciblySetPanel : UnityEngine.MonoBehaviour
	{
		[UnityEngine.SerializeField] UnityEngine.GameObject timeSetWrapper;
		[UnityEngine.SerializeField] UnityEngine.GameObject content;
		[UnityEngine.SerializeField] BtnCommon btnClose;
		[UnityEngine.SerializeField] StoryCategory category;

		[UnityEngine.SerializeField] UnityEngine.GameObject responseConfirm;
		[UnityEngine.SerializeField] BtnCommon btnResponseDecide;	
		/// <summary>
		/// This field is not serialized and is only assigned in Start, so OpenConfirmPanel needs
		/// Start to have run first.
		/// </summary>
		Text txtResponse;

		void Start()
		{
			btnClose.OnEnableClick.Subscribe ((int _) => {
				ClosePanel();
			});

			// Requires responseConfirm to contain ConfirmWrapper/ResponseText with a Text
			// component.
			var confirmWrapper = responseConfirm.transform.FindChild("ConfirmWrapper").gameObject;
			this.txtResponse = confirmWrapper.transform.FindChild ("ResponseText").GetComponent<Text> ();

			// Dismissing the popup also clears its text, so an old error is not shown next time.
			btnResponseDecide.OnEnableClick.Subscribe ((int _) => {
				responseConfirm.SetActive(false);
				this.txtResponse.text = null;
			});

		}

		public void OpenPanel ()
		{
			this.gameObject.SetActive (true);                          

			// The fade-in starts from 0.0 and goes to 1.0; ClosePanel runs the reverse tween back
			// to 0.0.
			Cubic.EaseInCubic (TweenA.Add (timeSetWrapper , 0.2f , 1.0f).From (0.0f) );



			// ステージ情報を並べる

			UnityEngine.GameObject wapperInstance = global::UnityEngine.Resources.Load ("StoryDebug/ClearStageToEpisodeForciblySetWapper") as UnityEngine.GameObject;
			// Rows are only removed in ClosePanel, so each successful response appends one row per
			// episode.
			WebApiRequester.EpisodeList (category).Subscribe ((EpisodeListResponse response) => {
				foreach(var episode in response.Episodes)
				{
					UnityEngine.GameObject panel = UnityEngine.GameObject.Instantiate (wapperInstance) as UnityEngine.GameObject;
					panel.gameObject.transform.SetParent(content.gameObject.transform , false);
					ClearStageToEpisodeForciblySetWapper wapper = panel.GetComponent<ClearStageToEpisodeForciblySetWapper>();
					wapper.Init(episode , category , OpenConfirmPanel);
				}
			});
		}
		public void ClosePanel ()
		{
			// Deactivating the panel and destroying the rows wait until the fade-out finishes.
			Cubic.EaseOutCubic (TweenA.Add (timeSetWrapper , 0.2f , 0.0f)).Then (() => {
				this.gameObject.SetActive (false);
				foreach(UnityEngine.Transform child in content.transform)
					UnityEngine.Object.Destroy(child.gameObject);   
			});
			// The sound plays at once and does not wait for the fade.
			global::Elsavio.UI.SoundController.Instance.PlaySE(2001001u);
		}
		public void OpenConfirmPanel(string strError)
		{
			responseConfirm.SetActive (true);
			this.txtResponse.text = strError;
		}
	}

	class ClearStageToEpisodeForciblySetWapper : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// These fields are set by Init and read when the button is clicked, so Init must come
		/// before the first click.
		/// </summary>
		uint EpisodeId;
		StoryCategory Category;

		[UnityEngine.SerializeField] Text txtStageInfo;

		[UnityEngine.SerializeField] BtnCommon btnSettingClearStoryForcibly;

		UnityEngine.Events.UnityAction<string> openResponseConfirmPanel;
		public void Start ()
		{
			btnSettingClearStoryForcibly.OnEnableClick.Subscribe ((int _) => {
				WebApiRequester.ClearStageToEpisodeForcibly(Category , EpisodeId).Subscribe((ClearStageToEpisodeForciblyResponse response)=>{
					// If IsClear is true, the button is hidden. If it is false, the button stays
					// visible and response.Error goes to the popup.
					btnSettingClearStoryForcibly.gameObject.SetActive(!response.IsClear);
					if(!response.IsClear)
					{
						openResponseConfirmPanel(response.Error);
					}
				});
			});

		}
		public void Init (EpisodeResponse episode , StoryCategory category , UnityEngine.Events.UnityAction<string> openConfirmPanel)
		{
			EpisodeId = episode.EpisodeID;
			Category = category;
			// Episodes that are already cleared get no clear button.
			btnSettingClearStoryForcibly.gameObject.SetActive(!episode.IsClear);
			txtStageInfo.text = episode.TextKey;

			openResponseConfirmPanel = openConfirmPanel;
		}
	}
}
