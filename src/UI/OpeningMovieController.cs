/*
 * Plays the opening movie and, when the static flag is set, unloads and reloads every asset bundle
 * at the same time, then loads the follow-up scene through UILoading. Two subjects each emit once
 * and complete: one when the movie ends or is skipped, the other when loading ends.
 * Observable.WhenAll over them triggers the scene change. If the movie ends while loading
 * continues, the skip button hides, the loading bar tweens, and a description panel cycles
 * localized messages. setIsLoadAssetBundle must be called before Start reads the flag.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.AssetBundle;
using Elsavio.Core.Game;
using Elsavio.Core;
using UniRx;
using Uween;
using CriMana;

namespace Elsavio.UI
{
	public class OpeningMovieController : MonoBehaviour
	{
		/// <summary>
		/// Read only in Start, to choose between the loading path and the movie-only path.
		/// </summary>
		static private bool _isLoadAssetBundle;

		/// <summary>
		/// Completed right after its single value, so any later _loadEnd call has no effect on
		/// subscribers.
		/// </summary>
		private readonly Subject<bool> _onCompleteAssetBundleLoad = new Subject<bool>();
		private readonly Subject<bool> _onMovieEnd = new Subject<bool>();
		/// <summary>
		/// Set just before each subject fires, so each subject's handler can check how far the
		/// other side has got.
		/// </summary>
		private bool _isCompleteAssetBundleLoad;
		private bool _isMovieEnd;
		/// <summary>
		/// Counts shown messages. The first FIRST_FIX_MESSAGE_NUM messages come in fixed order.
		/// </summary>
		private int _gremlinMessageCount;
		/// <summary>
		/// Starts at 1, so a first random pick of 1 does not restart the action1 animation.
		/// </summary>
		private int _gremlinLastActionNum = 1;
		/// <summary>
		/// Holds the current repeat timer, so each new message can cancel the previous one and
		/// restart the timer.
		/// </summary>
		private IDisposable _gremlinMessageTimerDisposable;

		private const int ACTION_NUM = 4;
		private const int MESSAGE_NUM = 10;
		private const int FIRST_FIX_MESSAGE_NUM = 2;
		/// <summary>
		/// For example, messageRandomNum 0 gives the key "OpeningMovie.1.Message".
		/// </summary>
		private const string TEXT_KEY_FORMAT = "OpeningMovie.{0}.Message";

		[SerializeField]
		private OpeningMoviePlayer _openingMoviePlayer;
		[SerializeField]
		private GameObject _descriptionContainer;
		[SerializeField]
		private SkeletonAnimation _gremlinAnimation;
		[SerializeField]
		private Text _txtDescription;
		[SerializeField]
		private BtnCommon _btnPushGremlin;
		[SerializeField]
		private GameObject _loadingBarContainer;
		[SerializeField]
		private RectTransform _loadingBar;
		[SerializeField]
		private Text _loadingType;
		[SerializeField]
		private Text _loadedCurrent;
		[SerializeField]
		private Text _loadedMax;
		[SerializeField]
		private BtnCommon _btnSkip;

		static public void setIsLoadAssetBundle(bool isLoadAssetBundle){
			_isLoadAssetBundle = isLoadAssetBundle;
		}

		static private string _afterOpeningMovieSceneName = "Login";

		static public void setAfterOpeningMovieSceneName(string sceneName){
			_afterOpeningMovieSceneName = sceneName;
		}

		/// <summary>
		/// With a version hash "abc", the result is persistentDataPath + "/movie/opabc.usm".
		/// </summary>
		static public String getOpeningMoviePath()
		{
			var openingMovieVersionHash = GlobalContainer.MasterManager.ConfigMaster.GetOpeningMovieVersionHash ();
			return Application.persistentDataPath + "/movie/op" + openingMovieVersionHash + ".usm";

		}

		void Start()
		{
			SoundController.Instance.StopBGM();
			if (_isLoadAssetBundle)
			{
				_descriptionContainer.SetActive(false);
				_loadingBarContainer.SetActive(true);
				_btnSkip.gameObject.SetActive(false);

				// The skip button comes back only if the movie is still playing when loading
				// finishes.
				_onCompleteAssetBundleLoad
					.Subscribe((_) =>
						{
							_loadingBarContainer.SetActive(false);
							_btnSkip.gameObject.SetActive(!_isMovieEnd);
						})
					.AddTo(this);

				_onMovieEnd
					.Subscribe((_) =>
						{
							_btnSkip.gameObject.SetActive(false);

							// The movie is over but loading continues, so the waiting UI appears
							// instead of leaving the screen empty.
							if (!_isCompleteAssetBundleLoad)
							{
								_descriptionContainer.SetActive(true);
								_loadingBarContainer.SetActive(true);
								// Tweens the container's X position to half of its own width over
								// one second.
								var barOffset = 0 + _loadingBarContainer.GetComponent<RectTransform>().sizeDelta.x * 0.5f;
								TweenX.Add(_loadingBarContainer, 1f, barOffset).EaseOutQuart();

								_setGremlinMessage();

								_btnPushGremlin
									.OnEnableClick
									.Subscribe((__) =>
										{
											_setGremlinMessage(true);
										})
									.AddTo(_txtDescription);
							}
						})
					.AddTo(this);

				// Resets the bar before loading starts, so progress callbacks begin from an empty
				// bar.
				_ResetProgress();
				_loadAssetBundles();
			}
			else
			{
				_descriptionContainer.SetActive(false);
				_loadingBarContainer.SetActive(false);
				_btnSkip.gameObject.SetActive(true);


				_onMovieEnd
					.Subscribe((_) =>
						{
							_btnSkip.gameObject.SetActive(false);
						})
					.AddTo(this);

				// No bundles to load, so the load side is marked done at once and only the movie
				// gates the exit.
				_loadEnd();
			}

			Observable.WhenAll(
					_onCompleteAssetBundleLoad,
					_onMovieEnd)
				.Subscribe((_) =>
					{
						_exitOpening();
					})
				.AddTo(this);

			// MEMO: Movieプレイヤー関連
			_openingMoviePlayer.GetOnStatusChangeObservable()
				.Subscribe(status =>
					{
						if (status == CriMana.Player.Status.PlayEnd)
						{
							_playEnd(true);
						}
						// A stop is reported as an abnormal end after a one-second delay.
						if (status == CriMana.Player.Status.StopProcessing)
						{
							Observable.Timer(System.TimeSpan.FromSeconds(1))
								.Subscribe((_) =>
									{
										_playEnd(false);
									})
								.AddTo(_openingMoviePlayer);
						}
					})
				.AddTo(_openingMoviePlayer);

			// Observable.First keeps only the first skip click.
			Observable.First(_btnSkip.OnEnableClick)
				.Subscribe((_) =>
					{
						// MEMO: 「CRIWARE_MOVIE_IN_CANVAS_CRIWARE_3」が「描画が False になっても Stop が立てられてしまう系のバグ」の模様
						// http://www.criware.jp/swg/support/item/item11424/
						_openingMoviePlayer.Stop();

						// Ends right away instead of waiting for the delayed StopProcessing path.
						// The later call from that path is ignored because the subject has already
						// completed.
						_playEnd(true);
					});

			_openingMoviePlayer.Play();
			UILoading.Instance.HideLoading();
		}

		private void _exitOpening()
		{
			UILoading.Instance.LoadScene(_afterOpeningMovieSceneName);
		}

		private void _playEnd(bool normal)
		{
			// Set before OnNext, so the load handler sees the movie as ended if loading finishes
			// afterwards.
			_isMovieEnd = true;
			_onMovieEnd.OnNext(normal);
			_onMovieEnd.OnCompleted();
		}

		private void _loadEnd()
		{
			_isCompleteAssetBundleLoad = true;
			_onCompleteAssetBundleLoad.OnNext(true);
			_onCompleteAssetBundleLoad.OnCompleted();
		}

		private void _loadAssetBundles()
		{
			ScheduledNotifier<ProgressStatus> progress = new ScheduledNotifier<ProgressStatus>();
			// Routes loader progress to the bar and counters on each report.
			progress.Subscribe(_onProgressAssetBundleLoad);

			// Unloads everything first, so LoadAll loads all steps from a clean state.
			GlobalContainer.AssetBundleManager.UnloadAll();
			GlobalContainer.AssetBundleManager.LoadAll(Elsavio.Core.Game.AssetBundle.Step.All, progress)
				.Subscribe((_) =>
					{
						_loadEnd();
					})
				.AddTo(this);

		}

		private void _ResetProgress()
		{
			var maxPixel = _loadingBar.sizeDelta.x;
			// Shifts the bar left by its full width, which shows it as empty.
			_loadingBar.transform.localPosition = new Vector3(-maxPixel, 0, 0);

			_loadedMax.text = string.Empty;
			_loadedCurrent.text = string.Empty;
		}

		private void _onProgressAssetBundleLoad(ProgressStatus progressStatus)
		{
			var maxPixel = _loadingBar.sizeDelta.x;
			// Example: width 200, Current 50, Max 100 gives ratio 0.5, offset 100, and bar x -100.
			// At Current equal to Max, x is 0.
			var progressRatio = (float)progressStatus.Current / (float)progressStatus.Max;
			var pixelOffset = maxPixel - ( maxPixel * progressRatio );
			_loadingBar.transform.localPosition = new Vector3(-pixelOffset, 0, 0);

			_loadedMax.text = progressStatus.Max.ToString();
			_loadedCurrent.text = progressStatus.Current.ToString();
		}

		private void _setGremlinMessage(bool isChangeAction = false)
		{
			// Post-increment: the first call uses 0 and the second uses 1, giving keys 1 and 2.
			// Later calls draw from the random generator.
			var messageCounterNum = _gremlinMessageCount++;
			var messageRandomNum = messageCounterNum;
			if (messageRandomNum >= FIRST_FIX_MESSAGE_NUM)
			{
				messageRandomNum = GlobalContainer.RandomGenerator.GenerateInt(MESSAGE_NUM);
			}

			var message = string.Format(TEXT_KEY_FORMAT, (messageRandomNum+1));
			_txtDescription.text = GlobalContainer.LocalizationManager.GetText(message);

			// The animation changes only on a gremlin tap. A random pick equal to the last action
			// keeps the current animation.
			if(isChangeAction && _gremlinAnimation.state != null)
			{
				var actionNum = GlobalContainer.RandomGenerator.GenerateInt(ACTION_NUM) + 1;
				if (_gremlinLastActionNum != actionNum)
				{
					_gremlinLastActionNum = actionNum;
					_gremlinAnimation.state.SetAnimation(0, "action" + actionNum, true);
					// アニメーション番号を指定して再生
				}
			}

			if (_gremlinMessageTimerDisposable != null)
			{
				_gremlinMessageTimerDisposable.Dispose();
			}
			
			// Each message restarts Interval(3), which calls back with isChangeAction false, so
			// the timer changes text but never the animation.
			_gremlinMessageTimerDisposable = GlobalContainer.TimeHandler.Interval(3)
				.Subscribe((__) =>
					{
						_setGremlinMessage(false);
					})
				.AddTo(_txtDescription);
		}
	}
}
