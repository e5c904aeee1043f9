/*
 * Plays the raid boss part of the battle result screen as a timed sequence. After SetRaidBossData
 * stores the fight's numbers, TryToDisplayRaidBossResultUIView shows this battle's damage, then
 * the new total damage and its share of the boss's maximum HP, then the BP spent with its attack
 * multiplier. After that it animates a bonus gauge and finally shows the bonus multiplier, waiting
 * 0.3 seconds between steps. The bonus tier comes from RaidBossRewardCalculator and picks the
 * gauge colour, the text colour and how many treasure icons are lit. Gauge sound start and stop
 * commands go out through an observable subject.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Elsavio.BattleScene.Sound;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.RaidBoss;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
    public class ResultRaidBossUIView : UIView
    {
        /// <summary>
        /// One treasure icon with its multiplier label, assigned in the inspector and switched
        /// between a lit look and a grayed look.
        /// </summary>
        [Serializable]
        private class TreasureGroup
        {
            [SerializeField]
            private Image _treasureIcon;

            [SerializeField]
            private Text _bonusText;

            /// <summary>
            /// Must be assigned before Disable is called, because a disabled icon takes this
            /// material.
            /// </summary>
            public Material GrayScaleMat { private get; set; }

            public bool IsEnable { get; set; }

            public void SetText(float damageBonus)
            {
                // The "0.#" format drops a zero fraction, so 1.2 shows "1.2" and 2 shows "2", each
                // followed by the localized suffix.
                _bonusText.text = damageBonus.ToString("0.#") + GlobalContainer.LocalizationManager.GetText("UI.Suffix.Fold");
            }

            public void Enable()
            {
                _changeData(true);
            }

            public void Disable()
            {
                _changeData(false);
            }

            private void _changeData(bool isEnable)
            {
                IsEnable = isEnable;
                // Setting null returns the icon to the Image's default material, undoing the
                // grayscale.
                _treasureIcon.material = !isEnable ? GrayScaleMat : null;
                _bonusText.color = !isEnable ? Color.gray : Color.white;
            }
        }

        /// <summary>
        /// These maps are keyed by bonus coefficient. A coefficient from GetGuildPointCoefficient
        /// must equal one of the keys exactly, because the indexer throws KeyNotFoundException for
        /// any other value.
        /// </summary>
        private readonly Dictionary<float, string> _damageBonusToColorTextMap = new Dictionary<float, string>
        {
            { 1,   "#3E61F7" },
            { 1.2f, "#3EBEF7" },
            { 1.5f, "#F77F3E" },
            { 2,   "#D32121" }
        };

        private readonly Dictionary<float, Color> _damageBonusToColorMap = new Dictionary<float, Color>
        {
            { 1,   new Color(62f / 255, 97f  / 255, 247f / 255) },
            { 1.2f, new Color(62f / 255, 190f / 255, 247f / 255) },
            { 1.5f, new Color(247f / 255, 127f / 255, 62f / 255) },
            { 2,   new Color(211f / 255, 33f  / 255,  33f / 255) }
        };

        /// <summary>
        /// Number of treasures lit at each tier. The counts also serve as 1-based indexes, so
        /// _treasures needs at least four entries.
        /// </summary>
        private readonly Dictionary<float, sbyte> _damageBonusToOpenTreasureCountMap = new Dictionary<float, sbyte>
        {
            { 1, 1 },
            { 1.2f, 2 },
            { 1.5f, 3 },
            { 2, 4 }
        };

        /// <summary>
        /// The damage fraction that fills the gauge, so the gauge value equals the damage fraction
        /// divided by 0.2, and 20% of total max HP is a full gauge.
        /// </summary>
        private const float MAX_DAMAGE_BONUS_COEFFICIENT = 0.2f;

        private const float WAIT_TIME = 0.3f;

        [SerializeField]
        private UIView _damageGroupView;

        [SerializeField]
        private UIView _totalDamageGroupView;

        [SerializeField]
        private UIView _bpGroupView;

        [SerializeField]
        private UIView _damageBonusImageView;

        [SerializeField]
        private UIView _damageBonusTextView;

        [SerializeField]
        private Text _damageValueText;

        [SerializeField]
        private Text _totalDamageValueText;

        [SerializeField]
        private Text _totalDamagePercentText;

        [SerializeField]
        private Text _useBpText;

        [SerializeField]
        private Text _damageBonusValueText;

        [SerializeField]
        private Image _damageBonusGaugeImage;

        [SerializeField]
        private GaugeView _damageBonusGaugeView;

        [SerializeField]
        private Animator _damageBonusUpAnimator;

        [SerializeField]
        private ParticleSystem[] _raidBossWinParticles;

        [SerializeField]
        private Material _grayScaleMat;

        [SerializeField]
        TreasureGroup[] _treasures;

        private uint _damage;

        private uint _prevTotalDamage;

        private uint _paymentNum;

        private uint _totalMaxHp;

        /// <summary>
        /// Written by _tryToDisplayTotalDamageView and read by both bonus steps, so those steps
        /// have to run after it.
        /// </summary>
        private float _damagePercent;

        /// <summary>
        /// Becomes true only when the gauge animation crosses into a higher tier, and then turns on
        /// the bonus-up animator for the final text.
        /// </summary>
        private bool _isDamageBonusUp;

        private VictoryOrDefeat _victoryOrDefeat;

        private RaidBossRewardCalculator _raidBossRewardCalculator = new RaidBossRewardCalculator();

        private Subject<SoundEvent> _onCommandSoundSubject = new Subject<SoundEvent>();

        void Awake()
        {
            base.Awake();
        }

        void Start()
        {
            _damageGroupView.SetActive(false);
            _totalDamageGroupView.SetActive(false);
            _bpGroupView.SetActive(false);
            _damageBonusImageView.SetActive(false);
            _damageBonusTextView.SetActive(false);

            // GrayScaleMat is assigned before Disable so every icon starts grayed.
            foreach (var treasure in _treasures)
            {
                treasure.GrayScaleMat = _grayScaleMat;
                treasure.Disable();
            }

            // Each tier labels the treasure at index count - 1, e.g. the 1.5 tier (count 3) labels
            // _treasures[2].
            foreach (var treasuresKeyValue in _damageBonusToOpenTreasureCountMap)
            {
                _treasures[treasuresKeyValue.Value - 1].SetText(treasuresKeyValue.Key);
            }

            _damageBonusGaugeView.SetValue(0);
        }

        public IObservable<SoundEvent> GetOnCommandSoundObservable()
        {
            return _onCommandSoundSubject.AsObservable();
        }

        /// <summary>
        /// These values have to be set before TryToDisplayRaidBossResultUIView, because every step
        /// reads them.
        /// </summary>
        public void SetRaidBossData(uint damage, uint prevTotalDamage, uint paymentNum, uint totalMaxHp, VictoryOrDefeat victoryOrDefeat)
        {
            _damage = damage;
            _prevTotalDamage = prevTotalDamage;
            _paymentNum = paymentNum;
            _totalMaxHp = totalMaxHp;
            _victoryOrDefeat = victoryOrDefeat;
        }

        public IObservable<bool> TryToDisplayRaidBossResultUIView()
        {
            if (_victoryOrDefeat == VictoryOrDefeat.Win)
            {
                foreach (var particle in _raidBossWinParticles)
                {
                    particle.Play(true);
                }
            }

            // SelectMany chains the steps so each starts only after the previous one's timer or
            // animation emits; the chain ends with true.
            return Observable
                .Timer(TimeSpan.FromSeconds(WAIT_TIME))
                .SelectMany(_ => _tryToDisplayDamageView())
                .SelectMany(_ => _tryToDisplayTotalDamageView())
                .SelectMany(_ => _tryToDisplayBpView())
                .SelectMany(_ => _tryToDisplayDamageBonusGaugeAnimation())
                .SelectMany(_ => _tryToDisplayDamageBonusText())
                .Select(_ => true);
        }

        private IObservable<long> _tryToDisplayDamageView()
        {
            _damageValueText.text = string.Format("{0:#,0}", _damage);
            _damageGroupView.SetActive(true);
            return Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME));
        }

        private IObservable<long> _tryToDisplayTotalDamageView()
        {
            // For example, 30,000 earlier damage plus 20,000 now against 1,000,000 max HP gives
            // 0.05, shown as "50,000" and "(5.0%)".
            var newTotalDamage = _prevTotalDamage + _damage;
            _damagePercent = (float)newTotalDamage / _totalMaxHp;
            _totalDamageValueText.text = string.Format("{0:#,0}", newTotalDamage);
            _totalDamagePercentText.text = string.Format("({0:0.0#}%)", _damagePercent * 100);
            _totalDamageGroupView.SetActive(true);
            return Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME));
        }

        private IObservable<long> _tryToDisplayBpView()
        {
            // The multiplier comes from a table indexed by the BP count cast to byte.
            var attackPowerFold = Constant.CONSUMING_BP_TO_DAMAGE_COEFFICIENT_MAP[(byte)_paymentNum];

            StringBuilder messageBuilder = new StringBuilder();
            // A payment count of 0 shows the discoverer bonus line in place of the BP-used line;
            // both are followed by the multiplier line.
            if (_paymentNum == 0)
            {
                messageBuilder.Append(GlobalContainer.LocalizationManager.GetText("Battle.Result.RaidBoss.DiscovererBonus"));
            }
            else 
            {
                messageBuilder.Append(string.Format(GlobalContainer.LocalizationManager.GetText("Battle.Result.RaidBoss.UseBp"), _paymentNum));
            }
            // The multiplier is shown as a whole number, because the cast drops its fraction.
            messageBuilder.Append(string.Format(GlobalContainer.LocalizationManager.GetText("Battle.Result.RaidBoss.AttackPowerFold"), (int)attackPowerFold));

            _useBpText.text = messageBuilder.ToString();
            _bpGroupView.SetActive(true);
            return Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME));
        }

        /// <summary>
        /// Lights the first N treasures for the given tier and skips ones already lit. It never
        /// grays any, so repeated calls only add icons.
        /// </summary>
        private void _enableTreasure(float damageBonus)
        {
            var prevCount = _damageBonusToOpenTreasureCountMap[damageBonus];

            for (int i = 0; i < prevCount; i++)
            {
                if (_treasures[i].IsEnable)
                {
                    continue;
                }

                _treasures[i].Enable();
            }
        }

        private IObservable<bool> _tryToDisplayDamageBonusGaugeAnimation()
        {
            // The gauge starts from the damage before this battle, e.g. 50,000 of 1,000,000 is
            // 0.05, which shows as a quarter gauge in the tier colour with that tier's treasures
            // lit.
            var prevDamagePercent = (float)_prevTotalDamage / _totalMaxHp;
            var prevDamageBonus = _raidBossRewardCalculator.GetGuildPointCoefficient(prevDamagePercent);

            var prevColor = _damageBonusToColorMap[prevDamageBonus];
            var prevGaugeValue = prevDamagePercent / MAX_DAMAGE_BONUS_COEFFICIENT;

            _damageBonusGaugeImage.color = prevColor;
            _damageBonusGaugeView.SetValue(prevGaugeValue);
            _enableTreasure(prevDamageBonus);

            var damageBonusGaugeValue = _damagePercent / MAX_DAMAGE_BONUS_COEFFICIENT;
            // The target is capped at a full gauge, so any damage above 20% still stops at 1.
            damageBonusGaugeValue = damageBonusGaugeValue > 1 ? 1 : damageBonusGaugeValue;

            // Registered before the animation starts so that every intermediate gauge value is
            // seen. Each value is converted back to a damage fraction to find its tier.
            _damageBonusGaugeView.GetOnValueChangeObservalbe()
                .Where(gaugeValue => gaugeValue <= damageBonusGaugeValue)
                .Subscribe(gaugeValue =>
                {
                    var damageBonus = _raidBossRewardCalculator.GetGuildPointCoefficient(gaugeValue * MAX_DAMAGE_BONUS_COEFFICIENT);
                    // prevDamageBonus is captured and updated here, so each higher tier recolours
                    // the gauge and lights more treasures once.
                    if (damageBonus > prevDamageBonus)
                    {
                        _damageBonusGaugeImage.color = _damageBonusToColorMap[damageBonus];
                        _enableTreasure(damageBonus);
                        _isDamageBonusUp = true;
                        prevDamageBonus = damageBonus;
                    }
                }).AddTo(this);

            _damageBonusImageView.SetActive(true);

            _onCommandSoundSubject.OnNext(new SoundEvent{ Command = SoundCommand.Play, SoundID = 2002021u });

            // The stop command is sent whenever the gauge animation emits, and that same emission
            // moves the sequence on.
            return _damageBonusGaugeView.SetAnimationValue(damageBonusGaugeValue, 0.75f, true).Do(_ =>
            {
                _onCommandSoundSubject.OnNext(new SoundEvent{ Command = SoundCommand.Stop, SoundID = 2002021u });
            });
        }

        private IObservable<long> _tryToDisplayDamageBonusText()
        {
            // The tier is taken from the uncapped damage fraction, while the gauge value was
            // capped at 1.
            var damageBonus = _raidBossRewardCalculator.GetGuildPointCoefficient(_damagePercent);
            var damageBonusColorText = _damageBonusToColorTextMap[damageBonus];

            // Rich text gives the multiplier its tier colour and sets its size to the Text
            // component's own font size.
            _damageBonusValueText.text = string.Format("<color={0}><size={1}>{2:0.#}</size></color>", damageBonusColorText, _damageBonusValueText.fontSize, damageBonus);

            if (_isDamageBonusUp)
            {
                _damageBonusUpAnimator.enabled = true;
            }

            _damageBonusTextView.SetActive(true);

            return Observable.Timer(TimeSpan.FromSeconds(WAIT_TIME));
        }
    }
}
