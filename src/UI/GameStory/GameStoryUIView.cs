/*
 * A Unity story screen that loads character, field and picture assets, then steps through
 * messages: each step changes the background and wave, plays sound, moves characters through a
 * shared GameStoryController, shows the speaker name and text, and fades full or item pictures in
 * and out. The public sequence is LoadAssets, Begin, GoNext for each message, then Finish. State
 * kept between steps (previous layout, effect type, shown picture ids, BGM fade flag and queued
 * BGM id) decides which transition each step plays. Most steps return IObservable<bool> chains
 * built with UniRx, so tweens and effects finish before the next step continues.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UniRx;
using UniLinq;
using Cysanor.Extensions.Heam;
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.Core.Game.GameStory;
using Elsavio.Core.Game.Sound;

namespace Elsavio.UI.GameStory
{
	public class GameStoryUIView : UIView
	{
		/// <summary>
		/// Format key for a speaker name; GoNext fills {0} with otherCharacterNameKey.
		/// </summary>
		private const string GAME_STORY_CHARACTER_KEY = "Master.GameStoryMessage.{0}";

		#region Unity Inspecter
		/// <summary>
		/// Both x positions, with the slide duration and character shake params, are handed to the
		/// controller in Awake and are not read again here.
		/// </summary>
		[SerializeField] private float _activeCharacterPositionX = -2.5f;
		[SerializeField] private float _inactiveCharacterPositionX = -7.5f;
		[SerializeField] private float _lineMoveDuration = 1f;// ライン出現/消失時間
		[SerializeField] private float _characterViewSlideDuration = 0.3f;// キャラクター移動にかける時間
		[SerializeField] private CharacterViewHandler _characterViewHandler;
		[SerializeField] private FieldViewHandler _fieldViewHandler;
		[SerializeField] private TopContainer _topContainer;// トップコンテナ
		[SerializeField] private BottomContainer _bottomContainer;// ボトムコンテナ
		[SerializeField] private Image _onePicture;// 1枚絵
		[SerializeField] private Image _itemOnePicture;
		[SerializeField] private Image _frontEffectImage;// アイテムもしくは画像を表示するフェイス
		[SerializeField] private Image _backEffectImage;// アイテムもしくは画像を表示するフェイス
		[SerializeField] private Transform _characterParentTransform;// キャラクターの親Transform
		/// <summary>
		/// _playStoryEffect reads index 0 for ShortAndBigShake and index 1 for LongAndMediumShake,
		/// so this array and _shakeScreenLinkedCharacter need at least two entries for those
		/// effects.
		/// </summary>
		[SerializeField] private ShakeParam[] _shakeScreen;
		[SerializeField] private ShakeParam[] _shakeScreenLinkedCharacter;
		[SerializeField] private ShakeParam[] _shakeCharacterParams;
		[SerializeField] private CurtainView _curtainView;
		#endregion

		#region View Members
		/// <summary>
		/// Stays null until a layout is first given; _setStoryLayoutType compares against it.
		/// </summary>
		private StoryLayoutType? _storyLayoutType;
		/// <summary>
		/// Id of the full picture now shown; after each picture transition at most one of this and
		/// _prevItemImageId holds a value, and both null means no picture is shown.
		/// </summary>
		private uint? _prevImageId;
		private uint? _prevItemImageId;

		// ゲームストーリのコントローラー
		private GameStoryController _gameStoryController;
		// 前回設定したストーリの演出タイプ
		private StoryEffectType? _prevStoryEffectType;
		// 自動送りステタスの処理
		private IDisposable _autoModeDisposable;
		// BGMフェードアウト用タイマー
		private IDisposable _timerDisposable;
		// フェードアウトSEが再生中かどうか
		private bool _isRunningFadeOutSound;
		// 次に再生するBGMのID
		private uint? _nextBgmId;
		#endregion

		#region Unity Methods
		/// <summary>
		/// Creates the controller that every other method uses, so it must run before any of them.
		/// </summary>
		private void Awake()
		{
			base.Awake();
			// 各種初期化
			// ゲーム情報の管理クラスを初期化
			_gameStoryController = new GameStoryController(
				_activeCharacterPositionX, _inactiveCharacterPositionX, _characterViewSlideDuration,
				_shakeCharacterParams, _frontEffectImage, _backEffectImage);
		}
		#endregion

		#region Publicメソッド

		/// <summary>
		/// アセットの読み込み
		/// </summary>
		/// <returns>The assets.</returns>
		public IObservable<bool> LoadAssets(IEnumerable<uint> characterIds, uint mainFieldId, IEnumerable<uint> fieldIds, IEnumerable<uint> imageIds)
		{
			// キャラクターのアンロード
			GlobalContainer.AssetBundleManager.UnloadAllCharacters(characterIds, true);
			// 背景のアンロード
			var unloadFieldsIds = new [] { mainFieldId }.Concat(fieldIds);
			// The main field id is put first, followed by the extra field ids, before the unload
			// call.
			GlobalContainer.AssetBundleManager.UnloadAllFields(unloadFieldsIds, true);

			// Each SelectMany waits for the previous load: fields, then characters, then name
			// keys, then feeling effects, then picture sprites. characterIds is enumerated three
			// times, so a lazy sequence is evaluated again each time.
			return _fieldViewHandler
				.BuildFieldView(mainFieldId, fieldIds.ToArrayWithOptimization())
				.SelectMany(_ =>
				{
					// キャラクターの設定
					return _characterViewHandler.BuildCharacterViewForUI(characterIds.ToArrayWithOptimization(), _characterParentTransform);
				})
				.Do(_ =>
					{
						// キャラクターの名前のキーを作成しておく
						_characterViewHandler.LoadCharacterNameTextKey(characterIds.ToArrayWithOptimization());
					})
				.SelectMany(_ => _characterViewHandler.LoadFeelingEffect())
				.SelectMany(_ => _fieldViewHandler.LoadSprite(imageIds.ToArrayWithOptimization()));
		}

		/// <summary>
		/// 初期設定
		/// </summary>
		/// <param name="bgmId"></param>
		public IObservable<bool> Begin(byte scenarioEvolutionLevel, uint fieldId, byte waveNo, uint bgmId)
		{
			// 進化レベルの読み込み
			_characterViewHandler.LoadSkinLevel(scenarioEvolutionLevel);

			// 背景を読み込む
			_fieldViewHandler.SetFieldView(fieldId);
			// フィールド内のウェーブ位置の変更
			_fieldViewHandler.ChangeWavePosition(waveNo);

			// BGMを再生
			_playBgm(bgmId);
			_gameStoryController.PrevBgmId = bgmId;

			// ストーリのゲームの開始
			Observable
				.WhenAll(_topContainer.WipeIn(_lineMoveDuration),
					_bottomContainer.WipeIn(_lineMoveDuration))
				.Subscribe(_ =>
				{
					// Runs only after both top and bottom containers finish wiping in; AddTo ties
					// the subscription to this component's lifetime.
					_gameStoryController.Begin(_characterViewHandler.GetFeelingEffectViews(), _frontEffectImage, _backEffectImage);
				}).AddTo(this);

			// Returned at once, before the wipe-in above has finished.
			return _gameStoryController.GetOnClickObservable();
		}

		/// <summary>
		/// キャラクターの再生
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="storyLayoutType">Story layout type.</param>
		/// <param name="messageKey">Message.</param>
		/// <param name="storyEffectType">Story effect type.</param>
		public IObservable<bool> GoNext(uint? fieldId, uint? imageId, byte? waveNo, StoryLayoutType? storyLayoutType,
			GameStoryOneCharacterData ownCharacterData, GameStoryOneCharacterData enemyCharacterData,
			string messageKey, string otherCharacterNameKey, StoryEffectType? storyEffectType, StoryBgmPlayType? bgmPlayType, uint? bgmId,
			uint? seId, float? autoModeWaitTime)
		{
			// Cleared here and set again only after the 0.1 second delay at the end of this step.
			_gameStoryController.IsFixCharacterActing = false;

			// もし自動送りが有ならば削除する
			if(_autoModeDisposable != null)
			{
				// Stops the auto-advance timer of the previous message so it cannot force past
				// this one.
				_autoModeDisposable.Dispose();
			}

			// 変更するレイアウトの種類を決定する
			var setLayoutResult = _setStoryLayoutType(storyLayoutType);

			// メッセージ
			var message = GlobalContainer.LocalizationManager.GetText(messageKey);
			// Decides whether a speaker name is looked up and is passed to UpdateCharacter.
			var isMessageNullOrEmpty = string.IsNullOrEmpty(message);

			// 初回スキップ時のメッセージかどうかを記憶しておく
			var isFirstSkipMessage = _gameStoryController.IsFirstSkipMessage;

			// シェイクを止める
			_gameStoryController.StopShakeAction();

			// 背景、ウェーブ番号を変更
			_changeFieldAndWaveNo(fieldId, waveNo);

			#region サウンド
			// SEを鳴らす
			if (seId.HasValue)
			{
				_playSe(seId.Value);
			}

			// BGM用の判定
			if (bgmPlayType.HasValue)
			{
				// Only Stop is handled; any other play type does nothing, and bgmId is ignored
				// whenever a play type is given.
				switch (bgmPlayType.Value)
				{
				case StoryBgmPlayType.Stop:
						// BGMを停止
						_stopBgm(_gameStoryController.PrevBgmId);
						break;
				}
			}
			else
			{
				if (bgmId.HasValue && !_isRunningFadeOutSound)
				{
					// BGMが有ならば再生する
					_playBgm(bgmId.Value);
				}
				_nextBgmId = _isRunningFadeOutSound ? bgmId : null;
			}
			#endregion

			// 初回のスキップ
			_gameStoryController.GetOnNextMessageObservable().Do(firstSkipMessage =>
				{
					// 演出スキップ時はメッセージを表示しない
					if(!firstSkipMessage)
					{
						// The speaker is the own character when set, else the enemy character,
						// else 0.
						var characterId = ownCharacterData.CharacterID ?? enemyCharacterData.CharacterID ?? 0;

						// Stays empty when the message is empty, so the bottom container then gets
						// an empty name.
						var messageCharacterName = string.Empty;

						if (!isMessageNullOrEmpty)
						{
							// メッセージがnullでも空でもない時に実行

							// メッセージの名前を更新する処理
							// 喋るキャラクタの名前を取得
							// キャラクターの名前を取得
							messageCharacterName = GlobalContainer.LocalizationManager.GetText(string.Format(GAME_STORY_CHARACTER_KEY, otherCharacterNameKey));
							// もし取得できていなかったら文言を他国化させキャラクター名を取得する
							if (string.IsNullOrEmpty(messageCharacterName))
							{
								// Fallback used when the story-specific name text is empty: the
								// character's own name key with ".Name" appended.
								var characterNameKey = _characterViewHandler.GetCharacterNameKey(characterId);
								// msg.Name　の.Nameを抜いた文字列にする
								messageCharacterName = GlobalContainer.LocalizationManager.GetText(characterNameKey + ".Name");
							}
						}

						// Skipped while the first skip message is in progress, so skipped steps
						// show no text.
						_bottomContainer.SetCharacterNameAndMessage(messageCharacterName, message);
					}
				}).Subscribe(_ =>
				{
				}).AddTo(this);

			// Waits for the screen effect, the picture transition and the character update
			// together before going on.
			return Observable
				.WhenAll(
					// フォーカスエフェクト更新
					_playStoryEffect(storyEffectType),
					// 一枚絵フェードイン
					_setOnePictureImage(imageId),
					// キャラクターを決められた位置まで移動
					// キャラクターのアイコン更新
					_gameStoryController.UpdateCharacter(storyLayoutType,
						_characterViewHandler.GetCharacterView(ownCharacterData.CharacterID), ownCharacterData,
						_characterViewHandler.GetCharacterView(enemyCharacterData.CharacterID), enemyCharacterData,
						isMessageNullOrEmpty, setLayoutResult, autoModeWaitTime.HasValue)
				)
				.SelectMany(_ =>
					{
						// On the first skip message the chain continues at once; otherwise a 0.1
						// second timer runs first and then lets the focus size change.
						return isFirstSkipMessage ? Observable.Return(0L)
							: Observable.Do(Observable.Timer(System.TimeSpan.FromSeconds(0.1)), tmp =>
								{
									// フォーカスの大きさを変更させる
									_gameStoryController.IsFixCharacterActing = true;
								});
					})
				.Do(_ =>
				{
					// With an auto wait time, the timer forces the next message when it elapses;
					// without one, the page icon animation is started unless this is the first
					// skip message.
					if (autoModeWaitTime.HasValue)
					{
						// 自動送りが有る時は待機時間を定め、送る
						_autoModeDisposable = Observable
							.Timer(TimeSpan.FromSeconds(autoModeWaitTime.Value))
							.Subscribe(time =>
								{
									// 次へ
									_gameStoryController.ForceNextMessage();
								}).AddTo(this);
					}
					else if (!isFirstSkipMessage)
					{
						// ページが送れることが分かるフェードインフェードアウト繰り返す
						_bottomContainer.EnterIconAnimation();
					}
				})
				.Select(_ => true);
		}

		/// <summary>
		/// 1枚絵の設定
		/// </summary>
		/// <param name="imageId"></param>
		private IObservable<bool> _setOnePictureImage(uint? imageId)
		{
			// Returned as is when no picture is requested and none is shown.
			var result = Observable.Return(true);
			// Example: no picture shown and imageId 1500 gives the enter path; picture shown and
			// imageId 2500 gives the change path; picture shown and imageId null gives the exit
			// path.
			if (imageId.HasValue)
			{
				// 1枚絵を表示
				if (!_prevImageId.HasValue && !_prevItemImageId.HasValue)
				{
					// 今、絵が表示されていなく新しく絵を表示する時
					result = _enterAppearOnePicture(imageId);
				}
				else
				{
					// 前回絵を表示していてまた違う絵を表示する時
					result = _changeAppearOnePicture(imageId);
				}
			}
			else if (_prevImageId.HasValue || _prevItemImageId.HasValue)
			{
				// 1枚絵を消す
				result = _exitDisappearOnePicture();
			}
			return result;
		}

		/// <summary>
		/// 画像を出現
		/// </summary>
		/// <returns></returns>
		private IObservable<bool> _enterAppearOnePicture(uint? imageId)
		{
			// Throws for ids outside the known ranges before any effect starts.
			var isOnePicture = _checkOnePicture(imageId.Value);

			return
				(isOnePicture
					? _gameStoryController.EnterOnePictureBlackEffect()
					: Observable.Return(true)
				)
				.SelectMany(_ =>
				{
					if (isOnePicture)
					{
						// The full picture first waits for the black effect to enter; an item
						// picture skips it.
						_prevImageId = imageId;
						// 一枚絵プライオリティ1枚絵を使用
						_onePicture.sprite = _fieldViewHandler.GetBackgroundSprite(imageId.Value);
					}
					else
					{
						// 登場一枚絵を使用
						_prevItemImageId = imageId;
						// SetNativeSize sizes the item picture to its sprite; the full picture
						// keeps its layout size.
						_itemOnePicture.sprite = _fieldViewHandler.GetBackgroundSprite(imageId.Value);
						_itemOnePicture.SetNativeSize();
					}

					// 一枚絵をフェードイン
					return _appearOnePicture(!isOnePicture ? _itemOnePicture : _onePicture);
				});
		}

		/// <summary>
		/// 1枚絵を変更
		/// </summary>
		/// <returns></returns>
		private IObservable<bool> _changeAppearOnePicture(uint? imageId)
		{
			// The picture to fade out first; null when neither id is set.
			var beforOnePicture = _prevImageId.HasValue ? _onePicture : _prevItemImageId.HasValue ? _itemOnePicture : null;
			var isOnePicture = _checkOnePicture(imageId.Value);

			return
				(beforOnePicture != null
					? _disappearOnePicture(beforOnePicture)
					: Observable.Return(true)
				)
				.SelectMany(_ =>
				{
					// 表示されているキャラクターを画面上から消す
					return isOnePicture ? _gameStoryController.WipeOutForciblyCurrentCharacters() : Observable.Return(true);
				})
				.SelectMany(_ =>
				{
					if (isOnePicture)
					{
						// 一枚絵プライオリティ1枚絵を使用
						_prevImageId = imageId;
						// The full picture's sprite is set to null and then assigned, and the item
						// picture's sprite is cleared, so only one image keeps a sprite.
						_onePicture.sprite = null;
						_onePicture.sprite = _fieldViewHandler.GetBackgroundSprite(imageId.Value);
						_itemOnePicture.sprite = null;
						// Switching from an item picture to a full picture enters the black
						// effect, which an item picture never has.
						if (_prevItemImageId.HasValue)
						{
							_prevItemImageId = null;
							return _gameStoryController.EnterOnePictureBlackEffect();
						}
						return Observable.Return(true);
					}
					else
					{
						// 登場一枚絵を使用
						_prevItemImageId = imageId;
						_onePicture.sprite = null;
						_itemOnePicture.sprite = null;
						_itemOnePicture.sprite = _fieldViewHandler.GetBackgroundSprite(imageId.Value);
						_itemOnePicture.SetNativeSize();
						// Switching from a full picture to an item picture exits the black effect
						// that the full picture had entered.
						if (_prevImageId.HasValue)
						{
							_prevImageId = null;
							return _gameStoryController.ExitOnePictureBlackEffect();
						}
						return Observable.Return(true);
					}
				})
				.SelectMany(_ =>
				{
					// 一枚絵をフェードイン
					return _appearOnePicture(!isOnePicture ? _itemOnePicture : _onePicture);
				});
		}

		/// <summary>
		/// 一枚絵を消す
		/// </summary>
		/// <returns></returns>
		private IObservable<bool> _exitDisappearOnePicture()
		{
			// Both can be set here, so both pictures are faded out one after the other.
			var disappearOnePicture = _prevImageId.HasValue ? _onePicture : null;
			var disappearItemOnePicture = _prevItemImageId.HasValue ? _itemOnePicture : null;

			return

				(disappearOnePicture != null
					? _disappearOnePicture(disappearOnePicture)
						.SelectMany(__ =>
							{
								// The black effect is exited only after the full picture has faded
								// out.
								return _gameStoryController.ExitOnePictureBlackEffect();
							})
					: Observable.Return(true)
				)
				.SelectMany(_ =>
				{
					if(disappearItemOnePicture != null)
					{
						// 一枚絵をフェードアウト
						return _disappearOnePicture(disappearItemOnePicture);
					}
					else
					{
						return Observable.Return(true);
					}
				})
				.Do(_ =>
				{
					// 一枚絵を表示しないように
					_onePicture.sprite = null;
					_itemOnePicture.sprite = null;
					_prevImageId = null;
					_prevItemImageId = null;
				});
		}

		/// <summary>
		/// BGMを再生
		/// </summary>
		/// <param name="bgmID"></param>
		private void _playBgm(uint bgmId)
		{
			#region BGMを再生
			// Restores full volume, since FadeOutSound lowers the BGM sub volume toward zero.
			GlobalContainer.SoundManager.SetSubVolume(SoundType.Bgm, 1f);
			// Recorded so a later Stop play type knows which BGM to stop.
			_gameStoryController.PrevBgmId = bgmId;
			GlobalContainer.SoundManager
				.Play(bgmId, string.Empty)
				.Subscribe(_ =>
				{
				}).AddTo(this);
			#endregion
		}

		/// <summary>
		/// BGMを停止
		/// </summary>
		/// <param name="bgmID"></param>
		private void _stopBgm(uint bgmId)
		{
			#region BGMを再生
			// Stop, volume reset and clearing the fade flag happen only after the one-second fade
			// finishes; a BGM queued by GoNext during the fade is started here.
			FadeOutSound()
				.Subscribe(_ =>
				{
					GlobalContainer.SoundManager.Stop(bgmId, string.Empty);
					GlobalContainer.SoundManager.SetSubVolume(SoundType.Bgm, 1f);
					_isRunningFadeOutSound = false;

					if(_nextBgmId != null)
					{
						_playBgm(_nextBgmId.Value);
					}

				}).AddTo(this);
			#endregion
		}

		/// <summary>
		/// SEを再生
		/// </summary>
		/// <param name="seId"></param>
		private void _playSe(uint seId)
		{
			#region BGMを再生
			// Fire and forget: the subscription only keeps the play call alive until this
			// component is destroyed.
			GlobalContainer.SoundManager
				.Play(seId, string.Empty)
				.Subscribe(_ =>
				{
				}).AddTo(this);
			#endregion
		}

		/// <summary>
		/// ウェーブ番号と背景を変更
		/// </summary>
		/// <returns>The and wave no.</returns>
		/// <param name="fieldId">Field identifier.</param>
		/// <param name="waveNo">Wave no.</param>
		private void _changeFieldAndWaveNo(uint? fieldId, byte? waveNo)
		{
			// 背景を読み込む
			if (fieldId.HasValue)
			{
				_fieldViewHandler.SetFieldView(fieldId.Value);
			}
			// ウェーブを変更する
			if (waveNo.HasValue)
			{
				// After a wave change the curtain is moved to the main camera's x and y so it
				// stays over the view.
				_fieldViewHandler.ChangeWavePosition(waveNo.Value);
				// カーテンの位置を指定する
				// カメラの座標に合わせる
				var cameraPosition = Camera.main.transform.position;
				_curtainView.SetPosition(new Vector2(cameraPosition.x, cameraPosition.y));
			}

		}

		/// <summary>
		/// FlashImage画像かどうかをチェックする
		/// </summary>
		/// <returns></returns>
		/// <param name="imageId"></param>
		private bool _checkOnePicture(uint imageId)
		{
			// Ids 1001–2000 and 10001–20000 give a full picture (true), ids 2001–3000 and
			// 20001–30000 give an item picture (false), and any other id throws. Example: 1500 is
			// true, 2500 is false, 3500 throws.
			if ((1001 <= imageId && imageId < 2001) || (10001 <= imageId && imageId < 20001))
			{
				// 一枚絵プライオリティ1枚絵を使用
				return true;
			}
			else if ((2001 <= imageId && imageId < 3001) || (20001 <= imageId && imageId < 30001))
			{
				// 登場一枚絵を使用
				return false;
			}

			throw new ArgumentOutOfRangeException("GameStoryUIView : _checkOnePicture -> imageId = " + imageId);
		}

		/// <summary>
		/// 画面演出
		/// </summary>
		/// <returns></returns>
		private IObservable<bool> _playStoryEffect(StoryEffectType? storyEffectType)
		{
			var playObservable = Observable.Return(true);

			// A null effect ends a running black or white background; other running effects are
			// not ended here.
			if (!storyEffectType.HasValue)
			{
				// 画面演出が終了するための条件
				// 演出が行われているかつnullを入れると演出が終わる時
				if (_prevStoryEffectType.HasValue)
				{
					if (_prevStoryEffectType.Value == StoryEffectType.BlackBackground || _prevStoryEffectType.Value == StoryEffectType.WhiteBackground)
					{
						// 背景を消す
						_gameStoryController.ExitBackgroundImage();
					}
				}
			}
			else
			{
				// 演出が切り替わった時
				if (_prevStoryEffectType.HasValue)
				{
					// Moving from a black or white background to a different effect removes the
					// background before the new effect starts.
					if (_prevStoryEffectType.Value != storyEffectType.Value || !storyEffectType.HasValue)
					{
						if (_prevStoryEffectType.Value == StoryEffectType.BlackBackground || _prevStoryEffectType.Value == StoryEffectType.WhiteBackground)
						{
							// 背景を消す
							_gameStoryController.ExitBackgroundImage();
						}
					}

				}

				// Shakes and the curtain run without being waited on, so playObservable stays an
				// immediate true for them; only other effects return the controller's observable,
				// which also receives the previous type.
				switch (storyEffectType.Value)
				{
					case StoryEffectType.ShortAndBigShake:
						_gameStoryController.ScreenShakeAction(_rectTransform, _characterParentTransform, _shakeScreen[0], _shakeScreenLinkedCharacter[0]);
						break;
					case StoryEffectType.LongAndMediumShake:
						_gameStoryController.ScreenShakeAction(_rectTransform, _characterParentTransform, _shakeScreen[1], _shakeScreenLinkedCharacter[1]);
						break;
					case StoryEffectType.CurtainAction:
						// カーテンアクション
						PlayCurtainCloseAndOpen()
							.Subscribe(_ =>
								{
									
								}).AddTo(this);
						break;
					default:
						// カーテンアクションは常駐型エフェクトなので別で実装する
						playObservable = _gameStoryController.PlayScreentEffect(storyEffectType, _prevStoryEffectType);
						break;
				}
			}

			// Saved so the next step can tell whether the effect changed.
			_prevStoryEffectType = storyEffectType;

			return playObservable;
		}

		/// <summary>
		/// 登場一枚絵を出現させる
		/// </summary>
		/// <returns>The appear one picture.</returns>
		private IObservable<bool> _appearOnePicture(Image onePicture)
		{
			// The subject emits once and completes when the tween finishes; DOKill first stops any
			// tween still running on the image.
			var onCompleteSubject = new Subject<bool>();

			onePicture.DOKill();
			// Tweens the color to opaque white over 0.5 seconds, so the sprite shows with no tint.
			onePicture.DOColor(new Color(1f, 1f, 1f, 1f), 0.5f).OnComplete(() =>
			{
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});

			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 登場一枚絵を消す
		/// </summary>
		/// <returns>The appear one picture.</returns>
		private IObservable<bool> _disappearOnePicture(Image onePicture)
		{
			var onCompleteSubject = new Subject<bool>();

			onePicture.DOKill();
			// Tweens alpha to zero over 0.5 seconds, leaving the sprite assigned but invisible.
			onePicture.DOColor(new Color(1f, 1f, 1f, 0f), 0.5f).OnComplete(() =>
				{
					onCompleteSubject.OnNext(true);
					onCompleteSubject.OnCompleted();
				});

			return onCompleteSubject.AsObservable();
		}
		#endregion

		#region Publicコールバックメソッド

		/// <summary>
		/// レイアウトの設定
		/// 戻り値はキャラクターのアップデートをするかどうか
		/// </summary>
		/// <param name="storyLayoutType"></param>
		/// <returns></returns>
		private bool _setStoryLayoutType(StoryLayoutType? storyLayoutType)
		{
			// Returns whether characters should be updated for a layout change. Example, when not
			// first skip: stored A and new A gives false, stored A and new B gives true, nothing
			// stored gives true. During the first skip message it stays false.
			var result = false;
			if (storyLayoutType.HasValue)
			{
				// 最供に実行された時はfalseを返却する
				// もしくは演出送りをスキップた後の最後のスキップ送りが演出送りの時
				if (!_gameStoryController.IsFirstSkipMessage)
				{
					if (_storyLayoutType.HasValue)
					{
						// レイアウトが指定値が違っている時はアップデート
						result = _storyLayoutType.Value != storyLayoutType.Value;
					}
					else
					{
						result = true;
					}
				}
				// On the first layout ever given, the controller's starting direction is set from
				// it.
				if (!_storyLayoutType.HasValue && storyLayoutType.HasValue)
				{
					// ストーリのレイアウトが未定だった時、向きをレイアウトに合わせる
					_gameStoryController.SetFirstStoryLayoutType(storyLayoutType.Value);
				}

				_storyLayoutType = storyLayoutType;
			}

			// キャラクターの向きを変成する
			// 配置ごとに意味が反転する
			_gameStoryController.SetNextDirection(_storyLayoutType);

			return result;
		}

		/// <summary>
		/// 画面全体をタッチしたとき
		/// </summary>
		public void OcClickScreen()
		{
			// パネルをタッチを受け付けない状態ならば何も起きない
			var result = _gameStoryController.OnClick();
			// The controller reports false when taps are not accepted; then no icon change and no
			// sound happen.
			if(!result)
			{
				return;
			}

			// ページアイコンのアニメーションを暗転開始することでbreakする
			// タッチしたらアニメーションを消すことでわかりやすくする
			_bottomContainer.StopPageIconAnimation();
			// タッチをするとSEがなる
			this._playSe(2001014);
		}

		/// <summary>
		/// スキップボタンを押したとき
		/// </summary>
		/// <returns></returns>
		public IObservable<bool> GetOnClickSkipButtonObservable()
		{
			return _topContainer.GetOnClickSkipButtonObservable();
		}

		/// <summary>
		/// カーテン生成
		/// </summary>
		/// <returns></returns>
		public IObservable<bool> GetOnCurtainViewCompleteInitializeObservable()
		{
			return _curtainView.GetOnCompleteInitializeObservable();
		}

		/// <summary>
		/// カーテンを開ける
		/// </summary>
		/// <returns>The curtain open.</returns>
		public IObservable<bool> PlayCurtainOpen()
		{
			return _curtainView.PlayCurtainOpen();
		}

		/// <summary>
		/// カーテンを閉める
		/// </summary>
		/// <returns>The curtain open.</returns>
		public IObservable<bool> PlayCurtainClose()
		{
			return _curtainView.PlayCurtainClose();
		}

		/// <summary>
		/// CurtainViewのメソッドを組み合わせます
		/// 演出として使用
		/// </summary>
		/// <returns>The curtain close and open.</returns>
		public IObservable<bool> PlayCurtainCloseAndOpen()
		{
			return _curtainView.PlayCurtainClose().SelectMany(_ => _curtainView.PlayCurtainOpen());
		}

		/// <summary>
		/// このビューを終了する
		/// </summary>
		/// <returns></returns>
		public IObservable<bool> Finish()
		{
			// Taps are blocked first so none are handled during the wipe-out.
			_gameStoryController.Clickable = false;

			// フォーカスのキャラクター画面外へ移動
			return _gameStoryController.WipeOutForciblyCurrentCharacters()
				.SelectMany(_ => _finish());
		}

		/// <summary>
		/// このビューを終了する
		/// </summary>
		/// <returns></returns>
		private IObservable<bool> _finish()
		{
			// _onFinish runs only after both containers finish wiping out.
			return Observable
				.WhenAll(_topContainer.WipeOut(_lineMoveDuration), _bottomContainer.WipeOut(_lineMoveDuration))
				.Select(_ =>
					{
						_onFinish();
						return true;
					});
		}

		/// <summary>
		/// 終了時の処理
		/// </summary>
		private void _onFinish()
		{
			// キャラクター下のエフェクトをリセットする
			_gameStoryController.Dispose();
			// ラインの演出をリセットする
			_topContainer.Dispose();

			// Cleared so a later GoNext does not treat an old effect as still running.
			_prevStoryEffectType = null;

			// 自動送りのオブザーバーを削除する
			if (_autoModeDisposable != null)
			{
				// Stops a pending auto-advance so it cannot fire after finishing.
				_autoModeDisposable.Dispose();
			}

			// BGMフェードアウトタイマーの停止
			if(_timerDisposable != null)
			{
				_timerDisposable.Dispose();
				_timerDisposable = null;
			}
		}

		/// <summary>
		/// BGMのフェードアウト再生
		/// </summary>
		/// <returns>The out sound.</returns>
		public IObservable<bool> FadeOutSound()
		{
			// Stops a fade already running so two fades do not both set the volume.
			if(_timerDisposable != null)
			{
				_timerDisposable.Dispose();
				_timerDisposable = null;
			}

			var onCompleteSubject = new Subject<bool>();
			// Read by GoNext to hold back new BGM until this fade ends.
			_isRunningFadeOutSound = true;
			// 音声のフェードアウト
			_timerDisposable = Observable
				.EveryUpdate()
				.Select(_ => Time.deltaTime)
				.Scan((duration, deltaTime) =>
				{
					// Scan without a seed starts from the first frame's deltaTime and then adds
					// each frame's time. Volume is 1 minus elapsed time, kept at or above 0; for
					// example 0.25 seconds elapsed gives 0.75. At 1 second or more the subject
					// emits and completes.
					if (duration >= 1f)
					{
						onCompleteSubject.OnNext(true);
						onCompleteSubject.OnCompleted();
						return duration;
					}

					var rate = 1f - duration;
					GlobalContainer.SoundManager.SetSubVolume(SoundType.Bgm, rate >= 0f ? rate : 0);

					return duration + deltaTime;
				})
				.Subscribe(_ =>
					{
						// 意味なし
					})
				.AddTo(this);
			
			// The timer is disposed when the completion reaches the subscriber, which stops the
			// per-frame loop.
			return onCompleteSubject.AsObservable().Do(_ =>
			{
				if (_timerDisposable != null)
				{
					_timerDisposable.Dispose();
					_timerDisposable = null;
				}
			});
		}
		#endregion
	}

	#region GameStoryDammy

	/// <summary>
	/// ゲームストーリのデータ部分
	/// ダミーデータ
	/// </summary>
	[Serializable]
	public class GameStoryDammy
	{
		/// <summary>
		/// Inspector-edited ints that the properties below cast to unsigned types.
		/// </summary>
		[SerializeField] private int _bgmSoundId;// BGMのID
		[SerializeField] private int _fieldId;// フィールドID
		[SerializeField] private int _waveNo;// ウェーブ番号
		[SerializeField] private int _evolutionLevel;// 進化レベル
		[SerializeField] private GameStoryMessage[] _messages;// メッセージ

		#region Message
		public uint BgmSoundID { get { return (uint)_bgmSoundId; } }
		public uint FieldID { get { return (uint)_fieldId; } }
		/// <summary>
		/// Unchecked casts wrap values out of range; for example a _waveNo of 300 reads as 44, and
		/// -1 read through FieldID becomes 4294967295.
		/// </summary>
		public byte WaveNo { get { return (byte)_waveNo; } }
		public byte EvolutionLevel { get { return (byte)_evolutionLevel; } }
		public GameStoryMessage[] Messages { get { return _messages; } }
		#endregion
	}
	#endregion
}
