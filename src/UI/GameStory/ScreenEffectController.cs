/*
 * Plays full-screen color effects for story scenes by tweening the color of one of two Images, a
 * front image and a back image, both supplied through Initialize. Play maps each StoryEffectType
 * to one of the images with _getEffectImage. It then runs a DOTween sequence for flush effects, or
 * single tweens for white-out and background fades. Only flush sequences are stored in
 * _effectSequence, and while one is stored the next Play kills it and resets both images to
 * transparent black before starting. Flush effects return an observable that emits true once at
 * their end, while the non-flush effects in Play return true at once.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using DG.Tweening;
using Elsavio.Core.Game.GameStory;
using System;

namespace Elsavio.UI.GameStory
{
	/// <summary>
	/// スクリーンエフェクトの制御クラス
	/// </summary>
	public class ScreenEffectController
	{
		/// <summary>
		/// エフェクトが表示されるImage
		/// </summary>
		Image _frontEffectImage;

		/// <summary>
		/// エフェクトが消える時の背景Image (上乗せカラー)
		/// </summary>
		Image _backEffectImage;

		/// <summary>
		/// 経由するColor赤紫
		/// </summary>
		readonly Color32 COLOR_RED_PURPLE = new Color32(215, 41, 163, 255);

		/// <summary>
		/// 経過するColor紺
		/// </summary>
		readonly Color32 COLOR_NAVY = new Color32(38, 135, 170, 255);

		/// <summary>
		/// 経過するColor青白
		/// </summary>
		readonly Color32 COLOR_BLUE_WHITE = new Color32(0, 252, 254, 255);

		/// <summary>
		/// 経過するColor白
		/// </summary>
		readonly Color32 COLOR_WHITE = new Color32(255, 255, 255, 255);

		/// <summary>
		/// 経過するColor青紫
		/// </summary>
		readonly Color32 COLOR_BLUE_PURPLE = new Color32(169, 43, 241, 255);

		/// <summary>
		/// 経過するColor白青
		/// </summary>
		readonly Color32 COLOR_WHITE_BLUE = new Color32(210, 253, 254, 255);

		/// <summary>
		/// DoTweenのシーケンス
		/// </summary>
		Sequence _effectSequence;

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="frontEffectImage">Front画面のImage</param>
		/// <param name="backEffectImage">Back画面のImage</param>
		public void Initialize(Image frontEffectImage, Image backEffectImage)
		{
			// Each image is taken only while its field is null, so a second Initialize keeps the
			// first images; Dispose nulls them so a later Initialize can assign new ones.
			if (_frontEffectImage == null)
			{
				_frontEffectImage = frontEffectImage;
			}
			if (_backEffectImage == null)
			{
				_backEffectImage = backEffectImage;
			}
		}

		/// <summary>
		/// Color32型からColor型へ変換
		/// </summary>
		/// <param name="color">変換元のColor32</param>
		/// <param name="a">AlphaValue</param>
		/// <returns></returns>
		Color _changeColor32ToColor(Color32 color, float a)
		{
			// Scales each 0-255 byte to 0-1 and replaces the alpha, so red 215 becomes about 0.843
			// and the 255 alpha of the constants is replaced by a.
			return new Color(color.r / 255f, color.g / 255f, color.b / 255f, a);
		}

		/// <summary>
		/// Image取得
		/// </summary>
		/// <param name="storyEffectType">ストーリー演出のStoryEffectType</param>
		/// <returns></returns>
		Image _getEffectImage(StoryEffectType storyEffectType)
		{
			// Front types draw on _frontEffectImage, and background and Back types draw on
			// _backEffectImage; WhiteOut is the only non-flush type on the front image.
			switch (storyEffectType)
			{
				case StoryEffectType.Flush_White_Front:
				case StoryEffectType.Flush_Long_White_Front:
				case StoryEffectType.WhiteOut:
				case StoryEffectType.Flush_Blue_White_Front:
				case StoryEffectType.Flush_Long_Blue_White_Front:
				case StoryEffectType.Flush_Blue_Purple_Front:
				case StoryEffectType.Flush_Red_Purple_Front:
				case StoryEffectType.Flush_Navy_Front:
					return _frontEffectImage;
				case StoryEffectType.BlackBackground:
				case StoryEffectType.WhiteBackground:
				case StoryEffectType.Flush_White_Back:
				case StoryEffectType.Flush_Long_White_Back:
				case StoryEffectType.Flush_Blue_White_Back:
				case StoryEffectType.Flush_Long_Blue_White_Back:
				case StoryEffectType.Flush_Blue_Purple_Back:
				case StoryEffectType.Flush_Red_Purple_Back:
				case StoryEffectType.Flush_Navy_Back:
					return _backEffectImage;
			}

			// Thrown for any type in neither group; in Play this happens after the previous
			// sequence was cleared and before any new tween starts.
			throw new ArgumentOutOfRangeException("ScreenFlushEffectController : _getEffectImage = " + storyEffectType);
		}

		/// <summary>
		/// ストーリー演出再生
		/// </summary>
		/// <param name="storyEffectType">ストーリー演出のStoryEffectType</param>
		public IObservable<bool> Play(StoryEffectType storyEffectType, StoryEffectType? prevStoryEffectType)
		{
			// A flush sequence stays in _effectSequence after it finishes, so after any flush
			// effect this also resets both images; killing the sequence skips its OnComplete, so
			// the observable of an interrupted flush never emits.
			if (_effectSequence != null)
			{
				_clearSequence();
			}

			Image effectImage = _getEffectImage(storyEffectType);

			switch (storyEffectType)
			{
				case StoryEffectType.WhiteOut:
					_whiteOut(effectImage);
					break;
				case StoryEffectType.BlackBackground:
					// When the previous effect was the same background, no new fade-in from
					// transparent is started and true is still returned at once.
					if(prevStoryEffectType.HasValue && prevStoryEffectType.Value == StoryEffectType.BlackBackground)
					{
						break;
					}
					_enterBackgroundImage(effectImage, Color.black);
					break;
				case StoryEffectType.WhiteBackground:
					if(prevStoryEffectType.HasValue && prevStoryEffectType.Value == StoryEffectType.WhiteBackground)
					{
						break;
					}
					_enterBackgroundImage(effectImage, Color.white);
					break;
				case StoryEffectType.Flush_Red_Purple_Front:
				case StoryEffectType.Flush_Red_Purple_Back:
					// Each one-color flush peaks at 0.8 alpha and ends at the same color with 0
					// alpha, so only the opacity changes.
					return _playOneFlush(
						effectImage,
						_changeColor32ToColor(COLOR_RED_PURPLE, 0.8f),
						_changeColor32ToColor(COLOR_RED_PURPLE, 0.0f)
						);
				case StoryEffectType.Flush_Navy_Front:
				case StoryEffectType.Flush_Navy_Back:
					return _playOneFlush(
						effectImage,
						_changeColor32ToColor(COLOR_NAVY, 0.8f),
						_changeColor32ToColor(COLOR_NAVY, 0.0f)
						);
				case StoryEffectType.Flush_White_Front:
				case StoryEffectType.Flush_White_Back:
					return _playFlushWhite(effectImage);
				case StoryEffectType.Flush_Blue_Purple_Front:
				case StoryEffectType.Flush_Blue_Purple_Back:
					return _playOneFlush(
						effectImage,
						_changeColor32ToColor(COLOR_BLUE_PURPLE, 0.8f),
						_changeColor32ToColor(COLOR_BLUE_PURPLE, 0.0f)
						);
				case StoryEffectType.Flush_Long_White_Front:
				case StoryEffectType.Flush_Long_White_Back:
					return _playLongWhiteFlush(effectImage);
				case StoryEffectType.Flush_Blue_White_Front:
				case StoryEffectType.Flush_Blue_White_Back:
					return _playBlueWhiteFlush(effectImage);
				case StoryEffectType.Flush_Long_Blue_White_Front:
				case StoryEffectType.Flush_Long_Blue_White_Back:
					return _playLongBlueWhiteFlush(effectImage);
			}

			// Reached by WhiteOut and both background types while their tweens are still running,
			// so callers get true before the fade ends.
			return Observable.Return(true);
		}

		/// <summary>
		/// 1回点滅再生
		/// </summary>
		/// <param name="image">変更したいImage</param>
		/// <param name="firstExitColor">点滅中のColor</param>
		/// <param name="lastExitColor">点滅終了後のColor</param>
		IObservable<bool> _playOneFlush(
			Image image,
			Color firstExitColor,
			Color lastExitColor)
		{
			// A plain Subject does not replay, so a caller must subscribe before the 2-second
			// sequence (0.5 s in, 1.5 s out) ends to receive the true.
			var onCompleteSubject = new Subject<bool>();
			// Starting from the transparent end color makes the first tween a pure fade of alpha
			// from 0 to 0.8.
			image.color = lastExitColor;

			_effectSequence = DOTween.Sequence ();
			_effectSequence.Append(image.DOColor(firstExitColor, 0.5f));
			_effectSequence.Append(image.DOColor(lastExitColor, 1.5f));
			_effectSequence.OnComplete(() => {
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});
			_effectSequence.Play();

			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 白点滅再生
		/// </summary>
		/// <param name="image">変更したいImage</param>
		IObservable<bool> _playFlushWhite(Image image)
		{
			var onCompleteSubject = new Subject<bool>();

			// Three one-second steps take alpha from 0 to 0.9, from 0.9 to 1.0, then back to 0,
			// for 3 seconds in all.
			Color firstExitColor = _changeColor32ToColor(COLOR_WHITE, 0.9f);
			Color secondExitColor = _changeColor32ToColor(COLOR_WHITE, 1.0f);
			Color lastExitColor = _changeColor32ToColor(COLOR_WHITE, 0f);
			image.color = lastExitColor;

			_effectSequence = DOTween.Sequence ();
			_effectSequence.Append(image.DOColor(firstExitColor, 1f));
			_effectSequence.Append(image.DOColor(secondExitColor, 1f));
			_effectSequence.Append(image.DOColor(lastExitColor, 1f));
			_effectSequence.OnComplete(() => {
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});
			_effectSequence.Play();

			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 白点滅再生
		/// </summary>
		/// <param name="image">変更したいImage</param>
		IObservable<bool> _playLongWhiteFlush(Image image)
		{
			var onCompleteSubject = new Subject<bool>();

			Color firstExitColor = _changeColor32ToColor(COLOR_WHITE, 0.7f);
			Color secondExitColor = _changeColor32ToColor(COLOR_WHITE, 0.5f);
			Color lastExitColor = _changeColor32ToColor(COLOR_WHITE, 0f);
			image.color = lastExitColor;

			_effectSequence = DOTween.Sequence ();
			// One pass rises to 0.7 alpha in 0.66 s, drops to 0.5 in 0.1 s and fades to 0 in 0.83
			// s.
			_effectSequence.Append(image.DOColor(firstExitColor, 0.66f));
			_effectSequence.Append(image.DOColor(secondExitColor, 0.1f));
			_effectSequence.Append(image.DOColor(lastExitColor, 0.83f));
			// Tweening to the color it already has acts as a 0.3 s pause, making each pass 1.89 s;
			// the two Restart loops take 3.78 s before true is emitted.
			_effectSequence.Append(image.DOColor(lastExitColor, 0.3f));
			_effectSequence.SetLoops(2, LoopType.Restart);
			_effectSequence.OnComplete(() => {
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});
			_effectSequence.Play();

			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 白青点滅再生
		/// </summary>
		/// <param name="image">変更したいImage</param>
		IObservable<bool> _playBlueWhiteFlush(Image image)
		{
			var onCompleteSubject = new Subject<bool>();

			Color enterColor = _changeColor32ToColor(COLOR_WHITE, 0.4f);
			Color exitColor = _changeColor32ToColor(COLOR_BLUE_WHITE, 0.0f);
			// The image starts at 40% white, and each 0.1 s step fades it toward transparent
			// blue-white before the nested callback sets it back, giving a flicker.
			image.color = enterColor;

			_effectSequence = DOTween.Sequence();
			_effectSequence.Append(
				image.DOColor(exitColor, 0.1f).OnComplete(() => {
					image.color = enterColor;
					})
				);
			// SetLoops with only a count uses Restart, so the flicker runs three times, about 0.3
			// s in all.
			_effectSequence.SetLoops(3);
			_effectSequence.OnComplete(() => {
				// After the flicker the image jumps to opaque white and fades out over 1.46 s;
				// this tween is not in _effectSequence, so only the DOKill calls in _clearSequence
				// stop it, and true is emitted only when it ends.
				image.color = _changeColor32ToColor(COLOR_WHITE, 1f);
				image.DOColor(_changeColor32ToColor(COLOR_WHITE, 0f), 1.46f).OnComplete(() => {
					onCompleteSubject.OnNext(true);
					onCompleteSubject.OnCompleted();
				});
			});
			_effectSequence.Play();

			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// 白青点滅再生
		/// </summary>
		/// <param name="image">変更したいImage</param>
		IObservable<bool> _playLongBlueWhiteFlush(Image image)
		{
			var onCompleteSubject = new Subject<bool>();

			Color firstExitColor = _changeColor32ToColor(COLOR_WHITE_BLUE, 0.6f);
			Color lastExitColor = _changeColor32ToColor(COLOR_WHITE_BLUE, 0f);
			image.color = lastExitColor;

			_effectSequence = DOTween.Sequence();
			// One pass fades in to 0.6 alpha in 0.33 s and out in 0.83 s, so three passes take
			// about 3.5 s before true is emitted.
			_effectSequence.Append(image.DOColor(firstExitColor, 0.33f));
			_effectSequence.Append(image.DOColor(lastExitColor, 0.83f));
			_effectSequence.SetLoops(3);
			_effectSequence.OnComplete(() => {
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});
			_effectSequence.Play();

			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// WhiteOut演出
		/// </summary>
		/// <param name="image"></param>
		void _whiteOut(Image image)
		{
			// Jumps any tween still running on this image to its end and kills it, so it cannot
			// keep writing the color set below.
			image.DOKill(true);
			var exitColor = _changeColor32ToColor(COLOR_WHITE, 0.0f);
			image.color = exitColor;

			// Flashes to opaque white in 0.02 s, then fades back to transparent over 1 s; neither
			// tween is tracked in _effectSequence.
			image.DOColor(Color.white, 0.02f).OnComplete(() => {
				image.DOColor(exitColor, 1.0f);
			});
		}

		void _enterBackgroundImage(Image image, Color color)
		{
			image.DOKill(true);
			// Keeps the requested RGB and fades only the alpha from 0 to 1 over 0.1 s.
			image.color = new Color(color.r, color.g, color.b, 0.0f);
			image.DOColor(new Color(color.r, color.g, color.b, 1.0f), 0.1f);
		}

		public void ExitBackgroundImage()
		{
			// BlackBackground only serves to reach the back image; the fade-out starts from opaque
			// black whichever background color was entered.
			Image image = _getEffectImage(StoryEffectType.BlackBackground);
			image.DOKill(true);
			image.color = new Color(0.0f, 0.0f, 0.0f, 1.0f);
			image.DOColor(new Color(0.0f, 0.0f, 0.0f, 0.0f), 0.1f);
		}

		public IObservable<bool> EnterOnePictureBlackEffect()
		{
			// Works on the front image without touching _effectSequence, so a later Play resets
			// this image only if a flush sequence is stored.
			var image = _frontEffectImage;
			var onCompleteSubject = new Subject<bool>();
			image.DOKill(true);
			image.color = new Color(0f, 0f, 0f, 0f);
			// Fades from transparent to opaque black over 0.5 s; true is emitted only when this
			// tween ends, so a DOKill without completion before then leaves the observable silent.
			image.DOColor(Color.black, 0.5f).OnComplete(() => {
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});
			return onCompleteSubject.AsObservable();
		}

		public IObservable<bool> ExitOnePictureBlackEffect()
		{
			var image = _frontEffectImage;
			var onCompleteSubject = new Subject<bool>();
			image.DOKill(true);
			image.color = Color.black;
			// Mirrors EnterOnePictureBlackEffect, going from opaque black to transparent over 0.5
			// s.
			image.DOColor(new Color(0f, 0f, 0f, 0f), 0.5f).OnComplete(() => {
				onCompleteSubject.OnNext(true);
				onCompleteSubject.OnCompleted();
			});
			return onCompleteSubject.AsObservable();
		}

		/// <summary>
		/// sequence破棄
		/// </summary>
		void _clearSequence()
		{
			if (_effectSequence != null)
			{
				// Kill without completion, so the killed sequence's OnComplete callback does not
				// run.
				_effectSequence.Kill();
				_effectSequence = null;
			}

			if (_frontEffectImage != null)
			{
				_frontEffectImage.DOKill();
				// Both images end fully transparent black, whichever effect was showing.
				_frontEffectImage.color = new Color(0, 0, 0, 0);
			}

			if (_backEffectImage != null)
			{
				_backEffectImage.DOKill();
				_backEffectImage.color = new Color(0, 0, 0, 0);
			}
		}

		public void Dispose()
		{
			// Clears the tweens before dropping the images, because _clearSequence needs them to
			// reset their colors; with both fields null, the next Initialize takes new images.
			_clearSequence();
			_frontEffectImage = null;
			_backEffectImage = null;
		}
	}
}
