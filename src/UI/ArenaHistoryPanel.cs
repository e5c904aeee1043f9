/*
 * Modal listing the full arena history. SetHistoryPanel creates one piece per record under
 * historyWrapper. OpenHistory shows the panel and reports an open modal to BackButtonController.
 * The close button, the overlay or the back key's modal-close event closes it and clears that
 * state, and isOpen makes the back key ignore the panel while it is hidden.
 */
using UnityEngine;
using UniRx;
using Elsavio.Core.WebApi.Response.Arena;

namespace Elsavio.UI
{
    public class ArenaHistoryPanel : MonoBehaviour
    {
        [SerializeField] GameObject historyWrapper;
        [SerializeField] ArenaHistoryPiece arenaHistoryPiecePref;
        [SerializeField] BtnCommon btnCloseHistory;
        [SerializeField] BtnCommon btnCloseHistoryOverlay;
        bool isOpen;

        void Start()
        {
            btnCloseHistory.OnEnableClick.Subscribe(_ =>
            {
                CloseHistory();
            });
            btnCloseHistory.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            btnCloseHistoryOverlay.OnEnableClick.Subscribe(_ =>
            {
                CloseHistory();
            });
            btnCloseHistoryOverlay.OnPlaySE.Subscribe(_ =>
            {
                SoundController.Instance.PlaySE(2001003u);
            });

            BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
            {
                if(!isOpen)
                {
                    return;
                }
                CloseHistory();
                SoundController.Instance.PlaySE(2001003u);
            }).AddTo(this);
        }

        /// <summary>
        /// Each call adds new pieces without removing earlier ones; element i+1 is passed as the
        /// earlier record of i, so three records give the pairs (0,1), (1,2) and (2) alone.
        /// </summary>
        public void SetHistoryPanel(PlayerArenaHistory[] dataList)
        {
            for (int i = 0, len = dataList.Length; i < len; i++)
            {
                var api_inst = Instantiate(arenaHistoryPiecePref);
                api_inst.transform.SetParent(historyWrapper.transform);
                // SetParent keeps the world transform by default, which can change the local scale
                // under the wrapper; this puts it back to one.
                api_inst.transform.localScale = Vector3.one;
                if (i < len - 1)
                {
                    api_inst.SetHistory(dataList[i], dataList[i + 1]);
                }
                else
                {
                    api_inst.SetHistory(dataList[i]);
                }
            }
        }

        public void OpenHistory()
        {
            isOpen = true;
            gameObject.SetActive(true);
            TweenA.Add(gameObject, 0.1f, 1).From(0);

            BackButtonController.Instance.IsModalOpen(true);
        }

        public void CloseHistory()
        {
            // isOpen and the modal flag are cleared only when the tween completes, so the panel
            // still counts as open while it fades.
            TweenA.Add(gameObject, 0.1f, 0).Then(() =>
            {
                isOpen = false;
                gameObject.SetActive(false);
                BackButtonController.Instance.IsModalOpen(false);
            });
        }
    }
}
