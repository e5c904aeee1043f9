/*
 * Runs the story scene: Start builds a GameStory from either the test object or the master entry
 * whose id comes from the loading screen's query, then drives one reactive chain through the view.
 * The chain loads assets once the curtain view has initialized, waits for the shared loaders,
 * hides the loading screen, opens the curtain and plays the messages, then finishes, closes the
 * curtain, fades out, resets sound and loads the Story scene. The skip button or the Android back
 * button can cut message playback short.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.Core.WebApi.Response;

namespace Elsavio.UI.GameStory
{
	// NOTE: ストーリー読み込みシーン
	public class Main : MonoBehaviour
	{
		[SerializeField]
		private Camera	_uiCamera = null;

		[SerializeField]
		private GameStoryUIView	_gameStoryView = null;

		[SerializeField]
		private AndroidBackButtonHandler	_androidBackButtonHandler = null;

		// NOTE: 以下テスト用変数
		[Header("---テスト用")]
		[SerializeField]
		private bool _isDebugMode = false;

		[SerializeField]
		private GameStoryDammy _gameStoryDammy = null;
		// NOTE: ここまで

		private UILoading		_uiLoading;
		private GameStory		_gameStory;

		private Subject<bool>	_onClickAndroidBackButtonSubject	= new Subject<bool>();


		private void Awake()
		{
			this._fixCameraWidth ();
		}

		/// <summary>
		/// カメラのWidthを固定する
		/// </summary>
		private void _fixCameraWidth ()
		{
			float fixedWidth = 11.36f;
			// Because orthographicSize is half the visible height, this keeps the visible width at
			// 11.36 units for any aspect; at 1920x1080 it gives 1080/1920*11.36/2 = 3.195.
			Camera.main.orthographicSize = ((float)Screen.height / Screen.width) * fixedWidth / 2;
		}

		/// <summary>
		/// ロードが終了するまで待つ
		/// </summary>
		/// <returns>The for UI loading.</returns>
		private IEnumerator _waitForUiLoading()
		{
			// Polls once per frame until both singletons report loaded; if either never does, the
			// chain in Start keeps waiting here.
			while (!BattleCharacterSelect.Instance.isLoad || !PlayerInfo.Instance.isLoad)
			{
				yield return new WaitForEndOfFrame();
			}
		}

		/// <summary>
		/// UI ロード画面のセットアップ
		/// </summary>
		private void _setupUILoading()
		{
			this._uiLoading = UILoading.Instance;
			// The tag lookup runs only when the singleton is not set.
			if (this._uiLoading == null)
			{
				GameObject go = GameObject.FindGameObjectWithTag("UILoading");
				if (go != null)
				{
					this._uiLoading = go.GetComponent<UILoading>();
				}
			}

			this._uiLoading.Canvas.worldCamera = this._uiCamera;
		}

		private void Start()
		{
			this._androidBackButtonHandler.GetOnClickBackButtonObservable().Subscribe(_ =>
			{
				// Emitting and then completing lets the back button end playback once; later
				// presses reach a completed subject and have no effect.
				this._onClickAndroidBackButtonSubject.OnNext(true);
				this._onClickAndroidBackButtonSubject.OnCompleted();
			}).AddTo(this);

			this._setupUILoading();

			if (this._isDebugMode)
			{
				this._gameStory = new GameStory(this._gameStoryDammy);
			}
			else
			{
				// The query value is cast straight to uint and used as the master lookup key.
				uint id = (uint)this._uiLoading.GetQuery("GameStoryID");
				this._gameStory = new GameStory(GlobalContainer.MasterManager.GameStoryMaster.GetGameStory(id));
			}

			this._gameStoryView.GetOnCurtainViewCompleteInitializeObservable()
			.SelectMany(_ =>
			{
				return this._gameStoryView.LoadAssets(this._gameStory.GetCharacterIDs(), this._gameStory.GetFieldID(), this._gameStory.GetChangeFieldIDs(), this._gameStory.GetImageIDs());
			})
			.SelectMany(_ => Observable.FromCoroutine(() => this._waitForUiLoading()))
			.SelectMany(_ =>
			{
				this._uiLoading.HideLoading();

				// NOTE: 幕を開けるまでの間はタップできないように
				// NOTE: IObservableで連続的に投げた時に_gameStoryView.GoNextが実行されてしまうバグがあったが、Buffer(_gameStory.GetMessageNum() + 1)で解決
				return Observable.Timer(TimeSpan.FromSeconds(0.1))
					.SelectMany(this._gameStoryView.PlayCurtainOpen())
					.SelectMany(__ => this._gameStoryView.Begin(this._gameStory.GetStoryEvolutionLevel(), this._gameStory.GetFieldID(), this._gameStory.GetWaveNo(), this._gameStory.GetBgmSoundID()))
					.SelectMany(__ => this._gameStory.GoNextMessage() ? this._gameStoryView.GoNext(this._gameStory.GetCurrentFieldID(), this._gameStory.GetCurrentImageID(), this._gameStory.GetCurrentWaveNo(), this._gameStory.GetCurrentLayoutType(), this._gameStory.GetCurrentOwnCharacterData(), this._gameStory.GetCurrentEnemyCharacterData(), this._gameStory.GetCurrentMessageTextKey(), this._gameStory.GetCurrentCharacterNameTextKey(), this._gameStory.GetCurrentEffectType(), this._gameStory.GetCurrentBgmPlayType(), this._gameStory.GetCurrentBgmSoundId(), this._gameStory.GetCurrenPlaySeID(), this._gameStory.GetCurrentAutoModeWaitTime()) : Observable.Return(true))
					.Buffer(this._gameStory.GetMessageNum() + 1)
					.Select(__ => true)
					.Amb(this._gameStoryView.GetOnClickSkipButtonObservable())
					.Amb(this._onClickAndroidBackButtonSubject.AsObservable())
					.SelectMany(__ => this._gameStoryView.Finish())
					.SelectMany(__ => Observable.WhenAll(this._gameStoryView.PlayCurtainClose(), this._gameStoryView.FadeOutSound()))
					.Do(__ =>
						{
							GlobalContainer.SoundManager.Clear();
							GlobalContainer.SoundManager.SetSubVolume( Elsavio.Core.Game.Sound.SoundType.Bgm, 1.0f );
						});
			}).Subscribe(_ =>
			{
				// Runs only after the Do step has cleared the sound manager and set the BGM sub
				// volume back to 1.0.
				this._uiLoading.LoadScene("Story");
			}).AddTo(this);
		}
	}
}
