/*
 * Coordinates a story scene with two sides: the player side and the enemy side. Each side has its
 * own character view controller, and the class shares a shake controller and a screen-effect
 * controller between them. UpdateCharacter runs one message step as a single observable chain: it
 * wipes out the current characters, brings in the new ones, forcibly removes any that ask for it,
 * applies the layout and plays the acting. Message advancement is reported through two subjects.
 * GetOnClickObservable must be called before Begin, because Begin advances the first message.
 * Begin must be called before UpdateCharacter, because Begin creates the next-message subject.
 */
using System;
using System.Collections.Generic;
using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.GameStory;
using Elsavio.BattleScene;
using Elsavio.BattleScene.MonoBehaviours;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

namespace Elsavio.UI.GameStory
{
    public class GameStoryController
    {
        /// <summary>
        /// Both controllers get the same position, slide and shake settings, so the two sides only
        /// differ in the subclass behaviour.
        /// </summary>
        OwnCharacterViewController _ownCharacterViewController;
        EnemyCharacterViewController _enemyCharacterViewController;

        /// <summary>
        /// OnClick refuses to advance while this is false; Begin sets it to true.
        /// </summary>
        public bool Clickable { get; set; }

        /// <summary>
        /// Read and written from outside; Dispose resets it to 0.
        /// </summary>
        public uint PrevBgmId { get; set; }

        /// <summary>
        /// True until the first step with an empty message has finished acting; that step then
        /// advances by itself instead of waiting for a click.
        /// </summary>
        public bool IsFirstSkipMessage { get; set; }

        ShakeActionController _shakeActionController;

        ScreenEffectController _screenEffectController;

        /// <summary>
        /// Index 0 belongs to the player side and index 1 to the enemy side, so it must hold at
        /// least two entries when UpdateCharacter runs.
        /// </summary>
        IFeelingEffectView[] _feelingViews;

        /// <summary>
        /// Replaced on every GetOnClickObservable call; _nextMessage pushes true into it each time
        /// a message is advanced.
        /// </summary>
        Subject<bool> _onClickSubject;

        /// <summary>
        /// Receives false when a step's message starts showing, before the characters act.
        /// </summary>
        Subject<bool> _onNextMessageSubject;

        /// <summary>
        /// Guards against double advancing: OnClick sets it, and UpdateCharacter or
        /// ForceNextMessage clear it.
        /// </summary>
        bool _isNextMessage;

        /// <summary>
        /// Remembers the last animation per view, so a later step without an animation can reuse
        /// it; a key exists only once _setCharacterAnimation has stored a value.
        /// </summary>
        Dictionary<Elsavio.BattleScene.ICharacterView, CharacterAnimation?> _characterViewToAnimationMap = new Dictionary<Elsavio.BattleScene.ICharacterView, CharacterAnimation?>();

        /// <summary>
        /// Set from outside; while false, OnClick ignores clicks.
        /// </summary>
        public bool IsFixCharacterActing { get; set; }

        /// <summary>
        /// Copied from each UpdateCharacter call; while true, OnClick ignores clicks.
        /// </summary>
        bool _isAutoMode;

        public GameStoryController(
            float activeCharacterPositionX,
            float inactiveCharacterPositionX,
            float characterViewSlideDuration,
            ShakeParam[] shakeCharacterParams,
            Image frontEffectImage,
            Image backEffectImage
        )
        {
            _ownCharacterViewController = new OwnCharacterViewController(
                activeCharacterPositionX,
                inactiveCharacterPositionX,
                characterViewSlideDuration,
                shakeCharacterParams
            );

            _enemyCharacterViewController = new EnemyCharacterViewController(
                activeCharacterPositionX,
                inactiveCharacterPositionX,
                characterViewSlideDuration,
                shakeCharacterParams
            );

            _shakeActionController = new ShakeActionController();
            _screenEffectController = new ScreenEffectController();
        }

        /// <summary>
        /// Set-up order matters: the subject and the feeling views must exist before _nextMessage
        /// clears the icons and pushes the first click notification.
        /// </summary>
        public void Begin(IFeelingEffectView[] feelingViews, Image frontEffectImage, Image backEffectImage)
        {
            _onNextMessageSubject = new Subject<bool>();

            _screenEffectController.Initialize(frontEffectImage, backEffectImage);

            _feelingViews = feelingViews;

            Clickable = true;
            IsFirstSkipMessage = true;

            _nextMessage();
        }

        /// <summary>
        /// A null effect completes at once with true, so callers can always chain the result.
        /// </summary>
        public IObservable<bool> PlayScreentEffect(StoryEffectType? storyEffectType, StoryEffectType? prevStoryEffectType)
        {
            if (storyEffectType == null)
            {
                return Observable.Return(true);
            }

            return _screenEffectController.Play(storyEffectType.Value, prevStoryEffectType);

        }

        public void ExitBackgroundImage()
        {
            _screenEffectController.ExitBackgroundImage();
        }

        public IObservable<bool> EnterOnePictureBlackEffect()
        {
            return _screenEffectController.EnterOnePictureBlackEffect();
        }

        public IObservable<bool> ExitOnePictureBlackEffect()
        {
            return _screenEffectController.ExitOnePictureBlackEffect();
        }

        /// <summary>
        /// One message step, with every stage waiting for the previous one through SelectMany. If
        /// any character is shown, the chain emits true once all stages finish.
        /// </summary>
        public IObservable<bool> UpdateCharacter(
            StoryLayoutType? storyLayoutType,
            ICharacterView ownCharacterView,
            GameStoryOneCharacterData ownCharacterData,
            ICharacterView enemyCharacterView,
            GameStoryOneCharacterData enemyCharacterData,
            bool isMessageNullOrEmpty,
            bool isLayoutChange,
            bool isAutoMode
        )
        {
            _isAutoMode = isAutoMode;

            return _wipeOutCurrentCharacters()
                .SelectMany(_ =>
                {
                    ICharacterView nextCurrentOwnCharacterView = null;
                    ICharacterView nextCurrentEnemyCharacterView = null;

                    // Each call may fill in the ref view; the returned flag says whether that side
                    // must be wiped out forcibly afterwards.
                    var isOwnCharacterWipeOutForcibly = _updateAppearCharacter(
                        ref nextCurrentOwnCharacterView,
                        _ownCharacterViewController,
                        ownCharacterView,
                        ownCharacterData
                    );

                    var isEnmeyCharacterWipeOutForcibly = _updateAppearCharacter(
                        ref nextCurrentEnemyCharacterView,
                        _enemyCharacterViewController,
                        enemyCharacterView,
                        enemyCharacterData
                    );

                    // If only the player side got a view and that view is the enemy controller's
                    // current one, the enemy's current is cleared. Otherwise the fallback below
                    // would put the same view on both sides.
                    if (nextCurrentOwnCharacterView != null && nextCurrentEnemyCharacterView == null && nextCurrentOwnCharacterView == _enemyCharacterViewController.CurrentCharacterView)
                    {
					    // null	を渡すと前にしゃべったキャラクターがnullに代入されしまう現象対応
					    _enemyCharacterViewController.CurrentCharacterView = null;
                    }
                    if (nextCurrentEnemyCharacterView != null && nextCurrentOwnCharacterView == null && nextCurrentEnemyCharacterView == _ownCharacterViewController.CurrentCharacterView)
                    {
					    // null	を渡すと前にしゃべったキャラクターがnullに代入されしまう現象対応
					    _ownCharacterViewController.CurrentCharacterView = null;
                    }

                    // A side that got no new view keeps its controller's current view.
                    if (nextCurrentOwnCharacterView == null)
                    {
                        nextCurrentOwnCharacterView = _ownCharacterViewController.CurrentCharacterView;
                    }

                    if (nextCurrentEnemyCharacterView == null)
                    {
                        nextCurrentEnemyCharacterView = _enemyCharacterViewController.CurrentCharacterView;
                    }

                    // Forced wipe-outs finish first; then the pair [own, enemy] is passed on to
                    // the layout stage.
                    return _wipuOutForciblyCharacters(
                        isOwnCharacterWipeOutForcibly,
                        isEnmeyCharacterWipeOutForcibly
                    ).Select(__ => new ICharacterView[] {nextCurrentOwnCharacterView, nextCurrentEnemyCharacterView});
                })
                .SelectMany(currentCharacters =>
                {
                    // The views chosen above become the controllers' current views here, before
                    // the layout moves run.
                    return _moveChangeLayoutCharacterViews(
                        storyLayoutType,
                        isLayoutChange,
                        currentCharacters[0],
                        ownCharacterData.CharacterMoveType,
                        currentCharacters[1],
                        enemyCharacterData.CharacterMoveType
                    );
                })
                .Do(_ =>
                {
                    // Any non-empty message, or any message after the first empty one, announces
                    // itself before the acting starts and reopens clicking.
                    if (!isMessageNullOrEmpty || !IsFirstSkipMessage)
                    {
                        _isNextMessage = false;
                        _onNextMessageSubject.OnNext(false);
                    }
                })
                .SelectMany(_ =>
                {
                    return _tryActingCharacters(
                        ownCharacterData,
                        _shakeActionController.ShakeByOwnCharacter,
                        _feelingViews[0],
                        enemyCharacterData,
                        _shakeActionController.ShakeByEnemyCharacter,
                        _feelingViews[1]
                    );
                })
                .Do(_ =>
                {
                    // The first empty message advances automatically once acting ends and clears
                    // IsFirstSkipMessage, so later empty messages wait for a click. For example,
                    // the first empty message moves on at once, while a second empty message
                    // waits.
                    if (isMessageNullOrEmpty && IsFirstSkipMessage)
                    {
                        _isNextMessage = false;
                        IsFirstSkipMessage = false;
                        _nextMessage();
                    }
                })
                .Select(__ => true);
        }

        public void ScreenShakeAction(RectTransform rectTransform, Transform characterParentTransform, ShakeParam shakeScreen, ShakeParam shakeScreenLinkedCharacter)
        {
            _shakeActionController.ShakeByScreenToDrawingCharacter(rectTransform, characterParentTransform, shakeScreen, shakeScreenLinkedCharacter);
        }

        /// <summary>
        /// Returns null for a null view or for a view never stored.
        /// </summary>
        CharacterAnimation? _getPreviousCharacterAnimation(ICharacterView characterView)
        {
            if (characterView == null)
            {
                return null;
            }
            return _characterViewToAnimationMap.ContainsKey(characterView) ? _characterViewToAnimationMap[characterView] : null;
        }

        /// <summary>
        /// True for null or any wipe-out move type, false otherwise. For example, null gives true,
        /// WipeOutReverse gives true and MessageOnly gives false.
        /// </summary>
        bool _checkOnlyWipeOut(StoryCharacterMoveType? characterMoveType)
        {
            if (characterMoveType != null &&
                characterMoveType.Value != StoryCharacterMoveType.WipeOut &&
                characterMoveType.Value != StoryCharacterMoveType.WipeOutReverse &&
                characterMoveType.Value != StoryCharacterMoveType.WipeOutReverseDirection
            )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The layout move runs only when the layout changes and the side's move type is null or a
        /// wipe-out; other cases complete at once with true.
        /// </summary>
        IObservable<bool> _moveCharacterViewChangeLayout(CharacterViewController characterViewController, bool isLayoutChange, StoryCharacterMoveType? moveType)
        {
            if (isLayoutChange && _checkOnlyWipeOut(moveType))
            {
                return characterViewController.MoveCharacterViewChangeLayout();
            }
            return Observable.Return(true);
        }

        /// <summary>
        /// Does nothing without a character ID or a current view. An existing entry is overwritten
        /// only by a non-null animation. A new entry with no animation defaults to Talk.
        /// </summary>
        void _setCharacterAnimation(CharacterViewController characterViewController, GameStoryOneCharacterData characterData)
        {
            // キャラクターIDが指定されている場合は、値を保存しておく
            if (characterData.CharacterID != null && characterViewController.CurrentCharacterView != null)
            {
                if (_characterViewToAnimationMap.ContainsKey(characterViewController.CurrentCharacterView))
                {
                    if (characterData.CharacterAnimation != null)
                    {
                        _characterViewToAnimationMap[characterViewController.CurrentCharacterView] = characterData.CharacterAnimation;
                    }
                }
                else
                {
                    _characterViewToAnimationMap.Add(characterViewController.CurrentCharacterView, characterData.CharacterAnimation == null ? CharacterAnimation.Talk : characterData.CharacterAnimation);
                }
            }
        }

        /// <summary>
        /// When the move type is MessageOnly, nothing appears and the returned flag stays false.
        /// Otherwise the controller's AppearCharacter decides the flag. With a null view, a null
        /// emotion type pauses the controller and a set one un-pauses it.
        /// </summary>
        bool _updateAppearCharacter(ref ICharacterView nextCurrentView, CharacterViewController characterViewController, ICharacterView current, GameStoryOneCharacterData characterData)
        {
            var isOwnCharacterWipeOutForcibly = false;
            if (!_checkCharacterMessageOnly(characterData.CharacterMoveType))
            {
                isOwnCharacterWipeOutForcibly = characterViewController.AppearCharacter(current, characterData.CharacterMoveType);
                if (characterData.CharacterEmotionType == null)
                {
                    if (current == null)
                    {
                        characterViewController.PauseOn();
                    }
                }
                else
                {
                    if (current == null)
                    {
                        characterViewController.PauseOff();
                    }
                }
                if (current != null)
                {
                    nextCurrentView = current;
                }
            }

            return isOwnCharacterWipeOutForcibly;
        }

        /// <summary>
        /// Both sides act in parallel. Each side reads its previous animation before acting and
        /// stores the new one after its acting emits.
        /// </summary>
        IObservable<bool> _tryActingCharacters(
            GameStoryOneCharacterData ownData, 
            Func<ICharacterView, ShakeParam, IObservable<bool>> ownShakeFunc,
            IFeelingEffectView ownFeelingEffectView,
            GameStoryOneCharacterData enemyData, 
            Func<ICharacterView, ShakeParam, IObservable<bool>> enemyShakeFunc,
            IFeelingEffectView enemyFeelingEffectView
        )
        {
            return Observable.WhenAll(
                _ownCharacterViewController.TryCharacterActing(
                    ownData,
                    ownShakeFunc,
                    ownFeelingEffectView,
                    _getPreviousCharacterAnimation(_ownCharacterViewController.CurrentCharacterView)
                ).Do(_ => _setCharacterAnimation(_ownCharacterViewController, ownData)), 
                _enemyCharacterViewController.TryCharacterActing(
                    enemyData, 
                    enemyShakeFunc,
                    enemyFeelingEffectView,
                    _getPreviousCharacterAnimation(_enemyCharacterViewController.CurrentCharacterView)
                ).Do(_ => _setCharacterAnimation(_enemyCharacterViewController, enemyData))
            ).Select(_ => true);
        }

        /// <summary>
        /// Always assigns both current views, including nulls. Applies the layout only when one is
        /// given, then runs both sides' layout moves in parallel.
        /// </summary>
        IObservable<bool> _moveChangeLayoutCharacterViews(
            StoryLayoutType? storyLayoutType,
            bool isLayoutChange,
            ICharacterView nextCurrentOwnCharacterView, 
            StoryCharacterMoveType? ownCharacterMoveType,
            ICharacterView nextCurrentEnemyCharacterView, 
            StoryCharacterMoveType? enemyCharacterMoveType
        )
        {
            _ownCharacterViewController.CurrentCharacterView = nextCurrentOwnCharacterView;
            _enemyCharacterViewController.CurrentCharacterView = nextCurrentEnemyCharacterView;
            if (storyLayoutType != null)
            {
                _ownCharacterViewController.SetStoryLayoutType(storyLayoutType);
                _enemyCharacterViewController.SetStoryLayoutType(storyLayoutType);
            }
            return Observable.WhenAll(
                _moveCharacterViewChangeLayout(_ownCharacterViewController, isLayoutChange, ownCharacterMoveType), 
                _moveCharacterViewChangeLayout(_enemyCharacterViewController, isLayoutChange, enemyCharacterMoveType)
            ).Select(_ => true);
        }

        /// <summary>
        /// Completes at once with true when no forced wipe-out was requested.
        /// </summary>
        IObservable<bool> _wipeOutForciblyCharacter(bool isWipeOutForcibly, CharacterViewController characterViewController)
        {
            if (isWipeOutForcibly)
            {
                return characterViewController.WipeOutCharacterForcibly().Select(__ => true);
            }
            else
            {
                return Observable.Return(true);
            }
        }

        IObservable<bool> _wipuOutForciblyCharacters(bool isOwnCharacterWipeOutForcibly, bool isEnmeyCharacterWipeOutForcibly)
        {
            return Observable.WhenAll(
                _wipeOutForciblyCharacter(isOwnCharacterWipeOutForcibly, _ownCharacterViewController),
                _wipeOutForciblyCharacter(isEnmeyCharacterWipeOutForcibly, _enemyCharacterViewController)
            ).Select(_ => true);
        }

        /// <summary>
        /// Besides answering, a MessageOnly move type also pauses both controllers as a side
        /// effect, even though the call is made for one side.
        /// </summary>
        bool _checkCharacterMessageOnly(StoryCharacterMoveType? moveType)
        {
            if (moveType == null)
            {
                return false;
            }

            if (moveType.Value != StoryCharacterMoveType.MessageOnly)
            {
                return false;
            }

            // みせるためだけのキャラクター表示
            // キャラクターの透明度を擦りあわせる
            _ownCharacterViewController.PauseOn();
            _enemyCharacterViewController.PauseOn();
            return true;
        }

        public void SetFirstStoryLayoutType(StoryLayoutType storyLayoutType)
        {
            _ownCharacterViewController.SetStoryLayoutType(storyLayoutType);
            _enemyCharacterViewController.SetStoryLayoutType(storyLayoutType);
        }

        public void SetNextDirection(StoryLayoutType? storyLayoutType)
        {
            _ownCharacterViewController.SetNextDirection(storyLayoutType);
            _enemyCharacterViewController.SetNextDirection(storyLayoutType);
        }

        /// <summary>
        /// Unlike OnClick, this skips the click, acting, auto-mode and double-advance checks.
        /// </summary>
        public void ForceNextMessage()
        {
            _isNextMessage = false;
            _nextMessage();
        }

        // クリックによるメッセージの送ることの完了通知
        void _nextMessage()
        {
            // Feeling icons on both sides are turned off every time a message advances.
            SetDisableFeelingIcon();
            _onClickSubject.OnNext(true);
        }

        public IObservable<bool> GetOnNextMessageObservable()
        {
            return _onNextMessageSubject.AsObservable();
        }

        /// <summary>
        /// Each call makes a new subject, so only the stream returned by the latest call receives
        /// later click notifications.
        /// </summary>
        public IObservable<bool> GetOnClickObservable()
        {
            var subject = new Subject<bool>();
            _onClickSubject = subject;
            return _onClickSubject.AsObservable();
        }

        /// <summary>
        /// Wipes both sides out forcibly in parallel; the result emits true once both finish.
        /// </summary>
        public IObservable<bool> WipeOutForciblyCurrentCharacters()
        {
            return Observable.WhenAll(
                _ownCharacterViewController.WipeOutCharacterForcibly(),
                _enemyCharacterViewController.WipeOutCharacterForcibly()
            ).Select(_ => true);
        }

        /// <summary>
        /// Normal wipe-out of both sides, used as the first stage of UpdateCharacter.
        /// </summary>
        IObservable<bool> _wipeOutCurrentCharacters()
        {
            return Observable.WhenAll(
                _ownCharacterViewController.WipeOutCharacter(),
                _enemyCharacterViewController.WipeOutCharacter()
            ).Select(_ => true);
        }

        /// <summary>
        /// Returns true only when the click advanced the message. It refuses while acting is not
        /// finished, while clicks are disabled, in auto mode, or when an advance has already
        /// happened and UpdateCharacter has not yet reset it.
        /// </summary>
        public bool OnClick()
        {
            // 表示キャラクターの振る舞いが完了していない場合は、次のメッセージに進めない
            if (!IsFixCharacterActing)
            {
                return false;
            }

            if (!Clickable)
            {
                return false;
            }

            if (_isAutoMode)
            {
                return false;
            }

            if (_isNextMessage)
            {
                return false;
            }
            // Set before advancing, so a second click on the same message is rejected until the
            // next step clears the flag.
            _isNextMessage = true;

            _nextMessage();

            return true;
        }

        public void SetDisableFeelingIcon()
        {
            for (int i = 0; i < _feelingViews.Length; i++)
            {
                _feelingViews[i].DisableFeelingIcon();
            }
        }

        /// <summary>
        /// Both subjects are set to null, so after this GetOnClickObservable and Begin must be
        /// called again before the next message advance.
        /// </summary>
        public void Dispose()
        {
            _characterViewToAnimationMap.Clear();

            _ownCharacterViewController.Dispose();
            _enemyCharacterViewController.Dispose();

            _screenEffectController.Dispose();
            PrevBgmId = 0;

            StopShakeAction();

            if (_onClickSubject != null)
            {
                _onClickSubject.Dispose();
                _onClickSubject = null;
            }

            if (_onNextMessageSubject != null)
            {
                _onNextMessageSubject.Dispose();
                _onNextMessageSubject = null;
            }
        }

        public void StopShakeAction()
        {
            _shakeActionController.Stop();
        }
    }
}
