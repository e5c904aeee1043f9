/*
 * Shows an emotion icon attached to a story character view. Both Play methods cancel any pending
 * placement, wait WAIT_TIME, reparent the icon under the character and place it at the character's
 * feeling effect point. They then start the emotion's Spine animation and, after another
 * WAIT_TIME, make the icon opaque. The two methods differ only in how they choose the mirrored
 * position and the animation name prefix. DisableFeelingIcon hides the icon through zero alpha
 * rather than deactivation, and Update keeps its rotation at identity.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using Elsavio.Grid;
using Elsavio.Core.Game.GameStory;
using Elsavio.BattleScene;
using Elsavio.MonoBehaviours;

namespace Elsavio.UI.GameStory
{
  public class FeelingEffectView : Elsavio.MonoBehaviours.SpineView, IDisposable, IFeelingEffectView
  {
    /// <summary>
    /// Set in OnDestroy so that Update stops touching _transform.
    /// </summary>
    private bool _isDestroy;
    /// <summary>
    /// Sorting order given to the icon once it is parented to a character.
    /// </summary>
    private const int   RELATIVE_FEELING_ICON_ORDER_IN_LAYER = 1000;
    private const double WAIT_TIME = 0.05;
    /// <summary>
    /// Maps each emotion to its Spine animation suffix; an emotion missing here makes the Play
    /// methods throw KeyNotFoundException when their timer fires.
    /// </summary>
    protected Dictionary<StoryCharacterEmotionType, string> _emotionTypeToAnimationNameMap;
    /// <summary>
    /// Holds the pending placement subscription, so a new Play call or Dispose can cancel it.
    /// </summary>
    private IDisposable _disposable;

    private void Awake()
    {
      base.Awake();

      _emotionTypeToAnimationNameMap =
          new Dictionary<StoryCharacterEmotionType, string>{
            { StoryCharacterEmotionType.Surprise, "surprise" },
            { StoryCharacterEmotionType.Question, "question" },
            { StoryCharacterEmotionType.Fun, "humming" },
            { StoryCharacterEmotionType.Silence, "silence" },
            { StoryCharacterEmotionType.Sweat, "sweat" },
            { StoryCharacterEmotionType.Anger, "anger" },
            { StoryCharacterEmotionType.Impatience, "impatient" },
            { StoryCharacterEmotionType.Confused, "confused" },
          };
			_transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Only the three centering layouts return true; a null layout counts as not centered.
    /// </summary>
    private bool _isStoryLayoutWithCentering(StoryLayoutType? _storyLayoutType)
    {
      if (! _storyLayoutType.HasValue) return false;

      switch(_storyLayoutType.Value)
      {
        case StoryLayoutType.Centering:
        case StoryLayoutType.CenteringRigitDirection:
        case StoryLayoutType.CenteringLeftDirection:
          return true;

        case StoryLayoutType.LeftAndRightDivision:
        case StoryLayoutType.CenterAlone:
        default:
          return false;
      }
    }

    public void PlayOwnFeelingIconAnimation(
      BattleScene.ICharacterView ichracterView,
      StoryCharacterEmotionType emotionType,
      Elsavio.Grid.Direction characterDirection,
      Elsavio.Grid.Direction? changeCharacterDirection
      )
    {
      // Cancels a placement still waiting from an earlier call, so two timers cannot move the same
      // icon.
      if (_disposable != null)
      {
        _disposable.Dispose();
      }
      SetSortingLayerName("UI");
      BattleScene.MonoBehaviours.CharacterView characterView = (BattleScene.MonoBehaviours.CharacterView)ichracterView;

      // Mirrors only when a direction change is given and it differs from the character's
      // direction. For example, with characterDirection Left, a change to Right mirrors, while a
      // change to Left or no change does not.
      bool _reverceDirection = changeCharacterDirection.HasValue && !(changeCharacterDirection.Value == characterDirection);
      _disposable = Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME))
                              .SelectMany(_ =>
                              {
                                _transform.SetParent(characterView.GetTransform());
                                SetLocalPosition(characterView.GetFeelingEffectPosition(_reverceDirection));
                                SetOrderInLayer(RELATIVE_FEELING_ICON_ORDER_IN_LAYER);
                                _transform.rotation = Quaternion.identity;
                                // This method always uses the left_ animation variant.
                                _play("left_" + _emotionTypeToAnimationNameMap[emotionType], true).Subscribe(__ =>
                                {
                                }).AddTo(this);
                                // The chained timer makes the icon visible only after it has been
                                // moved and its animation started.
                                return enableFeelingIcon();
                              })
                              .Subscribe(_ =>
                              {
                              })
                              .AddTo(this);      
    }

    public void PlayEnemyFeelingIconAnimation(
      BattleScene.ICharacterView ichracterView,
      StoryCharacterEmotionType emotionType,
      Direction characterDirection,
      Direction? changeCharacterDirection,
      StoryLayoutType? _storyLayoutType
      )
    {
      if (_disposable != null)
      {
        _disposable.Dispose();
      }
      SetSortingLayerName("UI");
      BattleScene.MonoBehaviours.CharacterView characterView = (BattleScene.MonoBehaviours.CharacterView)ichracterView;
      // A direction change, when given, takes precedence over the character's direction.
      var oriented = changeCharacterDirection.HasValue ? changeCharacterDirection.Value : characterDirection;
      bool isStoryLayoutWithCentering = _isStoryLayoutWithCentering(_storyLayoutType);

      // Centering layouts mirror when the icon faces Left, and other layouts mirror when it does
      // not. For example, oriented Left gives true under Centering and false under
      // LeftAndRightDivision.
      bool reverseDirection = false;
      if (isStoryLayoutWithCentering)
      {
        reverseDirection = oriented == Direction.Left;
      }
      else
      {
        reverseDirection = oriented != Direction.Left;
      }

      _disposable = Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME))
                              .SelectMany(_ =>
                              {
                                _transform.SetParent(characterView.GetTransform());
                                SetLocalPosition(characterView.GetFeelingEffectPosition(reverseDirection));
                                SetOrderInLayer(RELATIVE_FEELING_ICON_ORDER_IN_LAYER);
                                _transform.rotation = Quaternion.identity;
                                // The prefix follows the same layout test: right_ for non-centered
                                // layouts and left_ for centered ones.
                                var prefix = !isStoryLayoutWithCentering ? "right_" : "left_";
                                _play(prefix + _emotionTypeToAnimationNameMap[emotionType], true).Subscribe(__ =>
                                {
                                }).AddTo(this);
                                return enableFeelingIcon();
                              })
                              .Subscribe(_ =>
                              {
                              })
                              .AddTo(this);  
    }

    public void DisableFeelingIcon()
		{
		  // Hides by alpha only; the object stays active so later Play calls can reuse it.
		  SetColor(new Color(1f, 1f, 1f, 0));
		}

		private IObservable<bool> enableFeelingIcon()
		{
		  // Restores full alpha after WAIT_TIME and emits true.
		  return Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME)).Do(_ => {
		    SetColor(new Color(1f, 1f, 1f, 1f));
		  }).Select(_ => true);
		}

		public override bool SetActive(bool active)
		{
			return base.SetActive(active);
		}

		void Update()
		{
		  if (!_isDestroy)
		  {
			  // Resets the rotation every frame so the icon stays upright whatever rotation its
			  // character parent takes.
			  _transform.rotation = Quaternion.identity;
			}
		}

		public override void Dispose()
		{
			// Cancels a pending placement before the base disposal runs.
			if (_disposable != null)
			{
				_disposable.Dispose();
			}
			base.Dispose();
		}

		void OnDestroy()
		{
		  _isDestroy = true;
		}
  }
}
