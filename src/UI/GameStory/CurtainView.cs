/*
 * Plays the story curtain's Spine open and close animations and returns the _play observable, so
 * callers can chain on it.
 */
using System;
using UnityEngine;

namespace Elsavio.UI.GameStory
{
  public class CurtainView : Elsavio.MonoBehaviours.SpineView
  {
    private const string ANIMATION_OEPN  = "open";
    private const string ANIMATION_CLOSE = "close";

    /// <summary>
    /// Forces the curtain active at unit scale as soon as it wakes.
    /// </summary>
    private void Awake()
    {
      base.Awake();
      SetActive(true);
			_transform.localScale = Vector3.one;
    }

    /// <summary>
    /// 上へ持ち上げるアニメーション
    /// </summary>
    public IObservable<bool> PlayCurtainOpen()
    {
      return _play(ANIMATION_OEPN, false);
    }

    /// <summary>
    /// 下へおろすアニメーション
    /// </summary>
    public IObservable<bool> PlayCurtainClose()
    {
      return _play(ANIMATION_CLOSE, false);
    }
  }
}
