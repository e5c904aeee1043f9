/*
 * Shows the training score panel, hidden on Awake. One setup method places the background and sets
 * a localized heading for either a kill count or a damage total, then resets the value to zero;
 * UpdateScore writes later values.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.BattleScene.MonoBehaviours
{
    public class TrainingScoreUIView : UIView, Elsavio.BattleScene.UI.ITrainingScoreUIView
    {
        [SerializeField]
        private Text _scoreTitle;
        [SerializeField]
        private Text _scoreValue;
        [SerializeField]
        private RectTransform _backgroundRectTransform;
        [SerializeField]
        private Vector2 _loopBattleAnchoredPosition;
        [SerializeField]
        private Vector2 _attackBattleAnchoredPosition;

        public TrainingScoreUIView() : base() { }

        public void Awake()
        {
            base.Awake();
            // Neither setup method makes the panel visible again.
            SetActive(false);
        }

        public void SetLoopBattleData()
        {
            _backgroundRectTransform.anchoredPosition = _loopBattleAnchoredPosition;
            _scoreTitle.text = GlobalContainer.LocalizationManager.GetText("Battle.Heading.Kills");
            UpdateScore(0);
        }

        public void SetFixedHPEnemyBattleData()
        {
            _backgroundRectTransform.anchoredPosition = _attackBattleAnchoredPosition;
            _scoreTitle.text = GlobalContainer.LocalizationManager.GetText("Battle.Heading.Damage");
            UpdateScore(0);
        }

        public void UpdateScore(uint score)
        {
            _scoreValue.text = score.ToString();
        }
    }
}
