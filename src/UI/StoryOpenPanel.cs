/*
 * Shows a panel that announces a newly opened chapter and newly opened episodes. OpenPanel fills
 * the text slots from the indexes it is given and fades the panel in. A click on the overlay
 * button, subscribed in Start, fades the panel out, hides it and only then raises
 * OnCloseStoryOpenPanel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.UI
{
    public class StoryOpenPanel : MonoBehaviour
    {
        [SerializeField]
        private BtnCommon btnOverlay;
        [SerializeField]
        private GameObject openChapterWrapper;
        [SerializeField]
        private GameObject[] openEpisodeWrapperList;
        [SerializeField]
        private Text txtOpenChapterIndex;
        [SerializeField]
        private Text[] txtOpenEpisodeIndexList;

        /// <summary>
        /// Emits true after the fade-out has finished and the object is inactive; StorySelect
        /// listens to it.
        /// </summary>
        public Subject<bool> OnCloseStoryOpenPanel = new Subject<bool>();

        private void Start()
        {
            btnOverlay.OnEnableClick.Subscribe(_ =>
            {
                this.ClosePanel();
            });
            btnOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001001);
            });
        }

        private void ClosePanel()
        {
            // Fades alpha to 0 over 0.2 s; hiding and the event wait for the tween's end, so
            // listeners run after the panel is gone.
            TweenA.Add(this.gameObject, 0.2f, 0f).EaseOutCubic().Then(() =>
            {
                this.gameObject.SetActive(false);
                this.OnCloseStoryOpenPanel.OnNext(true);
            });
        }

        /// <summary>
        /// オープンパネルを開く
        /// </summary>
        /// <param name="openChapterIndex">Open chapter index.</param>
        /// <param name="openEpisodeIndexList">Open episode index list.</param>
        public void OpenPanel(int openChapterIndex, int[] openEpisodeIndexList)
        {
            // A chapter index of 0 or less means no new chapter, so the chapter row is hidden.
            if (openChapterIndex > 0)
            {
                this.txtOpenChapterIndex.text = openChapterIndex.ToString();
                this.openChapterWrapper.SetActive(true);
            }
            else
            {
                this.openChapterWrapper.SetActive(false);
            }

            // Loops over the fixed wrappers, not the input: with 3 wrappers and indexes {4, 5},
            // slots 0 and 1 show 4 and 5 and slot 2 is hidden, and extra input is not shown.
            // txtOpenEpisodeIndexList is indexed in step, so it needs at least as many entries as
            // the wrappers.
            for (int n = 0, max = this.openEpisodeWrapperList.Length; n < max; n++)
            {
                if (n < openEpisodeIndexList.Length)
                {
                    this.txtOpenEpisodeIndexList[n].text = openEpisodeIndexList[n].ToString();
                    this.openEpisodeWrapperList[n].SetActive(true);
                }
                else
                {
                    this.openEpisodeWrapperList[n].SetActive(false);
                }
            }

            this.gameObject.SetActive(true);
            // The object is activated first so the tween can run, then alpha fades from 0 to 1
            // over 0.2 s.
            TweenA.Add(this.gameObject, 0.2f, 1f).From(0f);
        }
    }
}
