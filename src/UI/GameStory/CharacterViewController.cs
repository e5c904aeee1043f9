/*
 * Drives one story character view on screen: its layout position, the way it faces, slide-in and
 * slide-out tweens, the animation it plays, and how it looks when paused or resumed. A subclass
 * supplies the base facing and the sign rules, and the caller sets CurrentCharacterView and the
 * layout type. TryCharacterActing is the main path for each story line: it applies a colour
 * effect, then runs the animation, the move (with a shake after it) and a delayed emotion
 * together. A move type that leaves the screen only arms the _wipeOut delegate, and that exit runs
 * later through WipeOutCharacter or WipeOutCharacterForcibly. SetStoryLayoutType must be called
 * with a non-null layout before any positioning method, because they read _storyLayoutType.Value.
 */
using System;
using DG.Tweening;
using Elsavio.BattleScene;
using Elsavio.BattleScene.MonoBehaviours;
using Elsavio.Core.Game.Character;
using Elsavio.Core.Game.GameStory;
using Elsavio.Grid;
using Elsavio.MonoBehaviours;
using UniLinq;
using UniRx;
using UnityEngine;

namespace Elsavio.UI.GameStory
{
    /// <summary>
    /// UI上での操作が必要な機能を提供する(位置調整、アニメーション、向きなど)
    /// </summary>
    public abstract class CharacterViewController
    {
        /// <summary>
        /// Local X that a slide-in ends at and a slide-out starts from, before the signs and the
        /// layout adjustment in _moveLocalX are applied.
        /// </summary>
        protected float _activeCharacterPositionX;              // 表示するキャラクターの位置
        /// <summary>
        /// Off-screen local X used as the far end of slides; the reverse wipes use its negation to
        /// come from or go to the other side.
        /// </summary>
        protected float _inactiveCharacterPositionX;            // 表示していないキャラクターの位置
        private float _characterViewSliderDuration = 0.3f;      // キャラクター入り落ちするまでの時間

        /// <summary>
        /// Facing chosen by the last _getNextDirection call with a non-null layout; null until
        /// then, in which case _setHorizontalDirection falls back to _direction.
        /// </summary>
        protected Direction? _changeLayoutDirection;            // レイアウトを切り替える際に向きを決める
        /// <summary>
        /// Facing that was in effect before the last layout change, so a pending slide-out still
        /// leaves facing the way the character entered.
        /// </summary>
        private Direction? _prevChangeLayoutDirection;          // 1つ前のレイアウトを切り替える際の向き

        protected StoryLayoutType? _storyLayoutType;
        protected abstract Direction _direction { get; }        // 現在の向き


        private ICharacterView _currentCharacterView;           // 現在のCharacterView
        /// <summary>
        /// Caller-owned reference to the displayed view. Most methods here read it rather than a
        /// parameter, so it must be set before acting or wiping out.
        /// </summary>
        public ICharacterView CurrentCharacterView { set { _currentCharacterView = value; } get { return _currentCharacterView; } }
        /// <summary>
        /// Set by SetPreparationWipeOut and cleared by the wipe-out Do callbacks or Dispose. While
        /// true, each private wipe-out method performs its slide, AppearCharacter does not start a
        /// slide-in, and SetNextDirection leaves the facing alone.
        /// </summary>
        private bool _isWipeOutCharacter = false;
        public bool IsWipeOutCharacter { get { return _isWipeOutCharacter; } }  // 抜けの必要があるか

        /// <summary>
        /// Indexed by the shake type value minus one in _tryCharacterShake.
        /// </summary>
        private ShakeParam[] _characterShakeParams;                                     // キャラクターの揺らめきのパラメータ
        /// <summary>
        /// Exit chosen by _tryCharacterMove or WipeOutCharacterForcibly; it stays armed until
        /// WipeOutCharacter runs it and clears it after it emits.
        /// </summary>
        private Func<ICharacterView, IObservable<ICharacterView>> _wipeOut = null;      // キャラクターの抜けのロジック

        /// <summary>
        /// Move type of the last _tryCharacterMove call, read by AppearCharacter to decide whether
        /// a new view may slide in.
        /// </summary>
        private StoryCharacterMoveType? _prevStoryCharacterMoveType;
        /// <summary>
        /// Non-null only while a Secret effect is active; the pause methods then keep this colour
        /// instead of switching between gray and white.
        /// </summary>
        private Color? _characterColor;

        /// <summary>
        /// Holds only the latest slide tween from _moveLocalX, so WipeOutCharacterForcibly can
        /// finish it first.
        /// </summary>
        private Tweener _moveLocalTweener;
        /// <summary>
        /// Owns the shake subscriptions so Dispose can stop them.
        /// </summary>
        private CompositeDisposable _compsiteDisposable = new CompositeDisposable();

        public CharacterViewController(float activeCharacterPositionX, float inactiveCharacterPositionX, float characterViewSliderDuration, ShakeParam[] characterShakeParams)
        {
            _activeCharacterPositionX = activeCharacterPositionX;
            _inactiveCharacterPositionX = inactiveCharacterPositionX;
            _characterViewSliderDuration = characterViewSliderDuration;
            _characterShakeParams = characterShakeParams;
        }

        /// <summary>
        /// A null direction falls back to the subclass facing _direction.
        /// </summary>
        private void _setHorizontalDirection(ICharacterView characterView, Direction? direction)
        {
            characterView.SetHorizontalDirection(direction ?? _direction);
        }

        /// <summary>
        /// Shows the view and slides it from the inactive X to the active X. A null view yields an
        /// immediate null, so callers can chain without checking.
        /// </summary>
        private IObservable<ICharacterView> _wipeInCharacter(ICharacterView characterView)
        {
            if (characterView == null)
            {
                return Observable.Return(characterView);
            }
            characterView.SetActive(true);
            _setHorizontalDirection(characterView, _changeLayoutDirection);
            return _moveLocalX(characterView, _inactiveCharacterPositionX, _activeCharacterPositionX, true);
        }

        /// <summary>
        /// Same as _wipeInCharacter but starts from the negated inactive X, so the view enters from
        /// the opposite side.
        /// </summary>
        private IObservable<ICharacterView> _wipeInReverseCharacter(ICharacterView characterView)
        {
            if (characterView == null)
            {
                return Observable.Return(characterView);
            }
            characterView.SetActive(true);
            _setHorizontalDirection(characterView, _changeLayoutDirection);
            return _moveLocalX(characterView, -_inactiveCharacterPositionX, _activeCharacterPositionX, true);
        }

        /// <summary>
        /// Slides the view from the active X to the inactive X and hides it on completion. It does
        /// nothing unless a wipe-out was prepared, so running it twice moves the view only once.
        /// </summary>
        private IObservable<ICharacterView> _wipeOutCharacter(ICharacterView characterView)
        {
            if (characterView == null || !_isWipeOutCharacter)
            {
                return Observable.Return(characterView);
            }
            // Faces the direction from before the last layout change.
            _setHorizontalDirection(characterView, _prevChangeLayoutDirection);
            return _moveLocalX(characterView, _activeCharacterPositionX, _inactiveCharacterPositionX, false).Do(v =>
            {
                // Clearing the flag when the slide emits, not before, lets a pending wipe-out
                // still block new slide-ins while the exit is running.
                _isWipeOutCharacter = false;
                v.SetActive(false);
            });
        }

        /// <summary>
        /// Mirror of _wipeOutCharacter that exits towards the negated inactive X.
        /// </summary>
        private IObservable<ICharacterView> _wipeOutReverseCharacter(ICharacterView characterView)
        {
            if (characterView == null || !_isWipeOutCharacter)
            {
                return Observable.Return(characterView);
            }
            _setHorizontalDirection(characterView, _prevChangeLayoutDirection);
            return _moveLocalX(characterView, _activeCharacterPositionX, -_inactiveCharacterPositionX, false).Do(v =>
            {
                _isWipeOutCharacter = false;
                v.SetActive(false);
            });
        }

        /// <summary>
        /// Turns the view to the opposite of the base facing, waits 0.1 seconds so the turn is
        /// visible, then slides out to the inactive X and hides the view.
        /// </summary>
        private IObservable<ICharacterView> _wipeOutReverseHorizontalDirectionCharacter(ICharacterView characterView)
        {
            if (characterView == null || !_isWipeOutCharacter)
            {
                return Observable.Return(characterView);
            }

            var reverseDirection = _direction == Direction.Left ? Direction.Right : Direction.Left;
            _setHorizontalDirection(characterView, reverseDirection);
            return Observable.Timer(TimeSpan.FromSeconds(0.1)).SelectMany(_ => _moveLocalX(characterView, _activeCharacterPositionX, _inactiveCharacterPositionX, false)).Do(v =>
            {
                _isWipeOutCharacter = false;
                v.SetActive(false);
            });
        }

        /// <summary>
        /// Runs the armed exit on the current view. With nothing armed it returns the current view
        /// immediately. The delegate is cleared only after it emits, so an exit that never emits
        /// stays armed.
        /// </summary>
        public IObservable<ICharacterView> WipeOutCharacter()
        {
            return _wipeOut != null
            ? _wipeOut.Invoke(_currentCharacterView).Do(_ =>
            {
                _wipeOut = null;
            })
            : Observable.Return(_currentCharacterView);
        }

        /// <summary>
        /// 次に抜けの処理をするという準備
        /// </summary>
        public void SetPreparationWipeOut()
        {
            _isWipeOutCharacter = true;
        }

        /// <summary>
        /// 強制的に現在のキャラクターを抜かす
        /// </summary>
        public IObservable<ICharacterView> WipeOutCharacterForcibly()
        {
            // Kill(true) completes the running slide, which fires its OnComplete, so the exit
            // starts from the slide's end position and any earlier subscriber still gets its
            // value.
            if (_moveLocalTweener != null && _moveLocalTweener.IsPlaying())
            {
                _moveLocalTweener.Kill(true);
            }
            // Keeps an already armed exit, for example a reverse one; otherwise it prepares and
            // arms the plain slide-out so the view always leaves.
            if (!_isWipeOutCharacter || _wipeOut == null)
            {
                _isWipeOutCharacter = true;
                _wipeOut = _wipeOutCharacter;
            }
            return WipeOutCharacter();
        }

        /// <summary>
        /// 画面のレイアウト状態を格納する
        /// </summary>
        public void SetStoryLayoutType(StoryLayoutType? storyLayoutType)
        {
            _storyLayoutType = storyLayoutType;
        }

        /// <summary>
        /// 次の向きを格納する
        /// </summary>
        private Direction _getNextDirection(StoryLayoutType? storyLayoutType)
        {
            // A null layout keeps both stored directions unchanged. For example, with
            // _changeLayoutDirection = Right and a null layout, the previous direction is not
            // overwritten.
            if (storyLayoutType == null)
            {
                return _direction;
            }
            // Saved before overwriting so a pending slide-out still uses the old facing.
            _prevChangeLayoutDirection = _changeLayoutDirection;
            switch (storyLayoutType.Value)
            {
                case StoryLayoutType.Centering:
                case StoryLayoutType.LeftAndRightDivision:
                case StoryLayoutType.CenterAlone:
                    _changeLayoutDirection = _direction;
                    break;

                case StoryLayoutType.CenteringRigitDirection:
                case StoryLayoutType.LeftAndRightDivisionRightDirection:
                    _changeLayoutDirection = Direction.Right;
                    break;

                case StoryLayoutType.CenteringLeftDirection:
                case StoryLayoutType.LeftAndRightDivisionLeftDirection:
                    _changeLayoutDirection = Direction.Left;
                    break;

                case StoryLayoutType.CenterAloneReverseDirection:
                    // Faces opposite to the base facing: Left becomes Right, and any other value
                    // becomes Left.
                    _changeLayoutDirection = _direction == Direction.Left ? Direction.Right : Direction.Left;
                    break;
            }

            // A layout not listed above leaves the previous _changeLayoutDirection in place; if
            // that is still null, .Value throws.
            return _changeLayoutDirection.Value;
        }

        /// <summary>
        /// 移動する開始位置の格納
        /// </summary>
        private void _setMoveStartPosition(ICharacterView characterView)
        {
            // Places the view off screen before it is shown, using the same start formula as
            // _moveLocalX with isInMove true, so the first frame of a slide-in does not flash at
            // the layout spot.
            characterView.SetUpForUI(CenterPositionForUIType.Story);
            var view = (CharacterView)characterView;
            var transform = view.GetTransform();
            var position = transform.localPosition;

            var direction = _direction == Direction.Left ? -1 : 1;
            float startValue = _inactiveCharacterPositionX + (_inactiveCharacterPositionX * _getMoveStartSign(true) + position.x) * direction;
            // With isInMove true, _getStartPositionX returns startValue unchanged.
            startValue = _getStartPositionX(characterView, startValue, true);
            transform.localPosition = new Vector3(startValue, position.y, position.z);
        }

        /// <summary>
        /// CharacterViewをLocal位置で指定の位置に移動
        /// </summary>
        protected IObservable<ICharacterView> _moveLocalX(ICharacterView characterView, float startValue, float endValue, bool isInMove)
        {
            // The Subject emits the view once the tween finishes, then completes. Because it is
            // hot, a subscriber that attaches after the tween has ended receives only the
            // completion.
            var onComplete = new Subject<ICharacterView>();

            characterView.SetUpForUI(CenterPositionForUIType.Story);
            var view = (CharacterView)characterView;
            var transform = view.GetTransform();
            var position = transform.localPosition;

            var direction = _direction == Direction.Left ? -1 : 1;
            // The subclass signs and the current X shape both ends, mirrored by direction. For
            // example, with startValue 10, a start sign of -1, position.x 2 and direction 1, start
            // = 10 + (10 * -1 + 2) * 1 = 2.
            float start = startValue + (startValue * _getMoveStartSign(isInMove) + position.x) * direction;
            float end = endValue + (endValue * _getMoveEndSign(isInMove) + position.x) * direction;
            // For a slide-in, the start keeps the formula value and the end snaps to the layout
            // spot. For a slide-out, the start snaps to the layout spot and the end keeps the
            // formula value.
            start = _getStartPositionX(characterView, start, isInMove);
            end = _getEndPositionX(characterView, end, isInMove);

            transform.localPosition = new Vector3(start, position.y, position.z); ;
            // The tween is stored so WipeOutCharacterForcibly can finish it early.
            _moveLocalTweener = transform.DOLocalMoveX(end, _characterViewSliderDuration)
                .OnComplete(() =>
                {
                    onComplete.OnNext(characterView);
                    onComplete.OnCompleted();
                });

            return onComplete.AsObservable();
        }

        /// <summary>
        /// 移動する際のスタートポジション
        /// <summary>
        protected float _getStartPositionX(ICharacterView characterView, float startPositionX, bool isInMove)
        {
            // For a slide-out, it returns the layout X magnitude with the sign of the computed
            // start; for example, layout x -3 and start -7 give -3. A start of exactly 0 gives 0
            // because Math.Sign(0) is 0.
            var abs = Math.Abs(_getStoryLayoutPosition(characterView, _storyLayoutType.Value).x);
            var sign = Math.Sign(startPositionX);
            return !isInMove ? abs * sign : startPositionX;
        }

        /// <summary>
        /// 移動する際のエンドポジション
        /// <summary>
        protected float _getEndPositionX(ICharacterView characterView, float endPositionX, bool isInMove)
        {
            // For a slide-in, it returns the layout X magnitude with the sign of the computed end;
            // for example, layout x 3 and end -5 give -3. A slide-out end passes through
            // unchanged.
            var abs = Math.Abs(_getStoryLayoutPosition(characterView, _storyLayoutType.Value).x);
            var sign = Math.Sign(endPositionX);
            return !isInMove ? endPositionX : abs * sign;
        }

        /// <summary>
        /// Snaps the view straight to its layout position with no tween; a null view is ignored.
        /// </summary>
        public void SetCharacterViewUIPosition(ICharacterView characterView)
        {
            if (characterView == null)
            {
                return;
            }

            characterView.SetUpForUI(CenterPositionForUIType.Story);
            var view = (CharacterView)characterView;
            view.SetLocalPosition(_getStoryLayoutPosition(characterView, _storyLayoutType.Value));
        }

        /// <summary>
        /// StoryLayout分の位置を取得する
        /// </summary> 
        private Vector3 _getStoryLayoutPosition(ICharacterView characterView, StoryLayoutType storyLayoutType)
        {
            // A null view yields the origin. Otherwise each layout derives the spot by negating
            // the view's stored story positions, keeping the current local Z.
            if (characterView == null)
            {
                return Vector3.zero;
            }
            var view = (CharacterView)characterView;

            var storyPossitions = view.GetStoryPositions();
            var transform = view.GetTransform();

            Vector3 position = Vector3.zero;
            switch (storyLayoutType)
            {
                case StoryLayoutType.Centering:
                case StoryLayoutType.CenteringRigitDirection:
                case StoryLayoutType.CenteringLeftDirection:
                    // ストーリーの汎用性のためポジションの要素数が2つあるか無いかで分けている
                    var hasCharacterID = storyPossitions.Length > 1;
                    // Example for the one-entry case: storyPositions[0] = (4, 1) gives (-2, -1,
                    // z). With two or more entries, the second one is negated whole instead.
                    position = hasCharacterID
                    ? new Vector3(-storyPossitions[1].x, -storyPossitions[1].y, transform.localPosition.z)
                    : new Vector3(-storyPossitions[0].x / 2, -storyPossitions[0].y, transform.localPosition.z);
                    break;
                case StoryLayoutType.LeftAndRightDivision:
                case StoryLayoutType.LeftAndRightDivisionRightDirection:
                case StoryLayoutType.LeftAndRightDivisionLeftDirection:
                    // Uses the full first entry; (4, 1) gives (-4, -1, z).
                    position = new Vector3(-storyPossitions[0].x, -storyPossitions[0].y, transform.localPosition.z);
                    break;
                case StoryLayoutType.CenterAlone:
                case StoryLayoutType.CenterAloneReverseDirection:
                    // Centres X at 0 and keeps only the vertical offset of the first entry.
                    position = new Vector3(0, -storyPossitions[0].y, transform.localPosition.z);
                    break;
                default:
                    // Any layout not listed throws, so new layout types must be added here.
                    throw new ArgumentOutOfRangeException();
            }

            return position;
        }

        /// <summary>
        /// レイアウトが切り替わる際にキャラクターを移動させる
        /// </summary>
        public IObservable<bool> MoveCharacterViewChangeLayout()
        {
            // Reports done at once when no view is shown.
            if (_currentCharacterView == null)
            {
                return Observable.Return(true);
            }

            var onComplete = new Subject<bool>();
            var view = (CharacterView)_currentCharacterView;
            var transform = view.GetTransform();
            var position = _getStoryLayoutPosition(_currentCharacterView, _storyLayoutType.Value).x;
            // The target is mirrored for a left-facing controller; for example, layout x -2 gives
            // 2 when _direction is Left.
            position = _direction == Direction.Left ? -position : position;

            // This tween is not stored in _moveLocalTweener, so WipeOutCharacterForcibly does not
            // finish it.
            transform.DOLocalMoveX(position, _characterViewSliderDuration)
                .OnComplete(() =>
                {
                    onComplete.OnNext(true);
                    onComplete.OnCompleted();
                });
            return onComplete.AsObservable();
        }

        private bool _hasAnimation(CharacterView characterView, CharacterAnimation animation)
        {
            // Checks whether the view has a clip whose name matches the name mapped to this
            // animation.
            return characterView.GetAnimationNames().Any(animName => animName == Elsavio.Core.Game.Character.Constant.ANIMATION_NAME_MAP[animation]);
        }

        /// <summary>
        /// キャラクターアニメーション
        /// </summary>
        private IObservable<ICharacterView> _playAnimation(CharacterAnimation characterAnimation, CharacterAnimation? prevCharacterAnimation)
        {
            // Emits the current view at once when there is no view, or when the requested
            // animation equals the previous one, so repeating an animation does not restart it.
            if (_currentCharacterView == null)
            {
                return Observable.Return(_currentCharacterView);
            }
            if (prevCharacterAnimation.HasValue && prevCharacterAnimation.Value == characterAnimation)
            {
                return Observable.Return(_currentCharacterView);
            }
            if (characterAnimation != CharacterAnimation.Talk) {
                // Any animation except Talk first resumes the view, restoring its colour and sort
                // order.
                PauseOff();
            }
            CharacterView currentCharacterView = (CharacterView)_currentCharacterView;
            switch (characterAnimation)
            {
                case CharacterAnimation.Idle:
                    currentCharacterView.PlayIdle();
                    break;
                case CharacterAnimation.Walk:
                    currentCharacterView.PlayWalk();
                    break;
                case CharacterAnimation.Run:
                    currentCharacterView.PlayRun();
                    break;
                case CharacterAnimation.Damage:
                    // One-shot animations return a stream that emits when the view's animation
                    // stream emits, mapped to whatever view is current at that moment.
                    return currentCharacterView.PlayAnimation(CharacterAnimation.Damage)
                        .Select(_ => _currentCharacterView);
                case CharacterAnimation.Dead:
                    return currentCharacterView.PlayAnimation(CharacterAnimation.Dead)
                        .Select(_ => _currentCharacterView);
                case CharacterAnimation.Escape:
                    return currentCharacterView.PlayAnimation(CharacterAnimation.Escape)
                        .Select(_ => _currentCharacterView);
                case CharacterAnimation.Win:
                    return currentCharacterView.PlayAnimation(CharacterAnimation.Win)
                        .Select(_ => _currentCharacterView);
                case CharacterAnimation.Talk:
                    // Looping and story-extra animations start fire-and-forget and emit the view
                    // at once; a view without the clip plays Idle instead.
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.Talk))
                    {
                        currentCharacterView.PlayAnimation(CharacterAnimation.Talk, true)
                            .Subscribe(_ => { });
                    }
                    else
                    {
                        currentCharacterView.PlayIdle();
                    }
                    break;
                case CharacterAnimation.StoryExtra1WithLoop:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.StoryExtra1WithLoop))
                    {
                        currentCharacterView.PlayAnimation(CharacterAnimation.StoryExtra1WithLoop, true)
                            .Subscribe(_ => { });
                    }
                    else
                    {
                        currentCharacterView.PlayIdle();
                    }
                    break;
                case CharacterAnimation.StoryExtra1:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.StoryExtra1))
                    {
                        currentCharacterView.PlayAnimation(CharacterAnimation.StoryExtra1)
                            .Subscribe(_ => { });
                    }
                    else
                    {
                        currentCharacterView.PlayIdle();
                    }
                    break;
                case CharacterAnimation.StoryExtra2WithLoop:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.StoryExtra2WithLoop))
                    {
                        currentCharacterView.PlayAnimation(CharacterAnimation.StoryExtra2WithLoop, true)
                            .Subscribe(_ => { });
                    }
                    else
                    {
                        currentCharacterView.PlayIdle();
                    }
                    break;
                case CharacterAnimation.StoryExtra2:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.StoryExtra2))
                    {
                        currentCharacterView.PlayAnimation(CharacterAnimation.StoryExtra2)
                            .Subscribe(_ => { });
                    }
                    else
                    {
                        currentCharacterView.PlayIdle();
                    }
                    break;
                case CharacterAnimation.Stun:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.Stun))
                    {
                        currentCharacterView.PlayAnimation(CharacterAnimation.Stun, true)
                            .Subscribe(_ => { });
                    }
                    else
                    {
                        currentCharacterView.PlayIdle();
                    }
                    break;
                case CharacterAnimation.Action0:
                    return currentCharacterView.PlayAnimation(CharacterAnimation.Action0)
                        .Select(_ => _currentCharacterView);
                case CharacterAnimation.Action2:
                    // When the clip is missing, Action2 to Action4 play nothing and fall through
                    // to the immediate return below.
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.Action2))
                    {
                        return currentCharacterView.PlayAnimation(CharacterAnimation.Action2)
                            .Select(_ => _currentCharacterView);
                    }
                    break;
                case CharacterAnimation.Action3:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.Action3))
                    {
                        return currentCharacterView.PlayAnimation(CharacterAnimation.Action3)
                            .Select(_ => _currentCharacterView);
                    }
                    break;
                case CharacterAnimation.Action4:
                    if (_hasAnimation(currentCharacterView, CharacterAnimation.Action4))
                    {
                        return currentCharacterView.PlayAnimation(CharacterAnimation.Action4)
                            .Select(_ => _currentCharacterView);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException("GameStory:CharacterViewController");
            }
            return Observable.Return(_currentCharacterView);
        }



        /// <summary>
        /// Prepares a newly shown view and returns true only when the caller should slide it in.
        /// The same view is just resumed and returns false. The method does not change
        /// CurrentCharacterView.
        /// </summary>
        public bool AppearCharacter(ICharacterView current, StoryCharacterMoveType? moveType)
        {
            if (_currentCharacterView == current)
            {
                if (current != null)
                {
                    PauseOff(current);
                }
                return false;
            }

            var isInMove = false;
            if (current != null)
            {
                // The new view takes the layout facing and is snapped to its layout spot before
                // anything else.
                _setHorizontalDirection(current, _changeLayoutDirection);
                _setPosition(current);

                if (_currentCharacterView != null)
                {
                    // A slide-in is chosen only for WipeIn with no pending exit, and only when the
                    // previous move type was none or WipeIn. The new view is then moved off
                    // screen. If WipeIn has a pending exit or another previous type, nothing else
                    // happens here.
                    if (moveType != null && moveType.Value == StoryCharacterMoveType.WipeIn && !_isWipeOutCharacter)
                    {
                        if (!_prevStoryCharacterMoveType.HasValue || (_prevStoryCharacterMoveType.HasValue && _prevStoryCharacterMoveType.Value == StoryCharacterMoveType.WipeIn))
                        {
                            isInMove = true;
                            _setMoveStartPosition(current);
                        }
                    }
                    else
                    {
                        // For any other move type the old view is hidden right away, because no
                        // slide-out will hide it.
                        _currentCharacterView.SetActive(false);
                    }
                }

                // Wipe-in move types are left hidden here because the wipe-in methods activate the
                // view when their slide starts.
                if (moveType == null || (moveType.Value != StoryCharacterMoveType.WipeIn
                && moveType.Value != StoryCharacterMoveType.WipeInAndOut
                && moveType.Value != StoryCharacterMoveType.WipeInAndOutReverse
                && moveType.Value != StoryCharacterMoveType.WipeInReverse))
                {
                    current.SetActive(true);
                }
                PauseOff(current);
            }

            return isInMove;
        }

        protected virtual void _setPosition(ICharacterView characterView)
        {
            if(characterView != null)
            {
                SetCharacterViewUIPosition(characterView);
            }
        }

        /// <summary>
        /// Applies one line's move type to the view. Entering types start their slide now. Exiting
        /// types only prepare the flag and arm _wipeOut for a later WipeOutCharacter, and the
        /// returned stream emits at once.
        /// </summary>
        private IObservable<ICharacterView> _tryCharacterMove(uint? characterID, ICharacterView characterView, StoryCharacterMoveType? moveType)
        {
            // Recorded first, including null, so AppearCharacter sees the latest move type.
            _prevStoryCharacterMoveType = moveType;

            if (moveType == null)
            {
                // No move: the view is snapped into place and faced, but shown only when the line
                // names a character ID.
                _setPosition(characterView);
                if (characterView != null)
                {
                    _setHorizontalDirection(characterView, _changeLayoutDirection);
                    if (characterID.HasValue)
                    {
                        characterView.SetActive(true);
                    }
                }
                return Observable.Return(characterView);
            }

            switch (moveType.Value)
            {
                case StoryCharacterMoveType.WipeIn:
                    return _wipeInCharacter(characterView);

                case StoryCharacterMoveType.WipeInReverse:
                    return _wipeInReverseCharacter(characterView);

                case StoryCharacterMoveType.WipeOut:
                    SetPreparationWipeOut();
                    _wipeOut = _wipeOutCharacter;
                    break;

                case StoryCharacterMoveType.WipeOutReverse:
                    SetPreparationWipeOut();
                    _wipeOut = _wipeOutReverseCharacter;
                    break;

                case StoryCharacterMoveType.WipeInAndOut:
                    SetPreparationWipeOut();
                    _wipeOut = _wipeOutCharacter;
                    return _wipeInCharacter(characterView);

                // Enters with the normal slide-in from the usual side and arms the reverse exit.
                case StoryCharacterMoveType.WipeInAndOutReverse:
                    SetPreparationWipeOut();
                    _wipeOut = _wipeOutReverseCharacter;
                    return _wipeInCharacter(characterView);

                case StoryCharacterMoveType.WipeOutReverseDirection:
                    SetPreparationWipeOut();
                    _wipeOut = _wipeOutReverseHorizontalDirectionCharacter;
                    break;
            }
            return Observable.Return(characterView);
        }

        /// <summary>
        /// Does nothing without a shake type or a shake function. The enum value minus one indexes
        /// the parameters, so value 1 uses _characterShakeParams[0].
        /// </summary>
        private void _tryCharacterShake(ICharacterView characterView, StoryCharacterShakeType? shakeType, Func<ICharacterView, ShakeParam, IObservable<bool>> shakeFunc)
        {
            if (shakeType == null)
            {
                return;
            }
            if (shakeFunc != null)
            {
                var shakeParamsIndex = (int)shakeType - 1;
                var param = _characterShakeParams[shakeParamsIndex];
                // The subscription is kept in the composite so Dispose stops a running shake.
                shakeFunc(characterView, param).Subscribe(_ => { }).AddTo(_compsiteDisposable);
            }
        }

        private void _tryAdditionalCharacterAnimationEffect(ICharacterView characterView, GameStoryOneCharacterData characterData)
        {
            // Reset on every line, so a Secret silhouette lasts for one line only.
            _characterColor = null;
            if (characterView == null)
            {
                return;
            }
            if (characterData.AdditionalCharacterAnimationEffect != null)
            {
                switch (characterData.AdditionalCharacterAnimationEffect.Value)
                {
                    case AdditionalCharacterAnimationEffect.Secret:
                        // The black colour is stored as well as applied, so later pause and resume
                        // calls keep the silhouette.
                        _characterColor = Color.black;
                        characterView.SetColor(_characterColor.Value);
                        return;
                }
            }
            if (characterData.CharacterID != null)
            {
                // Lines without a character ID leave the colour as it is.
                characterView.SetColor(Color.white);
            }
        }

        private IObservable<ICharacterView> _tryCharacterAnimation(uint? characterId, CharacterAnimation? characterAnimation, CharacterAnimation? prevCharacterAnimation)
        {
            // With nothing given and nothing previous, the line defaults to Talk. With nothing
            // given but a character ID, the previous animation is reused, and _playAnimation then
            // skips it as unchanged. For example, null with previous Idle and ID 5 becomes Idle,
            // then a no-op.
            if (characterAnimation == null && prevCharacterAnimation == null)
            {
                characterAnimation = CharacterAnimation.Talk;
            }
            if (characterAnimation == null && characterId != null)
            {
                characterAnimation = prevCharacterAnimation;
            }
            return characterAnimation != null ? _playAnimation(characterAnimation.Value, prevCharacterAnimation) : Observable.Return(_currentCharacterView);
        }

        /// <summary>
        /// Runs one story line on the current view. The colour effect comes first so pause colours
        /// respect it. Then the animation, the move followed by its shake, and the emotion after
        /// 0.1 seconds run together.
        /// </summary>
        public IObservable<ICharacterView> TryCharacterActing(GameStoryOneCharacterData characterData, Func<ICharacterView, ShakeParam, IObservable<bool>> shakeFunc, IFeelingEffectView feelingEffectView, CharacterAnimation? prevCharacterAnimation)
        {
            _tryAdditionalCharacterAnimationEffect(_currentCharacterView, characterData);
            // WhenAll emits only after all three streams complete. A failure is logged and
            // swallowed, so the result then completes without emitting the view.
            return Observable.WhenAll(_tryCharacterAnimation(characterData.CharacterID, characterData.CharacterAnimation, prevCharacterAnimation),
              _tryCharacterMove(characterData.CharacterID, _currentCharacterView, characterData.CharacterMoveType).Do(_ => _tryCharacterShake(_currentCharacterView, characterData.CharacterShakeType, shakeFunc)),
              Observable.Timer(TimeSpan.FromSeconds(0.1f)).Do(_ => _tryCharacterEmotion(_currentCharacterView, characterData.CharacterEmotionType, feelingEffectView)).Select(__ => _currentCharacterView))
            .CatchIgnore((Exception e) => GlobalContainer.Logger.Error(e.StackTrace))
            .Select(_ => _currentCharacterView);
        }



        /// <summary>
        /// アニメーションを一時停止にする
        /// </summary>
        public void PauseOn()
        {
            PauseOn(_currentCharacterView);
        }

        /// <summary>
        /// アニメーションを一時停止にする
        /// </summary>
        public void PauseOn(ICharacterView characterView)
        {
            if (characterView != null)
            {
                _pauseOnCharacter(characterView);
            }
        }

        /// <summary>
        /// アニメーションを再び開始する
        /// </summary>
        public void PauseOff()
        {
            PauseOff(_currentCharacterView);
        }

        /// <summary>
        /// アニメーションを再び開始する
        /// </summary>
        public void PauseOff(ICharacterView characterView)
        {
            if( characterView != null )
            {
                _pauseOffCharacter(characterView);
            }
        }

        /// <sumary>
        /// キャラクター(複数ver)アニメーションを一時停止にする
        /// </sumary>
        private void _pauseOnCharacter(ICharacterView characterView)
        {
            if (characterView == null)
            {
                return;
            }
            // A paused view turns gray, or keeps the Secret colour, and drops to sort order -1
            // behind the active one.
            characterView.SetColor(_characterColor == null ? Color.gray : _characterColor.Value);
            characterView.PauseOn();
            characterView.SetOrderInLayer(-1);
        }
        /// <summary>
        /// キャラクター(複数ver)アニメーションを再び再生する
        /// </summary>
        private void _pauseOffCharacter(ICharacterView characterView)
        {
            if (characterView == null)
            {
                return;
            }

            // A resumed view turns white, or keeps the Secret colour, and returns to sort order 0.
            characterView.SetColor(_characterColor == null ? Color.white : _characterColor.Value);
            characterView.PauseOff();
            characterView.SetOrderInLayer(0);
        }

        /// <summary>
        /// 現在の向きを再度ししていた向きにする
        /// </summary>
        public void SetNextDirection(StoryLayoutType? storyLayoutTyp)
        {
            // Always updates the stored directions, but turns the current view only when no exit
            // is pending, so a character about to leave keeps the facing it entered with.
            var nextDirection = _getNextDirection(storyLayoutTyp);
            if (_currentCharacterView != null && !_isWipeOutCharacter)
            {
                _setHorizontalDirection(_currentCharacterView, nextDirection);
            }
        }

        /// <summary>
        /// Subclass sign applied to the start value in _moveLocalX and _setMoveStartPosition; the
        /// result is multiplied with the value inside the offset term.
        /// </summary>
        protected abstract int _getMoveStartSign(bool isInMove);

        /// <summary>
        /// Subclass sign applied to the end value in _moveLocalX.
        /// </summary>
        protected abstract int _getMoveEndSign(bool isInMove);

        /// <summary>
        /// Forgets the current view and the wipe-out state and stops the shake subscriptions.
        /// _wipeOut is not cleared, and a shake added after disposal is disposed at once by the
        /// composite.
        /// </summary>
        public void Dispose()
        {
            _isWipeOutCharacter = false;
            _currentCharacterView = null;
            _prevStoryCharacterMoveType = null;
            _compsiteDisposable.Dispose();
        }

        /// <summary>
        /// Called 0.1 seconds into each TryCharacterActing, possibly with a null view or a null
        /// emotion type.
        /// </summary>
        protected abstract void _tryCharacterEmotion(ICharacterView icharacterView, StoryCharacterEmotionType? emotionType, IFeelingEffectView feelingEffectView);
    }
}
