/*
 * Runs the chapter selection screen. CreateChapterPanel instantiates one prefab panel per chapter
 * and records its data, SetDefaultChapterPanel picks the starting chapter, and MoveChapter swaps
 * the visible panel behind a sliding overlay. The isMoving flag blocks prev and next input while
 * the overlay slides. When OpenStorySelect gets a cleared episode ID, CheckOpenEpisode works out
 * what was newly opened and hands it to StoryOpenPanel. Closing that panel can then fetch
 * suggestions and show a review modal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using Uween;
using Elsavio.Core.Game.Suggestion;
using Elsavio.Core.WebApi;
using Elsavio.Core.WebApi.Response.Suggestion;
using Elsavio.Suggestion;

namespace Elsavio.UI
{
    public class StorySelect : MonoBehaviour
    {
        [SerializeField]
        private GameObject chapterWrapper;
        [SerializeField]
        private GameObject transitionOverlay;
        [SerializeField]
        private StoryOpenPanel storyOpenPanel;
        [SerializeField]
        private BtnCommon btnNext;
        [SerializeField]
        private BtnCommon btnPrev;

        /// <summary>
        /// Filled in step with chapterDataList by CreateChapterPanel, so entry n of each list
        /// belongs to the same chapter.
        /// </summary>
        private List<StoryChapterPanel> chapterPanelList = new List<StoryChapterPanel>();
        private List<StoryController.ChapterData> chapterDataList = new List<StoryController.ChapterData>();
        private int selectedChapterIndex = 0;
        /// <summary>
        /// Set at the start of MoveChapter and cleared only when an overlay slide-out finishes,
        /// here or in OpenStorySelect.
        /// </summary>
        private bool isMoving = false;
        private bool isShowReview = false;
        /// <summary>
        /// The episode TotalNo that arms the review request when it is the first episode opened in
        /// chapter index 0.
        /// </summary>
        private int showReviewEpisodeIndex = 5;

        /// <summary>
        /// Carries the keys Chapter (the zero-based data.Index), Episode and IsNormal, and is
        /// emitted after the overlay has slid in to x 0.
        /// </summary>
        public Subject<Dictionary<string, int>> OnSelectStory = new Subject<Dictionary<string, int>>();
        public Subject<bool> OnCreatePanel = new Subject<bool>();
        public Subject<bool> OnCloseStorySelect = new Subject<bool>();

        private void Start()
        {
            btnPrev.OnEnableClick.Subscribe(_ =>
            {
                if (this.isMoving)
                {
                    return;
                }

                // Clamped at 0, so a click on the first chapter redraws the same panel instead of
                // indexing below the list.
                this.selectedChapterIndex--;

                if (this.selectedChapterIndex < 0)
                {
                    this.selectedChapterIndex = 0;
                }

                this.MoveChapter(-1);
            });
            // Mirrors the click guard, so no sound plays while a move is in progress.
            btnPrev.OnPlaySE.Subscribe(_ =>
            {
                if (this.isMoving)
                {
                    return;
                }

                SoundController.Instance.PlaySE(2001002);
            });
            btnNext.OnEnableClick.Subscribe(_ =>
            {
                if (this.isMoving)
                {
                    return;
                }

                this.selectedChapterIndex++;

                // Clamped to the last panel: with 4 panels the index stops at 3.
                if (this.selectedChapterIndex > this.chapterPanelList.Count - 1)
                {
                    this.selectedChapterIndex = this.chapterPanelList.Count - 1;
                }

                this.MoveChapter(1);
            });
            btnNext.OnPlaySE.Subscribe(_ =>
                {
                    if (this.isMoving)
                    {
                        return;
                    }
                    SoundController.Instance.PlaySE(2001002);
                });

            // Runs after the open panel has closed. Only when CheckOpenEpisode armed isShowReview
            // are suggestions fetched, and then the first unconfirmed one opens a review modal.
            this.storyOpenPanel.OnCloseStoryOpenPanel.Subscribe(_ =>
            {
                if (this.isShowReview)
                {
                    // Do only runs for values that reach a subscriber, which is why an empty
                    // Subscribe is attached.
                    WebApiRequester.GetSuggestions(SuggestionTrigger.StoryChapter1Clear).Do(res => 
                        {
                            if (res.UnconfirmedSuggestions.Length > 0)
                            {
                                var review = UnityEngine.Object.Instantiate(Resources.Load<ReviewModal>("UI/ReviewModal"));
                                review.OpenModal(res.UnconfirmedSuggestions[0], SuggestionTrigger.StoryChapter1Clear);
                            }
                        }).Subscribe(__ => {});
                    // Reset at once, before the request returns, so one close triggers at most one
                    // request.
                    this.isShowReview = false;
                }
            });
        }

        /// <summary>
        /// チャプターパネルを表示、表示中のパネルを横スクロールして移動する
        /// </summary>
        /// <param name="direction">-1 を指定すると<->移動、0を指定すると移動しない、1を指定すると->移動</param>
        private void MoveChapter(int direction)
        {
            // Direction 1 places the overlay at x 1704 and -1 at x -1704 before it slides to 0
            // over 0.6 s. Direction 0 keeps its position and uses 0.01 s, so the redraw is almost
            // instant.
            var speed = 0.6f;

            this.isMoving = true;

            if (direction > 0)
            {
                this.transitionOverlay.transform.localPosition = new Vector2(1704f, 0f);
            }
            else if (direction < 0)
            {
                this.transitionOverlay.transform.localPosition = new Vector2(-1704f, 0f);
            }
            else
            {
                speed = 0.01f;
            }

            // The panels are swapped only once the overlay has reached x 0.
            TweenX.Add(this.transitionOverlay, speed, 0f).EaseOutCubic().Then(() =>
            {
                for (int n = 0, max = this.chapterPanelList.Count; n < max; n++)
                {
                    this.chapterPanelList[n].gameObject.SetActive(n == this.selectedChapterIndex);
                }

                // 開始演出用処理を呼び出す
                this.chapterPanelList[this.selectedChapterIndex].CheckGoToOpeningBattle();

                // At either end the matching arrow fades out and is disabled; with a single
                // chapter both arrows are hidden.
                if (this.selectedChapterIndex == 0)
                {
                    TweenA.Add(this.btnPrev.gameObject, 0.1f, 0f);
                    this.btnPrev.SetEnable(false);
                }
                else
                {
                    TweenA.Add(this.btnPrev.gameObject, 0.1f, 1f);
                    this.btnPrev.SetEnable(true);
                }

                if (this.selectedChapterIndex == this.chapterPanelList.Count - 1)
                {
                    TweenA.Add(this.btnNext.gameObject, 0.1f, 0f);
                    this.btnNext.SetEnable(false);
                }
                else
                {
                    TweenA.Add(this.btnNext.gameObject, 0.1f, 1f);
                    this.btnNext.SetEnable(true);
                }

                // Slide-out: direction 1 continues to -1704, while both -1 and 0 go to 1704;
                // isMoving clears only when this finishes.
                if (direction > 0)
                {
                    TweenX.Add(this.transitionOverlay, 0.75f, -1704f).EaseOutQuart().Then(() =>
                        {
                            this.isMoving = false;
                        });
                }
                else
                {
                    TweenX.Add(this.transitionOverlay, 0.75f, 1704f).EaseOutQuart().Then(() =>
                        {
                            this.isMoving = false;
                        });
                }
            });
        }

        /// <summary>
        /// 開放済みエピソードを確認する
        /// </summary>
        /// <param name="episodeID">Episode I.</param>
        private void CheckOpenEpisode(uint episodeID)
        {
            var openEpisodeIndexList = new List<int>();
            // Stays 0 when no chapter opened. Otherwise it holds the next chapter's Index plus 1,
            // which passes StoryOpenPanel's greater-than-0 test even for Index 0.
            int newChapterIndex = 0;

            // 次回チャプターの開放を確認する (チャプターの最終ステージクリアで次回チャプター開放)
            if (
                this.chapterDataList[this.selectedChapterIndex].IsClearNormal &&
                this.selectedChapterIndex + 1 < this.chapterDataList.Count &&
                this.chapterDataList[this.selectedChapterIndex + 1] != null &&
                this.chapterDataList[this.selectedChapterIndex + 1].IsOpenNormal)
            {
                // The next chapter counts only if the current one is cleared on normal, a non-null
                // next entry exists and it is open on normal; a next Index of 2 gives 3.
                newChapterIndex = this.chapterDataList[this.selectedChapterIndex + 1].Index + 1;
            }

            // クリアして次回開放のエピソードリスト
            StoryController.EpisodeData targetEpisode = null;
            // The cleared episode is looked up by ID only within the selected chapter.
            foreach (var episode in this.chapterDataList[this.selectedChapterIndex].EpisodeDataList)
            {
                if (episode.ID == episodeID)
                {
                    targetEpisode = episode;
                    break;
                }
            }

            // Each next-episode ID is matched against the same chapter's episodes, and only those
            // open on normal add their TotalNo; IDs in other chapters are not found here.
            foreach (var nextEpisodeID in targetEpisode.NextEpisodeIDList)
            {
                foreach (var episode in this.chapterDataList[this.selectedChapterIndex].EpisodeDataList)
                {
                    if (nextEpisodeID == episode.ID && episode.IsOpenNormal)
                    {
                        openEpisodeIndexList.Add(episode.TotalNo);
                    }
                }
            }

            // The panel opens only when there is something to announce.
            if (newChapterIndex > 0 || openEpisodeIndexList.Count > 0)
            {
                this.storyOpenPanel.OpenPanel(newChapterIndex, openEpisodeIndexList.ToArray());
            }

            // チャプター1のep5をクリアしたとき、反響を起こすための処理
            if (this.selectedChapterIndex == 0 && openEpisodeIndexList.Count > 0 && openEpisodeIndexList[0] == this.showReviewEpisodeIndex)
            {
                this.isShowReview = true;
            }
        }

        /// <summary>
        /// チャプターパネルを作成
        /// </summary>
        /// <param name="data">Chapter data.</param>
        public void CreateChapterPanel(StoryController.ChapterData data)
        {
            // The prefab path uses Index + 1, so Index 0 loads ChapterPanel1.
            var chapterPanel = UnityEngine.Object.Instantiate(Resources.Load<StoryChapterPanel>(
                "Story/Chapter/ChapterPanel" + (data.Index + 1)));
            var chapterPanelRectTrans = chapterPanel.GetComponent<RectTransform>();

            // Data is appended alongside the panel added below, keeping both lists in the same
            // order.
            this.chapterDataList.Add(data);

            chapterPanel.transform.SetParent(this.chapterWrapper.transform);
            chapterPanel.transform.localScale = Vector3.one;
            // Zero offsets put the panel's edges exactly on its anchors inside chapterWrapper.
            chapterPanelRectTrans.offsetMin = new Vector2(0f, 0f);
            chapterPanelRectTrans.offsetMax = new Vector2(0f, 0f);
            chapterPanel.SetChapterPanelInfo(data);
            // The lambda captures this call's data, so Chapter is this panel's Index whatever is
            // selected later.
            chapterPanel.OnSelectEpisode.Subscribe(episodeData =>
            {
                var dic = new Dictionary<string, int>();
                dic.Add("Chapter", data.Index);
                dic.Add("Episode", episodeData["Episode"]);
                dic.Add("IsNormal", episodeData["IsNormal"]);

                // The overlay slides in from x 1704 to 0 before OnSelectStory fires.
                TweenX.Add(this.transitionOverlay, 0.6f, 0f).EaseOutCubic().From(1704f).Then(() =>
                {
                    this.OnSelectStory.OnNext(dic);
                });
            });

            this.chapterPanelList.Add(chapterPanel);
            this.OnCreatePanel.OnNext(true);
        }

        /// <summary>
        /// 開始時にフォーカスするチャプターパネルの設定
        /// </summary>
        /// <param name="chapterID">Chapter I.</param>
        public void SetDefaultChapterPanel(uint chapterID)
        {
            // There is no break, so if several entries share the ID the last one wins; if none
            // matches, the previous selection is kept.
            for (var n = 0; n < this.chapterDataList.Count; n++)
            {
                if (this.chapterDataList[n].ID == chapterID)
                {
                    this.selectedChapterIndex = n;
                }
            }
            // Direction 0 snaps the overlay to x 0 almost at once, then still slides it out to
            // 1704.
            this.MoveChapter(0);
        }

        public void OpenStorySelect(uint clearEpisodeID)
        {
            // An ID of 0 means no episode was just cleared, so no unlock check runs.
            if (clearEpisodeID > 0)
            {
                this.CheckOpenEpisode(clearEpisodeID);
            }

            this.gameObject.SetActive(true);
            // The overlay starts at x 0 and slides out to 1704, uncovering the selected panel.
            this.transitionOverlay.transform.localPosition = new Vector2(0f, 0f);
            TweenX.Add(this.transitionOverlay, 0.75f, 1704f).EaseOutQuart().Then(() =>
                {
                    this.isMoving = false;
                });
        }

        public void CloseStorySelect()
        {
            // Observers are notified after the object is hidden.
            this.gameObject.SetActive(false);
            this.OnCloseStorySelect.OnNext(true);
        }
    }
}
