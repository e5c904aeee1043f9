/*
 * Shows a character's promotion levels as a horizontal row of icons, with locked levels covered by
 * overlays, a marker on the current level, and a wrapper scrolled so that level is in view.
 * Opening and closing fade the panel's alpha and report the modal state to the back-button
 * controller; isOpen lets a back press close the panel only while it is shown.
 * StartPromotionUpEffect runs a timed chain with input disabled: it waits hidden, fades in,
 * reveals the score, slides to the new level, plays a particle and sounds, then re-enables input
 * and closes.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using Uween;

namespace Elsavio.CharacterList
{

	public class PromotionInfoPanel : MonoBehaviour {
        [SerializeField] GameObject[] promotionPanelList;
        [SerializeField] Image[] imgCharacterIconList;
        [SerializeField] GameObject[] unlockOverlayList;
        [SerializeField] RectTransform nowIcon;
        [SerializeField] ScrollRect promotionPanelScroller;
        [SerializeField] GameObject promotionPanelWrapper;
        [SerializeField] GameObject scoreInfoBox;
        [SerializeField] Text txtOldScore;
        [SerializeField] Text txtNewScore;
        [SerializeField] GameObject scoreArrow;
        [SerializeField] BtnCommon btnClose;
        [SerializeField] BtnCommon btnBackground;
        [SerializeField] ParticleSystem promotionUpParticle;

        int maxPromotionLevel;
        bool isOpen;

	    // Use this for initialization
	    void Start () {
            // Only the first 11 level panels are used, so Start hides any extra panels from index
            // 11 up.
            maxPromotionLevel = 11;
            int length = promotionPanelList.Length;
            for (int i = 0; i < length; i++) {
                if (i >= maxPromotionLevel) {
                    promotionPanelList[i].SetActive(false);
                }
            }

            btnClose.OnEnableClick.Subscribe(_ => {
                ClosePromotionInfoPanel();
            });
            btnClose.OnPlaySE.Subscribe(_ =>  Elsavio.UI.SoundController.Instance.PlaySE(2001003));

            btnBackground.OnEnableClick.Subscribe(_ => {
                ClosePromotionInfoPanel();
            });
            btnBackground.OnPlaySE.Subscribe(_ =>  Elsavio.UI.SoundController.Instance.PlaySE(2001003));
            Elsavio.UI.BackButtonController.Instance.OnCloseModal
                .Subscribe(_ => {
                    // The back-button controller reports close requests even when this panel is
                    // hidden, so the request is ignored unless the panel is open.
                    if (!isOpen) return;
                    ClosePromotionInfoPanel();
                    Elsavio.UI.SoundController.Instance.PlaySE(2001003);
                })
                .AddTo(this);
	    }

        void SetPromotionInfo(CharacterPanel.CharaData charaData) {
            // When the panel is first opened, Start may not have run yet and the field would still
            // be 0, which would leave every icon unfilled.
            if (maxPromotionLevel == 0) maxPromotionLevel = 11;
            for (int i = 0; i < maxPromotionLevel; i++) {
                imgCharacterIconList[i].sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(charaData.characterID, string.Format("thumb_{0}", charaData.skinLv));
                // An overlay covers each level above the current one; for promotionLv 3, indices 0
                // to 2 are clear and 3 to 10 are covered.
                unlockOverlayList[i].SetActive((i >= charaData.promotionLv));
                if (i == charaData.promotionLv - 1) {
                    nowIcon.anchoredPosition = new Vector2(promotionPanelList[i].transform.localPosition.x, 0);
                    imgCharacterIconList[i].transform.localScale = Vector2.one * 1.2f;
                } else {
                    imgCharacterIconList[i].transform.localScale = Vector2.one;
                }
            }
            // Each level is 230 units wide, so the wrapper shifts left by one width per level past
            // the first, plus a 115 offset; promotionLv 3 gives x = -230 * 2 - 115 = -575.
            promotionPanelWrapper.transform.localPosition = new Vector2((-230) * (charaData.promotionLv - 1) - 115, -140);
        }

        void ClosePromotionInfoPanel() {
            promotionUpParticle.gameObject.SetActive(false);
            TweenA.Add(gameObject, 0.1f, 0)
                .EaseOutCubic()
                .Then(() => {
                    // isOpen is cleared only after the 0.1s fade finishes, and then the panel is
                    // deactivated.
                    isOpen = false;
                    gameObject.SetActive(false);
                    Elsavio.UI.BackButtonController.Instance.IsModalOpen(false);
                });
        }

        public void OpenPromotionInfoPanel(CharacterPanel.CharaData charaData) {
            isOpen = true;
            scoreInfoBox.SetActive(false);
            // The panel is activated before the fade starts because the tween needs an active
            // object; From(0f) starts the fade in from transparent.
            gameObject.SetActive(true);
            TweenA.Add(gameObject, 0.1f, 1).From(0f);
            SetPromotionInfo(charaData);
            Elsavio.UI.BackButtonController.Instance.IsModalOpen(true);
        }

        public void StartPromotionUpEffect(CharacterPanel.CharaData charaData) {
            btnClose.SetEnable(false);
            btnBackground.SetEnable(false);
            promotionPanelScroller.enabled = false;
            scoreArrow.SetActive(false);
            txtNewScore.gameObject.SetActive(false);
            // The format adds thousands separators, so 1234567 is shown as "1,234,567".
            txtOldScore.text = string.Format("{0:#,0}\r", charaData.score);
            scoreInfoBox.SetActive(true);
            gameObject.SetActive(true);
            // The CanvasGroup starts transparent, so the panel stays invisible during the 2.5s
            // wait before it fades in.
            gameObject.GetComponent<CanvasGroup>().alpha = 0;
            SetPromotionInfo(charaData);
            TweenNull.Add(gameObject, 2.5f)
                .Then(() => {
                    TweenA.Add(gameObject, 0.1f, 1f);
                    TweenNull.Add(gameObject, 1f).Then(() => {
                        txtNewScore.text = string.Format("{0:#,0}\r", charaData.score);
                        txtNewScore.gameObject.SetActive(true);
                        scoreArrow.SetActive(true);
                        // Indices are zero-based, so the new level is at promotionLv - 1 and the
                        // previous level, whose enlarged icon is reset, is at promotionLv - 2;
                        // this requires promotionLv of at least 2.
                        unlockOverlayList[charaData.promotionLv - 1].SetActive(false);
                        imgCharacterIconList[charaData.promotionLv - 2].transform.localScale = Vector2.one;
                        nowIcon.gameObject.SetActive(false);
                        TweenX.Add(promotionPanelWrapper, 0.6f, (-230) * (charaData.promotionLv - 1) - 115).EaseOutQuart()
                            .Then(() => {
                                nowIcon.anchoredPosition = new Vector2(promotionPanelList[charaData.promotionLv - 1].transform.localPosition.x, 0);
                                nowIcon.gameObject.SetActive(true);
                                promotionUpParticle.gameObject.SetActive(false);
                                // Deactivating the particle object before activating it makes the
                                // activation take effect even if the object was left active by a
                                // previous run.
                                promotionUpParticle.gameObject.SetActive(true);
                                Elsavio.UI.SoundController.Instance.PlaySE(2001023);
                                TweenNull.Add(nowIcon.gameObject, 1f)
                                    .Then(() => {
                                        Elsavio.UI.SoundController.Instance.PlaySE(2001011);
                                    });
                                TweenSXY.Add(imgCharacterIconList[charaData.promotionLv - 1].gameObject, 0.15f, 1.2f).EaseOutBackWith(2f);
                                // The panel closes itself after 3.3s; buttons and scrolling are
                                // enabled again first, because they stayed off for the whole
                                // sequence.
                                TweenNull.Add(gameObject, 3.3f)
                                    .Then(() => {
                                        btnClose.SetEnable(true);
                                        btnBackground.SetEnable(true);
                                        promotionPanelScroller.enabled = true;
                                        ClosePromotionInfoPanel();
                                    });
                            });
                    });
                });
        }
	}
}
