/*
 * Controls a story scene's bottom message bar: it slides a line in and out from below with
 * DOTween, shows a character name and message, and bobs a page icon. Awake records the line's
 * shown position and a hidden one a full height lower, then hides the object. EnterIconAnimation
 * starts the icon bobbing after a short timer, and StopPageIconAnimation cancels that timer, kills
 * the tween and hides the icon. The wipe methods return observables that emit true once the slide
 * finishes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UniRx;
using Elsavio.MonoBehaviours;


namespace Elsavio.UI.GameStory
{
  public class BottomContainer : Elsavio.MonoBehaviours.MonoBehaviour
  {
    private const double PAGE_ICON_VISIBLE_WAIT_TIME = 0.1; // ページアイコンをアニメーションさせるまでの表示待ち時間
    
    [SerializeField] private Text _message;
    [SerializeField] private Text _characterName;
    [SerializeField] private RectTransform _pageIconRectTransform; // アニメーションさせない場合はenableでなくオブジェクトをdisableにする。
    [SerializeField] private GameObject _pageIconGroup;
    [SerializeField] private RectTransform _bottomLine;
    [SerializeField] private Image _nameBg;
    
    private Vector2 _linePosition;
    private Vector2 _lineHidePosition;
    private IDisposable _iconTimerDisposable;
    private Tweener _pageIconTweener;


    private void Awake()
    {
      base.Awake();
      
      _linePosition = _bottomLine.anchoredPosition;
      // For example, a line at (0, 120) with height 80 hides at (0, 40).
      _lineHidePosition = _bottomLine.anchoredPosition + Vector2.down * _bottomLine.rect.height;
      
      SetActive(false);
    }
    
    /// <summary>
    /// Shows the object, hides the page icon and snaps the line to the hidden position before
    /// sliding up; the subject does not replay, so subscribers must attach before the tween
    /// completes.
    /// </summary>
    public IObservable<bool> WipeIn(float lineMoveDuration)
    {
      var onCompleteSubject = new Subject<bool>();
      
      SetActive(true);
      _pageIconGroup.SetActive(false);
      _bottomLine.anchoredPosition = _lineHidePosition;
      
      _bottomLine.DOAnchorPos(_linePosition, lineMoveDuration)
      .OnComplete(() => {
        onCompleteSubject.OnNext(true);
        onCompleteSubject.OnCompleted();
        onCompleteSubject = null;
      });

      return onCompleteSubject.AsObservable();
    }

    /// <summary>
    /// Only slides the line down; the object stays active.
    /// </summary>
    public IObservable<bool> WipeOut(float lineMoveDuration)
    {
      var onCompleteSubject = new Subject<bool>();

      _bottomLine.DOAnchorPos(_lineHidePosition, lineMoveDuration)
      .OnComplete(() => {
        onCompleteSubject.OnNext(true);
        onCompleteSubject.OnCompleted();
        onCompleteSubject = null;
      });

      return onCompleteSubject.AsObservable();
    }

    private void _playPageIconAnimation()
    {
      // Returns early while a bob is playing, so repeated timers do not stack tweens.
      if (_pageIconTweener != null && _pageIconTweener.IsPlaying()) return;
      
      _pageIconGroup.SetActive(true);
      // Moves to local Y 5 over 0.25 s and back, looping forever in yoyo mode.
      _pageIconTweener =
      _pageIconRectTransform.DOLocalMoveY(5f, 0.25f)
      .SetLoops( -1, LoopType.Yoyo )
      .SetEase( Ease.InQuad );
    }

    public void StopPageIconAnimation()
    {
      if (_iconTimerDisposable != null) _iconTimerDisposable.Dispose();
      // Returns without resetting when a tweener exists but is not playing.
      if (_pageIconTweener != null && !_pageIconTweener.IsPlaying()) return;
      
      _pageIconTweener.Kill();
      _pageIconRectTransform.localPosition = Vector2.zero;
      _pageIconGroup.SetActive(false);
    }

    public void SetCharacterNameAndMessage(string characterName, string message)
    {
      _characterName.text = characterName;
      _message.text = message;
      
      // The name background shows only for a non-empty name.
      _nameBg.enabled = !string.IsNullOrEmpty(characterName);
    }

    public void EnterIconAnimation()
    {
      // Cancels any pending timer so only the latest call starts the icon after 0.1 s.
      if (_iconTimerDisposable != null) _iconTimerDisposable.Dispose();
      
      _iconTimerDisposable = Observable
        .Timer( TimeSpan.FromSeconds(PAGE_ICON_VISIBLE_WAIT_TIME) )
        .Subscribe(tmp => _playPageIconAnimation())
        .AddTo(this);
    }
    
#region SA

    /// <summary>
    /// Cancels the pending icon timer and clears both texts.
    /// </summary>
    private void OnDestroy()
    {
      if (_iconTimerDisposable != null) _iconTimerDisposable.Dispose();
      _iconTimerDisposable = null;
      _message.text = string.Empty;
      _characterName.text = string.Empty;
    }
    
#endregion
  }
}
