/*
 * Slides a top line bar down into view and back up during game-story scenes, and reports
 * skip-button presses. Awake records the shown and hidden positions. WipeIn and WipeOut tween
 * between these positions with DOTween and return observables that emit once when the tween ends.
 * Skip clicks are published through a Subject that GetOnClickSkipButtonObservable swaps out. A
 * flag, cleared by WipeIn, lets only the first click per wipe-in through.
 */
using Elsavio.MonoBehaviours;
using UnityEngine;
using UniRx;
using DG.Tweening;

namespace Elsavio.UI.GameStory
{
	public class TopContainer : Elsavio.MonoBehaviours.MonoBehaviour
	{
		//! 上部ラインのRectTransform
		[SerializeField]
		private RectTransform	_topLine;

		//! 上部ラインの表示座標
		private Vector2	_linePosition;
		//! 上部ラインの非表示座標
		private Vector2 _lineHidePosition;

		//! スキップボタン押下フラグ（多重押下防止用）
		private bool	_isSkipClick;


		//! スキップボタンのクリックイベント用Subject
		private Subject<bool>	_onClickSkipButtonSubject = new Subject<bool>();



		//--------------------------------------------------------------------------------
		// public : メソッド
		//--------------------------------------------------------------------------------

		/// <summary>
		/// アクティブ化時に初期化を行います。
		/// </summary>
		private void Awake()
		{
			base.Awake();

			// 座標を取得
			this._linePosition 	   = _topLine.anchoredPosition;
			// The hidden position is one rect height above the shown one. For example, shown at
			// (0, -50) with height 120 gives hidden at (0, 70).
			this._lineHidePosition = _topLine.anchoredPosition + Vector2.up * _topLine.rect.height;

			// 自身を非表示にする
			this.SetActive(false);
		}



		/// <summary>
		/// スキップボタンのクリックイベントを通知するオブザーバを取得します。
		/// </summary>
		public IObservable<bool> GetOnClickSkipButtonObservable()
		{
			var subject = new Subject<bool>();
			// Each call replaces the stored subject, so clicks reach only the observable from the
			// most recent call, and earlier subscribers stop receiving them.
			this._onClickSkipButtonSubject = subject;
			return subject.AsObservable();
		}



		/// <summary>
		/// 箱を出現させます。
		/// </summary>
		/// <param name="lineMoveDuration">箱の移動にかかる時間</param>
		public IObservable<bool> WipeIn(float lineMoveDuration)
		{
			// A plain Subject does not replay, so callers must subscribe before the tween
			// completes or they will miss the single true value.
			var onCompleteSubject = new Subject<bool>();

			// 表示する
			this.SetActive(true);

			// スキップボタン押下フラグをクリア
			this._isSkipClick = false;

			// 箱を初期座標に移動する
			this._topLine.anchoredPosition = this._lineHidePosition;

			// 箱を移動させる
			this._topLine.DOAnchorPos(this._linePosition, lineMoveDuration)
						 .OnComplete(() => 
							{
								onCompleteSubject.OnNext(true);
								onCompleteSubject.OnCompleted();
							}); 

			// The bar is first snapped to the hidden position, so each wipe-in starts from above
			// the shown position even if a previous tween left it elsewhere.
			return onCompleteSubject.AsObservable();
		}



		/// <summary>
		/// 箱を退去をさせます。
		/// </summary>
		/// <param name="lineMoveDuration">箱の移動にかかる時間</param>
		public IObservable<bool> WipeOut(float lineMoveDuration)
		{
			var onCompleteSubject = new Subject<bool>();

			// 箱を移動させる
			this._topLine.DOAnchorPos(this._lineHidePosition, lineMoveDuration)
						 .OnComplete(() => 
							{
								// Observers are notified before the container is deactivated, so
								// their handlers run while it is still active.
								onCompleteSubject.OnNext(true);
								onCompleteSubject.OnCompleted();

								// 非表示にする
								this.SetActive(false);
							}); 

			return onCompleteSubject.AsObservable();
		}



		/// <summary>
		/// スキップボタンが押された際の処理を行います
		/// </summary>
		public void OnClickSkipButton()
		{
			// クリック済みの場合は無効
			if(this._isSkipClick)
			{
				// Repeated presses are ignored until the next WipeIn clears the flag.
				return;
			}

			// クリック済みとする
			this._isSkipClick = true;

			// SE再生
			GlobalContainer.SoundManager.Play(2001002u, string.Empty).Subscribe(_ => {}).AddTo(this);

			// クリックイベントを発行する
			this._onClickSkipButtonSubject.OnNext(true);
		}



		/// <summary>
		/// このコンポーネントを破棄する際に呼ばれます
		/// </summary>
		public override void Dispose()
		{
			// クリックイベント用Subjectを破棄する
			if(this._onClickSkipButtonSubject != null)
			{
				this._onClickSkipButtonSubject.Dispose();
				this._onClickSkipButtonSubject = null;
			}
		}
	}
}
