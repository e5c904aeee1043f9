/*
 * One collapsible help category. Clicking the header toggles it: the sub-entry wrapper slides on
 * Y, and the LayoutElement's minHeight changes so the parent layout makes room. SetContent must
 * run before the first toggle because it sets childCount, the collapsed Y and the sub-entry
 * buttons. The header is disabled when clicked and enabled again 0.1 s after the slide ends. A
 * click on an entry publishes its HelpContent through OnSelectHelp.
 */
using Elsavio.Core.WebApi.Response.Master;
using System;
using System.Linq;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;

namespace Elsavio.UI
{
    public class HelpPiece : MonoBehaviour
    {
        [SerializeField]
        LayoutElement layoutElement;

        [SerializeField]
        BtnCommon headerPanel;

        [SerializeField]
        Text txtTitle;

        [SerializeField]
        GameObject openArrow;

        [SerializeField]
        GameObject closeArrow;

        [SerializeField]
        GameObject subPieceWrapper;

        [SerializeField]
        HelpSubPiece helpSubPiecePref;

        public Subject<HelpContent> OnSelectHelp = new Subject<HelpContent>();

        /// <summary>
        /// childCount starts at 3 until SetContent replaces it; pieceHeight is the vertical spacing
        /// of entry rows.
        /// </summary>
        int childCount = 3;
        int pieceHeight = 65;

        private bool isOpen;
        /// <summary>
        /// Collapsed Y of the wrapper, computed in SetContent.
        /// </summary>
        private float subPanelWrapperPosition;

        private Elsavio.Core.WebApi.Response.Master.HelpContent[] helpContentList;

        private RectTransform panelRect;

        private void Start()
        {
            panelRect = headerPanel.GetComponent<RectTransform>();

            // Disabling first ignores clicks until the running animation has finished.
            headerPanel.OnEnableClick.Subscribe(_ => 
            {
                headerPanel.SetEnable(false);

                if (isOpen)
                {
                    ClosePanel();
                }
                else
                {
                    OpenPanel();
                }
            });

            headerPanel.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001002));
        }

        private void OpenPanel()
        {
            // Longer lists slide longer: 3 entries give 0.19 s, and 11 entries give 0.43 s, which
            // is capped to 0.4 s.
            float duration = childCount * 0.03f + 0.1f;
            if(duration > 0.4f)
            {
                duration = 0.4f;
            }

            isOpen = true;
            openArrow.SetActive(true);
            closeArrow.SetActive(false);

            subPieceWrapper.SetActive(true);
            // 85 px of header space plus one row per entry: 3 entries give 280.
            layoutElement.minHeight = childCount * pieceHeight + 85;

            // Slides from the collapsed Y to childCount*65+15, for example from 420 to 210 for 3
            // entries.
            TweenY.Add(subPieceWrapper, duration, childCount * pieceHeight + 15)
                .From(subPanelWrapperPosition)
                .EaseInCubic()
                .Then(() => 
                {
                    TweenNull.Add(headerPanel.gameObject, 0.1f)
                        .Then(() => 
                        {
                            headerPanel.SetEnable(true);

                            // Returns the header to a fixed anchored position once the toggle
                            // completes.
                            panelRect.anchoredPosition = new Vector2(1.5f, 2.5f);
                        });
                });
        }

        public void ClosePanel()
        {
            // Closing is quicker: 3 entries give 0.16 s, and the 0.35 s cap starts at 13 entries
            // (0.36 s).
            float duration = childCount * 0.02f + 0.1f;
            if(duration > 0.35f)
            {
                duration = 0.35f;
            }

            openArrow.SetActive(false);
            closeArrow.SetActive(true);

            // The height drops to 82 on a separate timer of the same length, so the row shrinks
            // when the slide ends rather than at its start.
            TweenNull.Add(this.gameObject, duration)
                .Then(() => 
                {
                    layoutElement.minHeight = 82;
                });

            TweenY.Add(subPieceWrapper, duration, subPanelWrapperPosition)
                .EaseInCubic()
                .Then(() => 
                {
                    // The wrapper is hidden only after it has slid back to the collapsed Y.
                    isOpen = false;
                    subPieceWrapper.SetActive(false);

                    TweenNull.Add(headerPanel.gameObject, 0.1f)
                        .Then(() => 
                        {
                            headerPanel.SetEnable(true);

                            panelRect.anchoredPosition = new Vector2(1.5f, 2.5f);
                        });
                });
        }

        public void SetContent(Elsavio.Core.WebApi.Response.Master.HelpCategory data)
        {
            // Sorted copy; entry index i refers to this order, not to the order in the master
            // data.
            helpContentList = data.HelpContents;
            helpContentList = helpContentList.OrderBy(h => h.OrderPriority).ToArray();

            txtTitle.text = GlobalContainer.LocalizationManager.GetText(data.TextKey);

            childCount = data.HelpContents.Length;

            // Collapsed Y is twice the open Y: for 3 entries (3*65+15)*2 = 420.
            subPanelWrapperPosition = (childCount * pieceHeight + 15) * 2;

            for (int i = 0; i < childCount; i++)
            {
                var newBtn = Instantiate(helpSubPiecePref);
                newBtn.transform.SetParent(subPieceWrapper.transform);
                newBtn.transform.localScale = Vector3.one;
                // Rows are stacked 65 apart from -44.5, so row 2 sits at -174.5.
                newBtn.transform.localPosition = new Vector3(0, -pieceHeight * i - 44.5f);
                newBtn.id = i;
                newBtn.SetTitle(GlobalContainer.LocalizationManager.GetText(helpContentList[i].TitleTextKey));
                // The emitted value is used as an index into the sorted array, matching the id set
                // above.
                newBtn.OnEnableClick.Subscribe(index => 
                {
                    OnSelectHelp.OnNext(helpContentList[index]);
                });
                newBtn.OnPlaySE.Subscribe(_ => SoundController.Instance.PlaySE(2001001));
            }

            // Width 430 and height 27 plus 65 per entry, so 3 entries give 222.
            subPieceWrapper.GetComponent<RectTransform>().sizeDelta = new Vector2(430, 27 + (pieceHeight *childCount));
        }
    }
}
