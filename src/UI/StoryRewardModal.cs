/*
 * Shows the reward modal after a story episode. OpenModal writes the reward number and shows
 * either the first-clear label or the achievement heading with one medal label. It then activates
 * and fades in the object, raises OnOpen and plays a sound. CloseModal, which the overlay button's
 * click calls, fades the modal out over 0.1 s, then deactivates it and raises OnClose.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.UI
{
    public class StoryRewardModal : MonoBehaviour
    {
        [SerializeField]
        private BtnCommon btnOverlay;
        [SerializeField]
        private Text txtGetRewardNum;
        [SerializeField]
        private GameObject nounFirstClear;
        [SerializeField]
        private GameObject headingEpisodeAchievement;
        [SerializeField]
        private GameObject nounAchievementGold;
        [SerializeField]
        private GameObject nounAchievementSilver;
        [SerializeField]
        private GameObject nounAchievementBronze;

        /// <summary>
        /// Fires as soon as the fade-in starts, not when it finishes.
        /// </summary>
        public Subject<bool> OnOpen = new Subject<bool>();
        /// <summary>
        /// Fires only after the fade-out completes and the object is inactive.
        /// </summary>
        public Subject<bool> OnClose = new Subject<bool>();

        private void Start()
        {
            btnOverlay.OnEnableClick.Subscribe(_ =>
            {
                this.CloseModal();
            });
            btnOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001);
            });
        }

        /// <summary>
        /// ストーリーの結果報酬モーダルを開く
        /// </summary>
        /// <param name="rewardNum">取得報酬値</param>
        /// <param name="isFirstClear">If set to <c>true</c> is first clear.</param>
        public void OpenModal(byte rewardNum, bool isFirstClear, int achievementIndex = 0)
        {
            this.txtGetRewardNum.text = rewardNum.ToString();

            // On a first clear, achievementIndex is ignored: the heading and all three medal
            // labels are hidden.
            if (isFirstClear)
            {
                this.nounFirstClear.SetActive(true);
                this.headingEpisodeAchievement.SetActive(false);
                this.nounAchievementGold.SetActive(false);
                this.nounAchievementSilver.SetActive(false);
                this.nounAchievementBronze.SetActive(false);
            }
            else
            {
                this.nounFirstClear.SetActive(false);
                this.headingEpisodeAchievement.SetActive(true);
                // One medal shows for indexes 0 to 2: 2 gold, 1 silver, 0 (the default) bronze.
                // Any other value leaves all three hidden while the heading stays visible.
                this.nounAchievementGold.SetActive(achievementIndex == 2);
                this.nounAchievementSilver.SetActive(achievementIndex == 1);
                this.nounAchievementBronze.SetActive(achievementIndex == 0);
            }

            this.gameObject.SetActive(true);
            TweenA.Add(this.gameObject, 0.1f, 1f).From(0f);
            this.OnOpen.OnNext(true);

            SoundController.Instance.PlaySE(2001033);
        }

        /// <summary>
        /// ストーリーの結果報酬モーダルを閉じる
        /// </summary>
        public void CloseModal()
        {
            // No easing is set, unlike StoryOpenPanel's close; the modal stays interactive until
            // the tween's callback deactivates it.
            TweenA.Add(this.gameObject, 0.1f, 0f).Then(() =>
            {
                this.gameObject.SetActive(false);
                this.OnClose.OnNext(true);
            });
        }
    }
}
