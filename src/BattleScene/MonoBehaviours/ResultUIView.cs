/*
 * Shows the battle result modal and runs its reveal sequence. Callers load assets with LoadAssets,
 * fill in data through the Set methods, and then call Open. Open shows the headline, rank stars,
 * training, character, misc, item and raid boss sections one after another, then reveals the
 * scene-transition buttons. Sound requests from this view and its child containers are merged into
 * one subject, and the transition buttons report the chosen scene name through another. SetRank
 * decides how many stars animate. The pointer handlers need the button positions that
 * SetActiveLossTransitionSceneButton caches.
 */
using Elsavio.BattleScene.Sound;
using Elsavio.BattleScene.UI;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.Player;
using Elsavio.Core.Game.GameContent;
using Elsavio.Core.WebApi.Response.Possession;
using Elsavio.Core.WebApi.Response.Players;
using System;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using DG.Tweening;

namespace Elsavio.BattleScene.MonoBehaviours
{
    public class ResultUIView : ModalUIView, IResultUIView
    {
        [SerializeField] AnimatorUIView _headlineContainer;
        [SerializeField] ParticleSystem _headLineParticle;
        [SerializeField] UIView _evaluationStarContainer;
        [SerializeField] AnimatorUIView[] _evaluationStars;
        [SerializeField] ParticleSystem[] _evaluationStarParticles;
        [SerializeField] ResultMiscContainer _miscContainer;
        [SerializeField] Text _rankDescriptionText;
        [SerializeField] ResultItemContainer _itemContainer;
        [SerializeField] ResultCharacterContainer _ownCharacterContainer;
        [SerializeField] UIView _transitionContainer;
        [SerializeField] Text _tipsText;
        [SerializeField] UIView _trainingContainer;
        [SerializeField] Text _trainingResultValueText;
        [SerializeField] UIView _transitionPowerUpButtonView;
        [SerializeField] UIView _transitionGachaButtonView;
        [SerializeField] UIView _transitionTrailButtonView;
        [SerializeField] RectTransform[] _transitionRectTransforms;
        [SerializeField] Text _trainingResultRewardText;
        [SerializeField] Text _trainingResultValueTypeText;
        [SerializeField] ResultRaidBossUIView _raidBossUIView;
        
        
        /// <summary>
        /// Number of stars to light; star numbers above this value are skipped in
        /// _playEvaluationStarAnimation.
        /// </summary>
        byte _rank;
        /// <summary>
        /// Single outlet for every sound request, both this view's own and those forwarded from the
        /// item, character, misc and raid boss containers.
        /// </summary>
        Subject<SoundEvent> _onCommandSoundSubject = new Subject<SoundEvent>();
        /// <summary>
        /// Emits the scene name picked on a transition button; it is disposed and set to null in
        /// OnDestroy.
        /// </summary>
        Subject<string> _onTransitToSceneSubject = new Subject<string>();
        /// <summary>
        /// Set on pointer down and cleared once the release tween has finished, so a second press
        /// is ignored while one is in progress.
        /// </summary>
        bool _isButtonDown;
        /// <summary>
        /// Resting anchored positions of the transition buttons, in the same order as
        /// _transitionRectTransforms; the pointer handlers press and restore against these.
        /// </summary>
        Vector2[] _transitionButtonPositions;

        void Start()
        {
            if(_trainingContainer != null)
            {
                _trainingContainer.SetActive(false);
            }
            // Kept hidden until the last stage of Open, because TryToClose uses its active state
            // to decide whether closing is allowed yet.
            _transitionContainer.SetActive(false);
        }

        void OnDestroy()
        {
            // The null check makes a repeated call skip the disposal.
            if (_onTransitToSceneSubject != null)
            {
                _onTransitToSceneSubject.Dispose();
                _onTransitToSceneSubject = null;
            }
        }

        public IObservable<IResultUIView> LoadAssets()
        {
            // Loads character assets first and item assets only after that finishes, then emits
            // this view so the caller can chain Open; a missing container counts as already
            // loaded.
            return _loadCharacterAssets()
                .SelectMany((bool _) => { return _loadItemAssets(); })
                .Select((bool _) => { return (IResultUIView)this; });
        }

        IObservable<bool> _loadCharacterAssets()
        {
            if(_ownCharacterContainer == null) { return Observable.Return(true); }
            return _ownCharacterContainer.LoadAssets();
        }

        IObservable<bool> _loadItemAssets()
        {
            if(_itemContainer == null) { return Observable.Return(true); }
            return _itemContainer.LoadAssets();
        }

        public IObservable<SoundEvent> GetOnCommandSoundObservable()
        {
            return _onCommandSoundSubject.AsObservable();
        }

        public IObservable<string> GetOnTransitToSceneObservable()
        {
            return _onTransitToSceneSubject.AsObservable();
        }

        public void SetActiveLossTransitionSceneButton(uint playerLevel, TutorialStep tutorialStep)
        {
            // Caches each button's anchored position so a pressed button can return to the exact
            // spot it started from.
            if(_transitionRectTransforms != null && _transitionRectTransforms.Length>0) {_transitionButtonPositions = new Vector2[_transitionRectTransforms.Length];}
            for(int i = 0; i<_transitionRectTransforms.Length; ++i)             { _transitionButtonPositions[i] = _transitionRectTransforms[i].anchoredPosition; }
            if(_transitionPowerUpButtonView != null)
            {
                // Tutorial steps are compared by order, so the power-up button appears from the
                // Training step onward and stays visible at every later step.
                var isActive = tutorialStep >= TutorialStep.Training;
                _transitionPowerUpButtonView.SetActive(isActive);
            }
            if(_transitionGachaButtonView != null)
            {
                var isActive = tutorialStep >= TutorialStep.Gacha;
                _transitionGachaButtonView.SetActive(isActive);
            }
            if(_transitionTrailButtonView != null)
            {
                // The trial button depends on the content-unlock rule, which takes both the player
                // level and the tutorial step.
                var isActive = GameContent.IsOpen(GameContentID.Trial, (ushort)playerLevel, tutorialStep);
                _transitionTrailButtonView.SetActive(isActive);
            }
        }

        public void SetRank(byte rank)
        {
            _rank = rank;
        }

        public void SetPlayerExp(uint playerExp)
        {
            if(_miscContainer != null)
            {
                _miscContainer.SetPlayerExp(playerExp);
            }
        }

        public void SetGold(uint gold)
        {
            if(_miscContainer != null) { _miscContainer.SetGold(gold); }
        }

        public void SetAddPlayerExpResult(AddPlayerExpResult addPlayerExpResult)
        {
            if(_miscContainer != null) { _miscContainer.SetAddPlayerExpResult(addPlayerExpResult); }
        }

        public void SetRewards(IEnumerable<PossessionObject> rewards)
        {
            if(_trainingResultRewardText != null)
            {
                var textStr = string.Empty;
                // With at least one reward the heading reads as a reward title in an orange-yellow
                // (R 1, G 196/255, B 0); with none it shows a no-reward message in white.
                if(rewards.Count() > 0) 
                {
                    textStr = "UI.Heading.Reward";
                    _trainingResultRewardText.color = new Color(1,196f/255f,0); 
                }else 
                { 
                    textStr = "Battle.Result.Training.NotRewardItem";
                    _trainingResultRewardText.color = Color.white;
                }
                _trainingResultRewardText.text = GlobalContainer.LocalizationManager.GetText(textStr);
            }
            if(_itemContainer != null) 
            { 
                _itemContainer.SetRewards(rewards);
                // Forwards the item container's sound requests into the shared subject, and the
                // subscription ends when this GameObject is destroyed.
                _itemContainer.GetOnCommandSoundObservable().Subscribe(_onCommandSoundSubject.OnNext).AddTo(this);
            }
        }

        public void SetOwnCharacterThumbnails(IEnumerable<CharacterThumbnail> characterThumbnail)
        {           
            if(_ownCharacterContainer != null) 
            { 
                _ownCharacterContainer.SetCharacterThumbnails(characterThumbnail);
                _ownCharacterContainer.GetOnCommandSoundObservable().Subscribe(_onCommandSoundSubject.OnNext).AddTo(this);
            }
        }

        public void SetOwnCharacterProgress(byte no, float previousExpRatio, float currentExpRatio, ushort levelUpNum)
        {
            if(_ownCharacterContainer != null)
            {
                _ownCharacterContainer.SetCharacterProgress(no, previousExpRatio, currentExpRatio, levelUpNum);
            }
        }

        public void SetTips(uint tipsId)
        {
            if(_tipsText != null)
            {
                _tipsText.text = GlobalContainer.LocalizationManager.GetText("Battle.Result.Tips." + tipsId);
            }
        }

        public void SetTrainingResult(ushort? defeatingNum, uint? totalDamage)
        {
            // Exactly one of the two values must be given; passing both or neither throws.
            if(defeatingNum != null && totalDamage != null || defeatingNum == null && totalDamage == null) { throw new InvalidOperationException(); }
            if(defeatingNum != null)
            {
                _trainingResultValueTypeText.text = GlobalContainer.LocalizationManager.GetText("Battle.Result.Training.DefeatingNum");
                // Adds digit grouping with at least one digit, e.g. 12345 becomes "12,345" and 0
                // becomes "0".
                _trainingResultValueText.text = string.Format("{0:#,##0}", defeatingNum.Value);
            }
            else if(totalDamage != null)
            {
                _trainingResultValueTypeText.text = GlobalContainer.LocalizationManager.GetText("Battle.Result.Training.TotalDamage");
                _trainingResultValueText.text = string.Format("{0:#,##0}", totalDamage.Value);
            }
        }

        public void SetRaidBossResult(uint damage, uint prevTotalDamage, uint paymentNum, uint totalMaxHp, VictoryOrDefeat victoryOrDefeat)
        {
            if(_raidBossUIView != null)
            {
                _raidBossUIView.SetRaidBossData(damage, prevTotalDamage, paymentNum, totalMaxHp, victoryOrDefeat);
                _raidBossUIView.GetOnCommandSoundObservable().Subscribe(_onCommandSoundSubject.OnNext).AddTo(this);
            }
        }

        public override IObservable<IModalUIView> Open()
        {
            // Runs after the base modal opens and a 10 ms delay. Each SelectMany starts the next
            // section only after the previous one emits. A section whose view is not assigned
            // emits false at once, so the chain still continues. The transition buttons appear
            // last.
            return base.Open()
                .Delay(TimeSpan.FromSeconds(10f/1000f))
                .SelectMany((IModalUIView _) => { return _tryToDisplayHeadline(); })
                .SelectMany((bool _) => { return _tryToDisplayEvaluationStar(); })
                .SelectMany((bool _) => { return _tryToDisplayTrainingContainer(); })
                .SelectMany((bool _) => { return _tryToDisplayOwnCharacterContainer(); })
                .SelectMany((bool _) => { return _tryToDisplayMiscContainer(); })
                .SelectMany((bool _) => { return _tryToDisplayItemContainer(); })
                .SelectMany((bool _) => { return _tryToDisplayRaidBossUIView(); })
                .SelectMany((bool _) => { return _displayTransitionContainer(); })
                .Select((bool _) => { return (IModalUIView)this; });
        }

        IObservable<bool> _tryToDisplayHeadline()
        {
            if(_headlineContainer != null)
            {
                if(_headLineParticle != null) 
                { 
                    // The headline sound and particles are triggered only when a particle system
                    // is assigned; the animation plays either way.
                    _onCommandSoundSubject.OnNext(new SoundEvent(){Command = SoundCommand.Play, SoundID = 2002020});
                    _headLineParticle.Play(true); 
                }
                return _headlineContainer.PlayAnimation();
            }
            return Observable.Return(false);
        }

        IObservable<bool> _tryToDisplayEvaluationStar()
        {
            if(_evaluationStarContainer == null) { return Observable.Return(false); }                    
            // The description key is built from the rank, e.g. rank 2 gives
            // "Battle.Result.Rank.2.Description".
            _rankDescriptionText.text = GlobalContainer.LocalizationManager.GetText(string.Format("Battle.Result.Rank.{0}.Description", _rank));
            var observables = new IObservable<bool>[_evaluationStars.Length];
            // Star numbers are 1-based, while the array index is starNo - 1.
            for(byte i = 1; i <= _evaluationStars.Length; ++i) { observables[i - 1] = _playEvaluationStarAnimation(i); }
            // Concat plays the stars strictly in sequence. Example with rank 2 and three stars:
            // star 1 animates, then star 2, then star 3 emits false at once. Last takes that final
            // value, and it is mapped to true.
            return observables.Concat().Last().Select((bool _) => { return true; });
        }

        IObservable<bool> _playEvaluationStarAnimation(byte starNo)
        {
            // Stars above the rank emit false immediately, with no sound and no animation.
            if(starNo > _rank) { return Observable.Return(false); }            
            // Defer holds back the sound, activation and particles until Concat subscribes, so
            // each star starts only after the previous star's animation has finished.
            return Observable.Defer(() => 
            {                   
                switch(starNo)
                {
                    case 1 :
                    _onCommandSoundSubject.OnNext(new SoundEvent() {SoundID = 2002003, Command = SoundCommand.Play});
                    break;
                    case 2 :
                    _onCommandSoundSubject.OnNext(new SoundEvent() {SoundID = 2002004, Command = SoundCommand.Play});
                    break;
                    case 3 :
                    _onCommandSoundSubject.OnNext(new SoundEvent() {SoundID = 2002005, Command = SoundCommand.Play});
                    break;
                }
                // Star numbers above 3 get no sound but still animate.
                _evaluationStars[starNo - 1].SetActive(true);
                _evaluationStarParticles[starNo - 1].Play(true);
                return _evaluationStars[starNo - 1].PlayAnimation()
                    .Select((bool _) => { return true; });    
            });
        }

        IObservable<bool> _tryToDisplayMiscContainer()
        {
            if(_miscContainer == null) { return Observable.Return(false); }
            // The misc container's sound requests are connected here, just before its count-up and
            // slider animations start.
            _miscContainer.GetOnCommandSoundObservable().Subscribe(_onCommandSoundSubject.OnNext).AddTo(this);
            return _miscContainer.PlayAllCountUpAndSliderAnimation();
        }

        IObservable<bool> _tryToDisplayItemContainer()
        {
            if(_itemContainer == null) { return Observable.Return(false); }
            return _itemContainer.TryToDisplayItemContainer();            
        }

        IObservable<bool> _tryToDisplayOwnCharacterContainer()
        {
            if(_ownCharacterContainer == null) { return Observable.Return(false); }
            return _ownCharacterContainer.TryToDisplayCharacterContainer();
        }

        IObservable<bool> _displayTransitionContainer()
        {
            // Activating this container is what lets TryToClose go ahead.
            _transitionContainer.SetActive(true);
            return Observable.Return(true);
        }

        IObservable<bool> _tryToDisplayTrainingContainer()
        {
            if(_trainingContainer == null) { return Observable.Return(false); }
            _trainingContainer.SetActive(true); 
            return Observable.Return(true);
        }

        IObservable<bool> _tryToDisplayRaidBossUIView()
        {
            if(_raidBossUIView == null) { return Observable.Return(false); }
            return _raidBossUIView.TryToDisplayRaidBossResultUIView();
        }


        //=== EventTrigger ===
        public void OnPointerDownTransitToScene(int id)
        {
            // The id is 1-based: 1 is the character list, 2 is gacha and 3 is trial.
            if(_isButtonDown){return;}
            _isButtonDown = true;

            int index = id-1;
            // Pushes the button 5 units below its cached resting y over 0.01 s to look pressed.
            _transitionRectTransforms[index].DOAnchorPosY(_transitionButtonPositions[index].y - 5, 0.01f);
        }
        public void OnPointerUpTransitToScene(int id)
        {
            int index = id-1;
            // Restores the cached y position; the sound, the scene emission and the reset of
            // _isButtonDown all wait until this tween completes.
            _transitionRectTransforms[index].DOAnchorPosY(_transitionButtonPositions[index].y, 0.01f)
            .OnComplete(() => 
            {
                _onCommandSoundSubject.OnNext(new SoundEvent() {Command = SoundCommand.Play, SoundID = 2001005});
                // Completes the sound stream right after the click sound, so subscribers receive
                // completion at this point.
                _onCommandSoundSubject.OnCompleted();
                switch(id)
                {
                    case 1:
                        _trasitToCharacterList();
                        break;
                    case 2:
                        _transitToGacha();
                        break;
                    case 3:
                        _transitToTrial();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Loss UI");
                }
                _isButtonDown = false;
                return;
            });
        }
        
        void _trasitToCharacterList()
        {
            _onTransitToSceneSubject.OnNext("CharacterList");
        }
        void _transitToGacha()
        {
            _onTransitToSceneSubject.OnNext("Gacha");
        }
        void _transitToTrial()
        {
            _onTransitToSceneSubject.OnNext("Trial");
        }

        public void TryToClose()
        {
            // Closes only after the reveal sequence has shown the transition buttons; earlier
            // calls do nothing.
            if(_transitionContainer.GetTransform().gameObject.activeSelf)
            {
                ClickClose();                
            }
        }
    }
}
