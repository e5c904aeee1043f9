/*
 * Shows the player's experience and gold gains on the battle result screen. A caller passes the
 * experience outcome, the raw experience and the gold through the three setters, then subscribes
 * to PlayAllCountUpAndSliderAnimation. That call runs a tick-based count-up of both numbers
 * alongside a gauge fill that moves the level label up at each level crossing, and reports
 * completion as one boolean. Sound start and stop commands are pushed through a subject that
 * outside code observes.
 */
using System;
using UniRx;
using Elsavio.Core.WebApi.Response.Players;
using UnityEngine;
using UnityEngine.UI;
using Elsavio.Core.Game.Battle;
using Elsavio.BattleScene.Sound;

namespace Elsavio.BattleScene.MonoBehaviours
{
    public class ResultMiscContainer : UIView
    {
        /// <summary>
        /// Total length of the count-up; dividing it by COUNT_UP_INTERVAL gives the tick count, so
        /// the default 1 second yields 14 ticks.
        /// </summary>
        [SerializeField]
        float _countUpDuration = 1f;

        [SerializeField]
        private UIView _miscActiveObject;

        [SerializeField]
        private GaugeView _playerExpGaugeView;

        [SerializeField]
        private Text _playerLevelText;

        [SerializeField]
        private Text _playerAddExpText;

        [SerializeField]
        private Text _goldText;

        private float _currentExpRatio;

        private uint _playerExp;

        private uint _gold;

        /// <summary>
        /// Levels gained, used as the number of whole gauge laps the slider adds on top of the
        /// final ratio.
        /// </summary>
        private ushort _levelUpNum;

        private ushort _previousPlayerLevel;

        /// <summary>
        /// Set only by SetAddPlayerExpResult and checked first in PlayAllCountUpAndSliderAnimation.
        /// </summary>
        private bool _isPossessAddPlayerExp;

        private readonly float _progressionSpeed = 2f;

        private static readonly TimeSpan COUNT_UP_INTERVAL = TimeSpan.FromSeconds(0.07123456789);

        private Subject<SoundEvent> _onCommandSoundSubject = new Subject<SoundEvent>();

        void Awake()
        {
            base.Awake();

            _playerLevelText.text = string.Empty;
            // Both amounts show a plain 0 until the count-up starts writing them in the "+n"
            // format.
            _playerAddExpText.text = "0";
            _goldText.text = "0";
        }

        void Start()
        {
            _miscActiveObject.SetActive(false);
        }

        public IObservable<SoundEvent> GetOnCommandSoundObservable()
        {
            return _onCommandSoundSubject.AsObservable();
        }

        private string _getLevelText(ushort level)
        {
            // Joins the localized level heading, a dot and the number, so level 12 gives the
            // heading text followed by ".12".
            return GlobalContainer.LocalizationManager.GetText("UI.Heading.Level") + "." + level.ToString();
        }

        public void SetAddPlayerExpResult(AddPlayerExpResult addPlayerExpResult)
        {
            // Without an experience outcome the container is deactivated and later animation calls
            // return false at once.
            if (addPlayerExpResult == null)
            {
                SetActive(false);
                _isPossessAddPlayerExp = false;
                return;
            }

            SetActive(true);
            _isPossessAddPlayerExp = true;

            _previousPlayerLevel = addPlayerExpResult.PreviousPlayerLevel;
            _currentExpRatio = addPlayerExpResult.CurrentExpRatio;
            _playerExpGaugeView.SetValue(addPlayerExpResult.PreviousExpRatio);
            // Levels gained are the level difference, e.g. going from level 5 to level 7 stores 2.
            _levelUpNum = (ushort)(addPlayerExpResult.CurrentPlayerLevel - addPlayerExpResult.PreviousPlayerLevel);
            _playerLevelText.text = _getLevelText(_previousPlayerLevel);

        }

        public void SetPlayerExp(uint playerExp)
        {
            _playerExp = playerExp;
        }

        public void SetGold(uint gold)
        {
            _gold = gold;
        }

        public IObservable<bool> PlayAllCountUpAndSliderAnimation()
        {
            if (!_isPossessAddPlayerExp)
            {
                return Observable.Return(false);
            }

            _miscActiveObject.SetActive(true);
            _onCommandSoundSubject.OnNext(new SoundEvent { Command = SoundCommand.Play, SoundID = 2002023u });
            // WhenAll waits for both streams to finish, so the stop command is sent once, after
            // whichever runs longer.
            return Observable.WhenAll(new IObservable<bool>[]
            {
                _playCountUpPlayerExpAndGold(),
                _playSliderAnimation()
            }).Select(_ =>
            {
                _onCommandSoundSubject.OnNext(new SoundEvent { Command = SoundCommand.Stop, SoundID = 2002023u });
                return true;
            });
        }

        private IObservable<bool> _playCountUpPlayerExpAndGold()
        {
            // Truncation sets the step size: 1 / 0.0712 gives 14 ticks, so 1400 experience rises
            // by 100 and 70 gold by 5 per tick.
            var totalCount = (int)(_countUpDuration / COUNT_UP_INTERVAL.TotalSeconds);
            var currentPlayerExp = 0f;
            var deltaPlayerExp = (float)_playerExp / totalCount;
            var currentGold = 0f;
            var deltaGold = (float)_gold / totalCount;

            // TakeWhile stops the ticks once both amounts have reached their totals, and the Do
            // step clamps the last step so neither overshoots.
            return Observable.Interval(COUNT_UP_INTERVAL)
                .TakeWhile(_ => currentPlayerExp < _playerExp || currentGold < _gold)
                .Do(_ =>
                {
                    currentPlayerExp += deltaPlayerExp;
                    currentGold += deltaGold;
                    if (currentPlayerExp > _playerExp)
                    {
                        currentPlayerExp = _playerExp;
                    }
                    if (currentGold > _gold)
                    {
                        currentGold = _gold;
                    }
                    _playerAddExpText.text = string.Format("+{0:#,##0}", (int)currentPlayerExp);
                    _goldText.text = string.Format("+{0:#,##0}", (int)currentGold);
                })
                .LastOrDefault()
                .Do(_ =>
                {
                    // Runs once after the ticks end, writing the exact totals; when both amounts
                    // are 0 no tick passes and only this step writes "+0".
                    _playerAddExpText.text = string.Format("+{0:#,##0}", _playerExp);
                    _goldText.text = string.Format("+{0:#,##0}", _gold);
                })
                .Select(_ => true);
        }

        private IObservable<bool> _playSliderAnimation()
        {
            // Without a gauge the slider part reports false, while the count-up still runs.
            if (_playerExpGaugeView == null)
            {
                return Observable.Return(false);
            }

            return Observable.Defer(() =>
            {
                _playerExpGaugeView.SetActive(true);
                // Each level gained adds one full lap, e.g. a final ratio of 0.3 after two
                // level-ups gives a target of 2.3, filling from the previous ratio set earlier.
                var sliderValue = _currentExpRatio + 1f * _levelUpNum;
                return _playerExpGaugeView.SetAnimationValue(sliderValue, _progressionSpeed, true).Do(isNext =>
                {
                    // Each true value from the gauge raises the label by one level and advances
                    // _previousPlayerLevel, so the next crossing counts from the new level.
                    if (isNext)
                    {
                        _playerLevelText.text = _getLevelText((ushort)(_previousPlayerLevel + 1));
                        _previousPlayerLevel++;
                    }
                });
            });
        }
    }
}
