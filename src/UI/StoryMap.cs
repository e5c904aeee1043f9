/*
 * Drives a storybook-style chapter map that shows one episode page at a time, in either a normal
 * or an elite world. OpenMap stores the chapter data and the starting indices. InitMap then either
 * leaves for the GameStory scene to play an unseen opening story or calls CreateMap, which
 * instantiates an episode panel prefab and caches it per index. The left and right buttons call
 * MoveToNext and MoveToPrev, which build or reuse the target panel and animate a page curl by
 * tweening cornerPoint and recomputing page transforms on every update. All methods share the
 * world flag, the two per-world indices and the two panel dictionaries, and results leave through
 * the public Subjects.
 */
using DG.Tweening;
using Elsavio.Core.Game.Player;
using Elsavio.Core.Game.Story;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Story;
using Elsavio.Story;
using System;
using System.Collections.Generic;
using UniLinq;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Uween;

namespace Elsavio.UI
{
  public class StoryMap : MonoBehaviour
  {
    [SerializeField]
    private GameObject normalWorld = null;
    [SerializeField]
    private GameObject eliteWorld = null;
    [SerializeField]
    private GameObject switchBtnWrapper = null;
    [SerializeField]
    private BtnCommon btnBackToPartSelect = null;
    [SerializeField]
    private BtnCommon btnNormal = null;
    [SerializeField]
    private BtnCommon btnElite = null;
    [SerializeField]
    private BtnCommon btnLeft = null;
    [SerializeField]
    private BtnCommon btnRight = null;
    [SerializeField]
    private BtnCommon btnPrologue = null;
    [SerializeField]
    private GameObject transitionOverlay = null;
    [SerializeField]
    private Text txtEpisodeIndex = null;
    [SerializeField]
    private Text txtEpisodeTitle = null;
    [SerializeField]
    private Text txtCurrentEpisodeIndex = null;
    [SerializeField]
    private Text txtTotalEpisodeIndex = null;
    [SerializeField]
    private GameObject normalAchievementWrapper = null;
    [SerializeField]
    private GameObject eliteAchievementWrapper = null;
    [SerializeField]
    private Text txtCurrentNormalAchievement = null;
    [SerializeField]
    private Text txtMaxNormalAchievement = null;
    [SerializeField]
    private Text txtCurrentEliteAchievement = null;
    [SerializeField]
    private Text txtMaxEliteAchievement = null;
    [SerializeField]
    private Text[] txtNormalAchievementList = null;
    [SerializeField]
    private Text[] txtEliteAchievementList = null;
    [SerializeField]
    private Image[] imgNormalTreasureBoxList = null;
    [SerializeField]
    private Image[] imgEliteTreasureBoxList = null;
    [SerializeField]
    private Sprite[] spriteCloseTreasureBoxList = null;
    [SerializeField]
    private Sprite[] spriteOpenTreasureBoxList = null;
    [SerializeField]
    private RectTransform normalAchievementBar = null;
    [SerializeField]
    private RectTransform eliteAchievementBar = null;
    [SerializeField]
    private ClearEpisodePanel clearEpisodePanel = null;
    [SerializeField]
    private StoryRewardModal storyRewardModal = null;
    [SerializeField]
    private BtnCommon btnAchievement = null;
    [SerializeField]
    private BtnCommon btnCloseAchievement = null;
    [SerializeField]
    private GameObject achievementDescriptionModal = null;
    [SerializeField]
    private GameObject blockOverlay = null;

    // ページめくり
    [SerializeField]
    private GameObject cornerPoint = null;
    [SerializeField]
    private GameObject processing = null;

    /// <summary>
    /// Set only by OpenMap; nearly every other method indexes its EpisodeDataList, so none of them
    /// may run before OpenMap.
    /// </summary>
    private StoryController.ChapterData chapterData;
    /// <summary>
    /// Selects which index, dictionary and world objects every shared method works on.
    /// </summary>
    private bool isNormalWorld = true;
    /// <summary>
    /// Indices into chapterData.EpisodeDataList, one per world, so switching worlds returns to the
    /// page last shown there; MovedToNormalWorld and MovedToEliteWorld clamp them to 0..Length-1.
    /// </summary>
    private int normalWorldIndex;
    private int eliteWorldIndex;
    /// <summary>
    /// Set when a panel reports its episode cleared; the reward modal's close handler consumes it
    /// once to open the clear-episode panel.
    /// </summary>
    private bool isClearEpisode;
    /// <summary>
    /// Gates the back-key handler so it does nothing while the map is closed.
    /// </summary>
    private bool isOpen;

    /// <summary>
    /// Panels created since the last CloseMap, keyed by episode index; a missing key means
    /// CreateMap has not yet run for that index.
    /// </summary>
    private Dictionary<int, StoryEpisodePanel> normalEpisodeList = new Dictionary<int, StoryEpisodePanel>();
    private Dictionary<int, StoryEpisodePanel> eliteEpisodeList = new Dictionary<int, StoryEpisodePanel>();

    // ページめくり
    private Vector2 leftCornerPoint = new Vector2(-568, -309);
    /// <summary>
    /// Resting positions of the dragged corner, mirrored about x = 0; a curl runs from one to the
    /// other.
    /// </summary>
    private Vector2 rightCornerPoint = new Vector2(568, -309);    
    private float pageWidth = 568;
    private float pageHeight = 568;
    /// <summary>
    /// Set in Start to pageWidth * √2, about 803.3 for 568, which is the page diagonal because
    /// width and height are equal.
    /// </summary>
    private float wrapperWidth;
    /// <summary>
    /// Captured once in Start; for example 1920x1080 gives 1.777…, so the flipping page is placed
    /// at world y = -0.141 * 1.777… ≈ -0.251.
    /// </summary>
    private float screenRatio;
    /// <summary>
    /// Parts of the panel being flipped, filled by SetFlipMap; the curl methods read them, so
    /// SetFlipMap must run before the corner tween starts.
    /// </summary>
    private GameObject wrapper;
    private GameObject leftPage;
    private GameObject rightPage;
    /// <summary>
    /// Emits the episode index when an open episode has no stage data yet; the processing indicator
    /// stays on until InitEpisodeMap hides it.
    /// </summary>
    public UniRx.Subject<int> OnLoadNormalEpisode = new UniRx.Subject<int>();
    public UniRx.Subject<int> OnLoadEliteEpisode = new UniRx.Subject<int>();
    public UniRx.Subject<bool> OnInitMap = new UniRx.Subject<bool>();
    /// <summary>
    /// Carries the episode ID after a cleared normal episode closes the map, and 0 in every other
    /// case.
    /// </summary>
    public UniRx.Subject<uint> OnCloseMap = new UniRx.Subject<uint>();
    /// <summary>
    /// Forwards stage clicks from every panel that InitEpisodeMap has wired.
    /// </summary>
    public UniRx.Subject<StoryStageInfo.StageData> OnSelectStage = new UniRx.Subject<StoryStageInfo.StageData>();

    /// <summary>
    /// Wires all button, modal and back-key handlers once; only the back-key subscription is tied
    /// to this component through AddTo.
    /// </summary>
    private void Start()
    {
      btnBackToPartSelect.OnEnableClick.Subscribe(_ =>
      {
        // A positive FromCharacterList query sends the player straight back to that scene;
        // otherwise the overlay slides over the map before it closes.
        if (UILoading.Instance.GetQuery("FromCharacterList") > 0)
        {
          // Leaving the scene closes the map, so it is no longer a modal for the back key.
          BackButtonController.Instance.IsModalOpen(false);
          UILoading.Instance.LoadScene("CharacterList");
        }
        else
        {
          // The overlay tweens from x = -1704 to 0 over 0.6s so the map is hidden before CloseMap
          // deactivates it.
          TweenX.Add(transitionOverlay, 0.6f, 0f).EaseOutCubic().From(-1704f).Then(() =>
          {
            OnCloseMap.OnNext(0);
            CloseMap();
          });
        }
      });

      btnBackToPartSelect.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001003u);
      });

      btnLeft.OnEnableClick.Subscribe(_ =>
      {
        MoveToPrev();
      });

      btnLeft.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001002u);
      });

      btnRight.OnEnableClick.Subscribe(_ =>
      {
        MoveToNext();
      });

      btnRight.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001002u);
      });

      // The value the button emits becomes SwitchWorld's index, where 0 selects normal; a click on
      // the world already shown is ignored.
      btnNormal.OnEnableClick.Subscribe(index =>
      {
        if (isNormalWorld) return;
        SwitchWorld(index, false);
      });

      btnNormal.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001002u);
      });

      btnElite.OnEnableClick.Subscribe(index =>
      {
        if (!isNormalWorld) return;
        SwitchWorld(index, false);
      });

      btnElite.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001002u);
      });

      btnPrologue.OnEnableClick.Subscribe(_ =>
      {
        // Reads the episode from whichever world is active, and encodes the world as 0 for normal
        // or 1 for elite, so GameStory can return to the same page.
        int episodeIndex = isNormalWorld ? normalWorldIndex : eliteWorldIndex;
        int worldType = isNormalWorld ? 0 : 1;
        SoundController.Instance.StopBGM();
        UILoading.Instance.SetQuery("SelectedChapter", (int)chapterData.ID);
        UILoading.Instance.SetQuery("SelectedEpisode", (int)chapterData.EpisodeDataList[episodeIndex].ID);
        UILoading.Instance.SetQuery("WorldType", worldType);
        UILoading.Instance.SetQuery("GameStoryID", (int)chapterData.EpisodeDataList[episodeIndex].GameStoryID);
        UILoading.Instance.LoadScene("GameStory");
      });

      btnAchievement.OnEnableClick.Subscribe(_ =>
      {
        achievementDescriptionModal.SetActive(true);
        TweenA.Add(achievementDescriptionModal, 0.1f, 1f).From(0f);
      });

      btnAchievement.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001001u);
      });

      btnCloseAchievement.OnEnableClick.Subscribe(_ =>
      {
        TweenA.Add(achievementDescriptionModal, 0.1f, 0f).Then(() =>
        {
          achievementDescriptionModal.SetActive(false);
        });
      });

      btnCloseAchievement.OnPlaySE.Subscribe(_ =>
      {
        SoundController.Instance.PlaySE(2001003u);
      });

      // Each reward modal close first offers a pending threshold reward; only when none opens does
      // a cleared episode move on to the clear panel, after a 0.11s delay.
      storyRewardModal.OnClose.Subscribe(_ =>
      {
        // 「報酬獲得」演出
        if(CheckShowAchievementEffect())
        {
          return;
        }
        if (isClearEpisode)
        {
          int episodeIndex = isNormalWorld ? normalWorldIndex : eliteWorldIndex;
          // Cleared before the delayed open, so a second modal close cannot open the clear panel
          // twice.
          isClearEpisode = false;
          TweenNull.Add(this.gameObject, 0.11f).Then(() =>
          {
            clearEpisodePanel.OpenClearEpisodePanel(chapterData.Index + 1, chapterData.EpisodeDataList[episodeIndex].TotalNo, chapterData.EpisodeDataList[episodeIndex].Name, isNormalWorld);
          });
        }
      });

      clearEpisodePanel.OnCloseClearEpisodePanel.Subscribe(_ =>
      {
        // The ID is captured before the 0.6s tween; it is emitted only for the normal world, and
        // blockOverlay is lifted once the overlay covers the map.
        int episodeIndex = isNormalWorld ? normalWorldIndex : eliteWorldIndex;
        uint gameStoryID = chapterData.EpisodeDataList[episodeIndex].ID;
        TweenX.Add(transitionOverlay, 0.6f, 0f).EaseOutCubic().From(-1704f).Then(() =>
        {
          if (isNormalWorld)
          {
            OnCloseMap.OnNext(gameStoryID);
          }
          else
          {
            OnCloseMap.OnNext(0);
          }
          blockOverlay.SetActive(false);
          CloseMap();
        });
      });

      // Same exit as the back button, plus the close sound, but only while the map is open.
      BackButtonController.Instance.OnCloseModal.Subscribe(_ =>
      {
        if (!isOpen) return;
        if (UILoading.Instance.GetQuery("FromCharacterList") > 0)
        {
          // Leaving the scene closes the map, so it is no longer a modal for the back key.
          BackButtonController.Instance.IsModalOpen(false);
          UILoading.Instance.LoadScene("CharacterList");
        }
        else
        {
          TweenX.Add(transitionOverlay, 0.6f, 0f).EaseOutCubic().From(-1704f).Then(() =>
          {
            OnCloseMap.OnNext(0);
            CloseMap();
          });
        }
        SoundController.Instance.PlaySE(2001003u);
      }).AddTo(this);

      this.wrapperWidth = pageWidth * Mathf.Sqrt(2);
      this.screenRatio = (float)Screen.width / (float)Screen.height;
    }

    // 初期化のみ実行
    private void InitMap()
    {
      // Runs once per OpenMap; every path ends in CreateMap(true), except when an unseen opening
      // story sends the player to the GameStory scene first.
      int episodeIndex = isNormalWorld ? normalWorldIndex : eliteWorldIndex;
      // Parks the overlay over the map; SwitchWorld(…, true), triggered from CreateMap's
      // OnCreateCharacter, slides it away once the panel is ready.
      transitionOverlay.transform.localPosition = Vector2.zero;

      // 通常ストーリー最初のプロローグは、初回クリア時のモーダルで出す
      if (chapterData.EpisodeDataList[episodeIndex].GameStoryID > 0 &&
          isNormalWorld &&
          chapterData.EpisodeDataList[episodeIndex].NormalAchievement == 0 &&
          chapterData.EpisodeDataList[episodeIndex].GameStoryID != 107)
      {
        var storyMaster = GlobalContainer.MasterManager.GameStoryMaster.GetGameStory(chapterData.EpisodeDataList[episodeIndex].GameStoryID);
        // Only stories with more than one message count as an opening story worth playing.
        if (storyMaster.Messages.Length > 1)
        {
          // The server reports whether this episode's opening story was already seen; the empty
          // Subscribe is what makes the Do callback run.
          Elsavio.Story.WebApiRequester.ConfirmEpisodeOpeningStory(chapterData.EpisodeDataList[episodeIndex].ID, StoryCategory.NormalStory).Do(res =>
          {
            if (!res.HasConfirmedOpeningStory)
            {
              SoundController.Instance.StopBGM();
              UILoading.Instance.SetQuery("SelectedChapter", (int)chapterData.ID);
              UILoading.Instance.SetQuery("SelectedEpisode", (int)chapterData.EpisodeDataList[episodeIndex].ID);
              UILoading.Instance.SetQuery("WorldType", 0);
              UILoading.Instance.SetQuery("GameStoryID", (int)chapterData.EpisodeDataList[episodeIndex].GameStoryID);
              UILoading.Instance.LoadScene("GameStory");
            }
            else
            {
              CreateMap(true);
            }
          }).Subscribe(_ => { });
        }
        else
        {
          CreateMap(true);
        }
      }
      else
      {
        CreateMap(true);
      }

      // Shown synchronously, even while the opening-story request is still pending.
      switchBtnWrapper.SetActive(chapterData.IsOpenElite);
    }

    // 次のマップに移動
    private void MoveToNext()
    {
      // The old index is kept so the previous panel can be hidden now and deactivated when the
      // curl ends; no bounds check is made here, because MovedToNormalWorld and MovedToEliteWorld
      // show btnRight only below the last index.
      int prevIndex = isNormalWorld ? normalWorldIndex : eliteWorldIndex;
      blockOverlay.SetActive(true);

      if (isNormalWorld)
      {
        this.normalWorldIndex++;
        if (normalEpisodeList.ContainsKey(normalWorldIndex))
        {
          SetFlipMap(normalEpisodeList[normalWorldIndex]);
        }
        else
        {
          // CreateMap reads the already incremented index, so it fills exactly the entry
          // SetFlipMap reads on the next line.
          CreateMap();
          SetFlipMap(normalEpisodeList[normalWorldIndex]);
        }
        normalEpisodeList[prevIndex].HideMapObject();
      }
      else
      {
        this.eliteWorldIndex++;
        if (eliteEpisodeList.ContainsKey(eliteWorldIndex))
        {
          SetFlipMap(eliteEpisodeList[eliteWorldIndex]);
        }
        else
        {
          CreateMap();
          SetFlipMap(eliteEpisodeList[eliteWorldIndex]);
        }
        eliteEpisodeList[prevIndex].HideMapObject();
      }

      // pivot設定
      leftPage.GetComponent<RectTransform>().pivot = new Vector2(0, 0);
      rightPage.GetComponent<RectTransform>().pivot = new Vector2(0, 0.5f);
      // With both pivots on the pages' left edges, the curl starts from the right resting corner.
      cornerPoint.transform.localPosition = rightCornerPoint;

      // めくり演出
      var tweener = cornerPoint.transform.DOLocalMove(new Vector2(0, -75f), 0.13f).SetEase(Ease.Linear)
                                         .OnUpdate(delegate ()
                                         {
                                           // The first leg moves the corner linearly to (0, -75)
                                           // in 0.13s and recomputes the curl on every frame.
                                           MoveCornerToLeft();
                                         });
      // The second leg eases the corner to the left resting point in 0.62s; only when it finishes
      // is input unblocked and the old panel switched off.
      tweener.OnComplete(delegate ()
      {
        cornerPoint.transform.DOLocalMove(leftCornerPoint, 0.62f).SetEase(Ease.OutCubic)
            .OnUpdate(delegate ()
            {
              MoveCornerToLeft();
            })
            .OnComplete(delegate ()
            {
              blockOverlay.SetActive(false);
              if (isNormalWorld)
              {
                normalEpisodeList[prevIndex].gameObject.SetActive(false);
                // Refreshes labels, arrow buttons, the prologue button and the map for the new
                // index, and may request stage data.
                MovedToNormalWorld();
              }
              else
              {
                eliteEpisodeList[prevIndex].gameObject.SetActive(false);
                MovedToEliteWorld();
              }
            });
      });
    }

    // 前のマップに移動
    private void MoveToPrev()
    {
      // Mirror of MoveToNext: decrements the index, pivots the pages on their right edges and
      // curls from the left corner to the right.
      int prevIndex = isNormalWorld ? normalWorldIndex : eliteWorldIndex;
      blockOverlay.SetActive(true);

      if (isNormalWorld)
      {
        this.normalWorldIndex--;
        if (normalEpisodeList.ContainsKey(normalWorldIndex))
        {
          SetFlipMap(normalEpisodeList[normalWorldIndex]);
        }
        else
        {
          CreateMap();
          SetFlipMap(normalEpisodeList[normalWorldIndex]);
        }
        normalEpisodeList[prevIndex].HideMapObject();
      }
      else
      {
        this.eliteWorldIndex--;
        if (eliteEpisodeList.ContainsKey(eliteWorldIndex))
        {
          SetFlipMap(eliteEpisodeList[eliteWorldIndex]);
        }
        else
        {
          CreateMap();
          SetFlipMap(eliteEpisodeList[eliteWorldIndex]);
        }
        eliteEpisodeList[prevIndex].HideMapObject();
      }

      // pivot設定
      leftPage.GetComponent<RectTransform>().pivot = new Vector2(1, 0.5f);
      // Pivots on the right edges so the pages turn from the left corner toward the right.
      rightPage.GetComponent<RectTransform>().pivot = new Vector2(1, 0);
      cornerPoint.transform.localPosition = leftCornerPoint;

      // めくり演出
      var tweener = cornerPoint.transform.DOLocalMove(new Vector2(0, -75f), 0.13f).SetEase(Ease.Linear)
                                         .OnUpdate(delegate ()
                                         {
                                           MoveCornerToRight();
                                         });
      tweener.OnComplete(delegate ()
      {
        cornerPoint.transform.DOLocalMove(rightCornerPoint, 0.62f).SetEase(Ease.OutCubic)
            .OnUpdate(delegate ()
            {
              MoveCornerToRight();
            })
            .OnComplete(delegate ()
            {
              blockOverlay.SetActive(false);
              if (isNormalWorld)
              {
                normalEpisodeList[prevIndex].gameObject.SetActive(false);
                MovedToNormalWorld();
              }
              else
              {
                eliteEpisodeList[prevIndex].gameObject.SetActive(false);
                MovedToEliteWorld();
              }
            });
      });
    }

    // めくり演出設定
    private void SetFlipMap(StoryEpisodePanel storyEpisode)
    {
      // Hides the navigation buttons for the duration of the flip; MovedToNormalWorld and
      // MovedToEliteWorld re-enable only the valid ones.
      btnLeft.gameObject.SetActive(false);
      btnRight.gameObject.SetActive(false);
      btnPrologue.gameObject.SetActive(false);
      wrapper = storyEpisode.PageWrapper;
      leftPage = storyEpisode.PageLeft;
      rightPage = storyEpisode.PageRight;
      storyEpisode.gameObject.SetActive(false);
      // Moved to the last sibling so it draws above panels already cached in the same world, then
      // switched off and back on after 0.05s.
      storyEpisode.transform.SetAsLastSibling();
      TweenNull.Add(this.gameObject, 0.05f).Then(() =>
      {
        storyEpisode.gameObject.SetActive(true);
      });
    }

    // 左ページめくり
    private void MoveCornerToLeft()
    {
      // Halves the vector from the right resting corner to the current corner. Example at (0,
      // -75): diffX = 284, diffY = 117, rad ≈ 0.391 (deg ≈ 22.4), and curlLength = diffY·(cot +
      // tan) = (284² + 117²)/284 ≈ 332.2.
      float diffX = (this.rightCornerPoint.x - this.cornerPoint.transform.localPosition.x) / 2;
      float diffY = (this.cornerPoint.transform.localPosition.y - this.rightCornerPoint.y) / 2;
      float rad = Mathf.Atan2(diffY, diffX);
      // 57.29578 is 180/π, which converts radians to degrees.
      float deg = 57.29578f * rad;
      float curlLength = diffY * Mathf.Cos(rad) / Mathf.Sin(rad) + diffY * Mathf.Sin(rad) / Mathf.Cos(rad);

      // Clamped to 0..pageWidth; at both resting corners diffY is 0, so deg is 0 and FlipToNext
      // returns before curlLength is used.
      if (curlLength > pageWidth)
        curlLength = pageWidth;
      if (curlLength < 0)
        curlLength = 0;

     this.FlipToNext(this.cornerPoint.transform.localPosition.x, this.cornerPoint.transform.localPosition.y, rad, deg, curlLength);
    }

    // 右ページめくり
    private void MoveCornerToRight()
    {
      // Same geometry measured from the left resting corner; at (0, -75) it gives the same 22.4°
      // and ≈332.2 as the forward flip.
      float diffX = (this.cornerPoint.transform.localPosition.x - this.leftCornerPoint.x) / 2;
      float diffY = (this.cornerPoint.transform.localPosition.y - this.leftCornerPoint.y) / 2;
      float rad = Mathf.Atan2(diffY, diffX);
      float deg = 57.29578f * rad;
      float curlLength = diffY * Mathf.Cos(rad) / Mathf.Sin(rad) + diffY * Mathf.Sin(rad) / Mathf.Cos(rad);

      if (curlLength > pageWidth)
        curlLength = pageWidth;
      if (curlLength < 0)
        curlLength = 0;

      this.FlipToPrev(this.cornerPoint.transform.localPosition.x, this.cornerPoint.transform.localPosition.y, rad, deg, curlLength);
    }

    // 左ページをめくる
    private void FlipToNext(float pointX, float pointY, float rad, float deg, float curlLength)
    {
      // On these corner paths diffX and diffY are never negative, so deg lies in 0..90; a value of
      // 0 leaves the transforms as last set.
      if (deg == 0)
      {
        return;
      }

      if (deg > 0 && deg <= 90)
      {
        // Wrapper
        wrapper.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -deg + 90));
        // Slides the wrapper along the corner vector by the uncurled length. At the 22.4° example:
        // x = (568 - 332.2) * 568 / 2 / 332.2 ≈ 201.6 and y ≈ -83.1 - 284 = -367.1.
        wrapper.transform.localPosition = new Vector2(((pageWidth - curlLength) * (this.rightCornerPoint.x - pointX)) / 2 / curlLength, ((pageWidth - curlLength) * (this.rightCornerPoint.y - pointY)) / 2 / curlLength - pageHeight / 2);
        // 左ページ
        rightPage.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, deg - 90));
        // Set in world space rather than local space, so its y is scaled by screenRatio instead of
        // pageHeight.
        rightPage.transform.position = new Vector2(0, -0.141f * screenRatio);
        // 右ページ
        leftPage.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -deg - 90));
        // The y term reduces to curlLength·cos(rad); at the example this gives (568·0.381,
        // 332.2·0.925) ≈ (216.2, 307.2).
        leftPage.transform.localPosition = new Vector2(this.pageWidth * Mathf.Sin(rad), this.wrapperWidth - curlLength * -Mathf.Cos(rad) - this.wrapperWidth);
      }
    }

    // 右ページをめくる
    private void FlipToPrev(float pointX, float pointY, float rad, float deg, float curlLength)
    {
      if (deg == 0)
      {
        return;
      }

      if (deg > 0 && deg <= 90)
      {
        // Wrapper
        wrapper.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, deg + 90));
        // Mirrors the forward wrapper placement, measured from the left corner and rotated by deg
        // + 90.
        wrapper.transform.localPosition = new Vector2(((pageWidth - curlLength) * (this.leftCornerPoint.x - pointX)) / 2 / curlLength, ((pageWidth - curlLength) * (this.leftCornerPoint.y - pointY)) / 2 / curlLength - pageHeight / 2);
        // 左ページ
        leftPage.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -deg - 90));
        leftPage.transform.position = new Vector2(0, -0.141f * screenRatio);
        // 右ページ
        rightPage.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, deg - 90));
        // Here y is wrapperWidth - curlLength·cos(rad); at the example this is 803.3 - 307.2 ≈
        // 496.1.
        rightPage.transform.localPosition = new Vector2(1 * this.pageWidth * Mathf.Sin(rad), this.wrapperWidth - curlLength * Mathf.Cos(rad));
      }
    }

    // ワールドの切り替え
    private void SwitchWorld(int index, bool isInit)
    {
      // Index 0 selects normal and any other value selects elite.
      bool isNormal = index == 0;
      float duration = 0;
      this.isNormalWorld = isNormal;
      btnNormal.SetSelect(isNormal);
      btnElite.SetSelect(!isNormal);
      btnLeft.gameObject.SetActive(false);
      btnRight.gameObject.SetActive(false);
      btnPrologue.gameObject.SetActive(false);
      // On first show the overlay is already over the map (InitMap placed it at 0), so a 0.01s
      // tween just runs the swap; otherwise it jumps to x = 1704 and slides in over 0.6s.
      if (isInit)
      {
        duration = 0.01f;
      }
      else
      {
        duration = 0.6f;
        transitionOverlay.transform.localPosition = new Vector2(1704, 0);
      }

      // The worlds are swapped only while the overlay covers them, and the overlay then slides out
      // to -1704 over 0.75s.
      TweenX.Add(transitionOverlay, duration, 0f).EaseOutCubic().Then(() =>
      {
        normalWorld.SetActive(isNormal);
        eliteWorld.SetActive(!isNormal);
        normalAchievementWrapper.SetActive(isNormal);
        eliteAchievementWrapper.SetActive(!isNormal);
        if (isNormal)
        {
          MovedToNormalWorld();
        }
        else
        {
          MovedToEliteWorld();
        }

        TweenX.Add(transitionOverlay, 0.75f, -1704f).EaseOutQuart();
      });

      // Runs synchronously, so the missing panel exists before the tween callback's MovedTo* call
      // indexes the dictionary; CreateMap's default isInit of false avoids a loop back into
      // SwitchWorld.
      if ((isNormal && !normalEpisodeList.ContainsKey(normalWorldIndex)) ||
          (!isNormal && !eliteEpisodeList.ContainsKey(eliteWorldIndex)))
      {
        CreateMap();
      }
    }

    // 通常ワールドに移動した時の処理
    private void MovedToNormalWorld()
    {
      // The master lookup happens before the index is clamped; GameStoryID 107 yields null, which
      // hides the prologue button.
      var gameStory = chapterData.EpisodeDataList[normalWorldIndex].GameStoryID != 107 ? GlobalContainer.MasterManager.GameStoryMaster.GetGameStory(chapterData.EpisodeDataList[normalWorldIndex].GameStoryID) : null;
      // Clamps the index and shows each arrow only when a page exists in that direction; for
      // example, index 0 of 5 shows only the right arrow.
      if (normalWorldIndex <= 0)
      {
        normalWorldIndex = 0;
      }
      else
      {
        btnLeft.gameObject.SetActive(true);
      }
      if (normalWorldIndex >= chapterData.EpisodeDataList.Length - 1)
      {
        normalWorldIndex = chapterData.EpisodeDataList.Length - 1;
      }
      else
      {
        btnRight.gameObject.SetActive(true);
      }

      // The prologue button needs an open episode, a found story and at least two messages.
      if (!chapterData.EpisodeDataList[normalWorldIndex].IsOpenNormal || gameStory == null || gameStory.Messages.Length < 2)
      {
        btnPrologue.gameObject.SetActive(false);
      }
      else
      {
        btnPrologue.gameObject.SetActive(true);
      }

      txtEpisodeIndex.text = chapterData.EpisodeDataList[normalWorldIndex].TotalNo.ToString();
      txtEpisodeTitle.text = chapterData.EpisodeDataList[normalWorldIndex].Name;
      // Shown as a 1-based position, so index 2 of 5 episodes displays 3 / 5.
      txtCurrentEpisodeIndex.text = (normalWorldIndex + 1).ToString();
      txtTotalEpisodeIndex.text = chapterData.EpisodeDataList.Length.ToString();

      // Three cases: an open episode without stage data shows processing and requests a load, an
      // open episode with data shows its map and achievement bar, and a locked episode shows the
      // not-open state with the bar hidden.
      if (chapterData.EpisodeDataList[normalWorldIndex].NormalStageDataList == null && chapterData.EpisodeDataList[normalWorldIndex].IsOpenNormal)
      {
        processing.SetActive(true);

        // 通常マップのプロローグ
        if (gameStory != null &&
            gameStory.Messages.Length > 1 &&
            chapterData.EpisodeDataList[normalWorldIndex].NormalAchievement == 0)
        {
          // Same opening-story check as InitMap; an unseen story leaves for GameStory instead of
          // requesting the episode's stages.
          Elsavio.Story.WebApiRequester.ConfirmEpisodeOpeningStory(chapterData.EpisodeDataList[normalWorldIndex].ID, StoryCategory.NormalStory).Do(res =>
          {
            if (!res.HasConfirmedOpeningStory)
            {
              SoundController.Instance.StopBGM();
              UILoading.Instance.SetQuery("SelectedChapter", (int)chapterData.ID);
              UILoading.Instance.SetQuery("SelectedEpisode", (int)chapterData.EpisodeDataList[normalWorldIndex].ID);
              UILoading.Instance.SetQuery("WorldType", 0);
              UILoading.Instance.SetQuery("GameStoryID", (int)chapterData.EpisodeDataList[normalWorldIndex].GameStoryID);
              UILoading.Instance.LoadScene("GameStory");
            }
            else
            {
              OnLoadNormalEpisode.OnNext(normalWorldIndex);
            }
          }).Subscribe(_ => { });
        }
        else
        {
          OnLoadNormalEpisode.OnNext(normalWorldIndex);
        }
      }
      else if (chapterData.EpisodeDataList[normalWorldIndex].IsOpenNormal)
      {
        normalEpisodeList[normalWorldIndex].ShowMapObject();
        SetNormalAchievement();
      }
      else
      {
        normalEpisodeList[normalWorldIndex].ShowNotOpen();
        normalAchievementWrapper.SetActive(false);
      }
    }

    // エリートワールドに移動した時の処理
    private void MovedToEliteWorld()
    {
      // Same clamping as the normal world; elite pages never show the prologue button.
      if (eliteWorldIndex <= 0)
      {
        eliteWorldIndex = 0;
      }
      else
      {
        btnLeft.gameObject.SetActive(true);
      }
      if (eliteWorldIndex >= chapterData.EpisodeDataList.Length - 1)
      {
        eliteWorldIndex = chapterData.EpisodeDataList.Length - 1;
      }
      else
      {
        btnRight.gameObject.SetActive(true);
      }
      btnPrologue.gameObject.SetActive(false);

      txtEpisodeIndex.text = chapterData.EpisodeDataList[eliteWorldIndex].TotalNo.ToString();
      txtEpisodeTitle.text = chapterData.EpisodeDataList[eliteWorldIndex].Name;
      txtCurrentEpisodeIndex.text = (eliteWorldIndex + 1).ToString();
      txtTotalEpisodeIndex.text = chapterData.EpisodeDataList.Length.ToString();

      // Elite data is requested directly, with no opening-story check.
      if (chapterData.EpisodeDataList[eliteWorldIndex].EliteStageDataList == null && chapterData.EpisodeDataList[eliteWorldIndex].IsOpenElite)
      {
        processing.SetActive(true);
        OnLoadEliteEpisode.OnNext(eliteWorldIndex);
      }
      else if (chapterData.EpisodeDataList[eliteWorldIndex].IsOpenElite)
      {
        eliteEpisodeList[eliteWorldIndex].ShowMapObject();
        SetEliteAchievement();
      }
      else
      {
        eliteEpisodeList[eliteWorldIndex].ShowNotOpen();
        eliteAchievementWrapper.SetActive(false);
      }
    }

    // 通常実績バーをを設定
    private void SetNormalAchievement()
    {
      // The stage count picks the threshold map, and the maximum score is stages * 3.
      byte stage = (byte)chapterData.EpisodeDataList[normalWorldIndex].NormalMainStageLength;
      Dictionary<ushort, byte> achievementMap = Elsavio.Core.Game.Story.Constant.STAGE_NUM_TO_THRESHOLD_TO_EPISODE_RANK_REWARD_FREE_GEM_MAP[stage];
      int maxLength = stage * 3;
      // The bar is shifted left by its unfilled share. Example: width 600, 8 stages (max 24),
      // score 12 gives 600 - 600·12/24 = 300, so x = -300; a score of 0 shifts it by its full
      // width.
      float barLength = (this.normalAchievementBar.sizeDelta.x - (this.normalAchievementBar.sizeDelta.x * chapterData.EpisodeDataList[normalWorldIndex].NormalAchievement / maxLength));

      this.normalAchievementBar.transform.localPosition = new Vector3(-barLength, 0, 0);
      txtCurrentNormalAchievement.text = chapterData.EpisodeDataList[normalWorldIndex].NormalAchievement.ToString();
      txtMaxNormalAchievement.text = maxLength.ToString();
      // Pairs each threshold with its position in the dictionary's enumeration order; the label,
      // image and sprite arrays need at least as many entries as there are keys.
      foreach (var data in achievementMap.Keys.Select((v, i) => new { v, i }))
      {
        txtNormalAchievementList[data.i].text = data.v.ToString();
        // A box opens once the score reaches its threshold, so a score of 12 opens a box at 12 but
        // not one at 18.
        if (data.v > chapterData.EpisodeDataList[normalWorldIndex].NormalAchievement)
        {
          imgNormalTreasureBoxList[data.i].sprite = spriteCloseTreasureBoxList[data.i];
        }
        else
        {
          imgNormalTreasureBoxList[data.i].sprite = spriteOpenTreasureBoxList[data.i];
        }
      }

      normalAchievementWrapper.SetActive(true);
    }

    // エリート実績バーをを設定
    private void SetEliteAchievement()
    {
      // Elite counterpart of SetNormalAchievement, using the elite stage count and score.
      byte stage = (byte)chapterData.EpisodeDataList[eliteWorldIndex].EliteMainStageLength;
      Dictionary<ushort, byte> achievementMap = Elsavio.Core.Game.Story.Constant.STAGE_NUM_TO_THRESHOLD_TO_EPISODE_RANK_REWARD_FREE_GEM_MAP[stage];
      int maxLength = stage * 3;
      float barLength = (this.eliteAchievementBar.sizeDelta.x - (this.eliteAchievementBar.sizeDelta.x * chapterData.EpisodeDataList[eliteWorldIndex].EliteAchievement / maxLength));

      this.eliteAchievementBar.transform.localPosition = new Vector3(-barLength, 0, 0);
      txtCurrentEliteAchievement.text = chapterData.EpisodeDataList[eliteWorldIndex].EliteAchievement.ToString();
      txtMaxEliteAchievement.text = maxLength.ToString();
      foreach (var data in achievementMap.Keys.Select((v, i) => new { v, i }))
      {
        txtEliteAchievementList[data.i].text = data.v.ToString();
        if (data.v > chapterData.EpisodeDataList[eliteWorldIndex].EliteAchievement)
        {
          imgEliteTreasureBoxList[data.i].sprite = spriteCloseTreasureBoxList[data.i];
        }
        else
        {
          imgEliteTreasureBoxList[data.i].sprite = spriteOpenTreasureBoxList[data.i];
        }
      }

      eliteAchievementWrapper.SetActive(true);
    }

    // 各ステージクリア時の演出
    private void ShowClearStageEffect(int stageIndex)
    {
      // Except at the tutorial step, opens the reward modal with a fixed 20 and the true flag;
      // closing it then drives the handler set up in Start.
      byte thresholdPercentage = 20;
      // チュートリアル中は演出無し
      if (PlayerInfo.Instance.GetTutorialStep() == TutorialStep.ClearStoryStage_1_1_1)
        return;
      storyRewardModal.OpenModal(thresholdPercentage, true, 0);
    }

    // 報酬獲得演出処理
    private bool CheckShowAchievementEffect()
    {
      uint currentAchievement = 0;
      byte mainStageLength = 0;
      // Holds the score from before the last stage; a negative value means the reward effect was
      // already shown since that scene change.
      int lastStoryAchievement = UILoading.Instance.GetQuery("LastStoryAchievement");

      if (lastStoryAchievement < 0)
      {
        // 報酬獲得演出は、シーン遷移を挟んで一度表示されたらクエリの値が-1になる
        return false;
      }

      if (isNormalWorld)
      {
        currentAchievement = chapterData.EpisodeDataList[normalWorldIndex].NormalAchievement;
        mainStageLength = (byte)chapterData.EpisodeDataList[normalWorldIndex].NormalMainStageLength;
      }
      else
      {
        currentAchievement = chapterData.EpisodeDataList[eliteWorldIndex].EliteAchievement;
        mainStageLength = (byte)chapterData.EpisodeDataList[eliteWorldIndex].EliteMainStageLength;
      }

      Dictionary<ushort, byte> achievementMap = Elsavio.Core.Game.Story.Constant.STAGE_NUM_TO_THRESHOLD_TO_EPISODE_RANK_REWARD_FREE_GEM_MAP[mainStageLength];
      int index = 0;
      // Opens the first threshold that lies above the old score and at or below the current one.
      // Example: old 5, current 9, keys 6, 12, 18 gives key 6 at position 0.
      foreach (ushort key in achievementMap.Keys)
      {
        // Copied so the delayed callback receives this position.
        int count = index;
        if (lastStoryAchievement < key && currentAchievement >= key)
        {
          TweenNull.Add(this.gameObject, 0.11f).Then(() =>
          {
            storyRewardModal.OpenModal(achievementMap[key], false, count);
          });
          // Setting the query to -1 makes later calls return false, so at most one reward effect
          // opens per visit.
          UILoading.Instance.SetQuery("LastStoryAchievement", -1);
          return true;
        }
        index++;
      }
      return false;
    }

    /// <summary>
    /// Requires the panel at this index to exist already (from CreateMap) and the world's stage
    /// data to be set. Each call adds a new set of subscriptions to the panel.
    /// </summary>
    public void InitEpisodeMap(int index, bool isNormal, bool isLoad)
    {
      StoryEpisodePanel storyEpisode = isNormal ? normalEpisodeList[index] : eliteEpisodeList[index];
      StoryStageInfo.StageData[] stageDataList = isNormal ? chapterData.EpisodeDataList[index].NormalStageDataList : chapterData.EpisodeDataList[index].EliteStageDataList;

      storyEpisode.OnStageClicked.Subscribe(stageData =>
      {
        this.OnSelectStage.OnNext(stageData);
      }).AddTo(storyEpisode);

      // Marks the episode as cleared so that the next reward modal close opens the clear-episode
      // panel.
      storyEpisode.OnEpisodeClear.Subscribe(stageIndex =>
      {
        this.isClearEpisode = true;
        // 各ステージクリア報酬演出
        ShowClearStageEffect(stageIndex);
      }).AddTo(storyEpisode);

      storyEpisode.OnClearNewStage.Subscribe(stageIndex =>
      {
        // 各ステージクリア報酬演出
        ShowClearStageEffect(stageIndex);
      }).AddTo(storyEpisode);

      storyEpisode.OnStartDefeatEffect.Subscribe(_ =>
      {
        // 敗北演出中は操作受け付け不可
        blockOverlay.SetActive(true);
      });

      // The panel builds its stages from this data and the chapter's selected stage ID.
      storyEpisode.SetEpisodeMap(chapterData.SelectedStageID, stageDataList);

      processing.SetActive(false);

      // With isLoad set, the map objects of the current world's page are shown, whatever index was
      // passed; the achievement bar is refreshed in every case.
      if (isNormal)
      {
        // 通常への切り替えの後にマップのデータが取得できたら
        if (isLoad)
        {
          normalEpisodeList[normalWorldIndex].ShowMapObject();
        }
        SetNormalAchievement();
      }
      else
      {
        // エリートへの切り替えの後にマップのデータが取得できたら
        if (isLoad)
        {
          eliteEpisodeList[eliteWorldIndex].ShowMapObject();
        }
        SetEliteAchievement();
      }

    }

    /// <summary>
    /// Builds the panel for the current world's current index and stores it in that dictionary,
    /// replacing any entry there; most callers check ContainsKey first.
    /// </summary>
    public void CreateMap(bool isInit = false)
    {
      if (isNormalWorld)
      {
        uint nextGameStoryID = chapterData.EpisodeDataList[normalWorldIndex].ID;
        // The prefab path is built from the episode ID, so ID 12 loads
        // "Story/NormalEpisode/Normal12".
        StoryEpisodePanel storyEpisode = Instantiate(Resources.Load<StoryEpisodePanel>(string.Format("Story/NormalEpisode/Normal{0}", nextGameStoryID)));
        // SetParent keeps the world position by default, so scale and local position are reset
        // afterwards to sit the panel at the world's origin.
        storyEpisode.transform.SetParent(normalWorld.transform);
        storyEpisode.transform.localScale = UnityEngine.Vector3.one;
        storyEpisode.transform.localPosition = UnityEngine.Vector3.zero;
        normalEpisodeList[normalWorldIndex] = storyEpisode;

        // When the panel reports its characters are created, a first build reveals the normal
        // world, a non-new clear checks for a reward effect, and OnInitMap fires.
        storyEpisode.OnCreateCharacter.Subscribe(isClearNewStage =>
        {
          if (isInit)
          {
            SwitchWorld(0, true);
          }

          if (!isClearNewStage)
          {
            // プレート張替えの際に、数か所でクリア報酬演出が走らないように調整
            CheckShowAchievementEffect();
          }

          OnInitMap.OnNext(true);
        }).AddTo(storyEpisode.gameObject);

        // If stages are already loaded the panel is wired now; otherwise MovedToNormalWorld
        // requests them through OnLoadNormalEpisode.
        if (chapterData.EpisodeDataList[normalWorldIndex].NormalStageDataList != null)
        {
          // 移動先のマップが作られていたら
          InitEpisodeMap(normalWorldIndex, true, false);
        }
      }
      else
      {
        uint nextGameStoryID = chapterData.EpisodeDataList[eliteWorldIndex].ID;
        // Elite counterpart: the path uses the elite folder, and a first build reveals the elite
        // world.
        StoryEpisodePanel storyEpisode = Instantiate(Resources.Load<StoryEpisodePanel>(string.Format("Story/EliteEpisode/Elite{0}", nextGameStoryID)));
        storyEpisode.transform.SetParent(eliteWorld.transform);
        storyEpisode.transform.localScale = UnityEngine.Vector3.one;
        storyEpisode.transform.localPosition = UnityEngine.Vector3.zero;
        eliteEpisodeList[eliteWorldIndex] = storyEpisode;

        storyEpisode.OnCreateCharacter.Subscribe(isClearNewStage =>
        {
          if (isInit)
          {
            SwitchWorld(1, true);
          }

          if (!isClearNewStage)
          {
            // プレート張替えの際に、数か所でクリア報酬演出が走らないように調整
            CheckShowAchievementEffect();
          }

          OnInitMap.OnNext(true);
        }).AddTo(storyEpisode.gameObject);

        if (chapterData.EpisodeDataList[eliteWorldIndex].EliteStageDataList != null)
        {
          // 移動先のマップが作られていたら
          InitEpisodeMap(eliteWorldIndex, false, false);
        }
      }
    }

    /// <summary>
    /// Acts on the current world's page, which must already exist in its dictionary.
    /// </summary>
    public void HideMapObject()
    {
      if (isNormalWorld)
      {
        normalEpisodeList[normalWorldIndex].HideMapObject();
      }
      else
      {
        eliteEpisodeList[eliteWorldIndex].HideMapObject();
      }
    }

    public void ShowMapObject()
    {
      if (isNormalWorld)
      {
        normalEpisodeList[normalWorldIndex].ShowMapObject();
      }
      else
      {
        eliteEpisodeList[eliteWorldIndex].ShowMapObject();
      }
    }

    /// <summary>
    /// Loads a chapter and shows the map, registering it with the back-key controller as an open
    /// modal.
    /// </summary>
    public void OpenMap(StoryController.ChapterData data, bool isNormal)
    {
      chapterData = data;
      this.isNormalWorld = isNormal;
      if (isNormal)
      {
        normalWorldIndex = data.SelectedEpisodeIndex;

        // The other world starts at the last episode open in it; for example, elite open at
        // indices 0, 1 and 2 gives 2. If none is open, the previous value is kept.
        for (int j = 0, jLength = data.EpisodeDataList.Length; j < jLength; j++)
        {
          if (data.EpisodeDataList[j].IsOpenElite)
          {
            eliteWorldIndex = j;
          }
        }
      }
      else
      {
        eliteWorldIndex = data.SelectedEpisodeIndex;

        for (int j = 0, jLength = data.EpisodeDataList.Length; j < jLength; j++)
        {
          if (data.EpisodeDataList[j].IsOpenNormal)
          {
            normalWorldIndex = j;
          }
        }
      }
      normalWorld.SetActive(isNormal);
      eliteWorld.SetActive(!isNormal);
      // InitMap runs before the object is activated; by then its overlay and first panel are in
      // place.
      InitMap();
      isOpen = true;
      this.gameObject.SetActive(true);
      BackButtonController.Instance.IsModalOpen(true);
    }

    /// <summary>
    /// Destroys every cached panel and replaces both dictionaries so the next OpenMap rebuilds from
    /// scratch; the indices are left for OpenMap to set.
    /// </summary>
    public void CloseMap()
    {
      foreach (var item in normalEpisodeList)
      {
        Destroy(item.Value.gameObject);
      }

      foreach (var item in eliteEpisodeList)
      {
        Destroy(item.Value.gameObject);
      }

      normalEpisodeList = new Dictionary<int, StoryEpisodePanel>();
      eliteEpisodeList = new Dictionary<int, StoryEpisodePanel>();
      isOpen = false;
      this.gameObject.SetActive(false);
      BackButtonController.Instance.IsModalOpen(false);
    }
  }
}
