/*
 * A clickable trial-training stage panel. SetPanel stores PanelData, renders the title, open days
 * and remaining battles, spawns the character figures and puts the panel into a locked, no-chance,
 * cool-down or normal state. The isNoChance and isCoolTime flags set there decide what a click
 * emits in Start. A one-second timer clears isCoolTime once ReopenedAt has passed. When the
 * character select panel closes, the panel re-shows itself a frame later and rebuilds its
 * characters if their skeleton data was lost.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UniRx;
using System;
using Elsavio.Localization;

namespace Elsavio
{
	namespace UI
	{
	    public class TrialTrainingPanel : BtnCommon
	    {
			[SerializeField] Text txtStageTitle;
			[SerializeField] Text txtRemainNum;
			[SerializeField] Text txtMaxNum;
			[SerializeField] GameObject remainNumWrapper;
			[SerializeField] Text txtOpenDate;
			[SerializeField] GameObject iconLock;
			[SerializeField] GameObject background;
			[SerializeField] GameObject stagePanel;
			[SerializeField] GameObject ribbon;
            [SerializeField] GameObject lockedObject;
			[SerializeField] GameObject coolTimePanel;
            [SerializeField] Text txtCoolTime;
			IDisposable timer;
			double currentTime = 0;
			int reopenedAt;
	        /// <summary>
	        /// Emits the inherited id when the panel is clicked while neither out of battles nor
	        /// cooling down.
	        /// </summary>
	        public Subject<int> OnPanelClicked = new Subject<int>();
			/// <summary>
			/// Emits true on any click after all battles are used; isCoolTime is never set in that
			/// state, so cool-down does not block it.
			/// </summary>
			public Subject<bool> OnNoChance = new Subject<bool>();
			List<GameObject> characterList = new List<GameObject>();
			List<SkeletonAnimation> skeletonAnimationList = new List<SkeletonAnimation>();
			PanelData panelData;
			bool isOpen = false;
			bool isCoolTime = false;
			bool isNoChance = false;

	        void Start()
	        {
	            OnEnableClick.Subscribe(_ =>
	            {
					if (isNoChance)
					{
						OnNoChance.OnNext(true);
					}
					else
					{
						if (isCoolTime) { return; }
						OnPanelClicked.OnNext(id);
					}
	            });
	
				// The click sound is muted only during cool-down, so a no-chance click still plays
				// it.
				OnPlaySE.Subscribe(_ =>
				{
					if (isCoolTime) { return; }
					SoundController.Instance.PlaySE(2001001);
				});

				//記憶画面でキャラ変更を行った際の処理
				BattleCharacterSelect.Instance.OnClosePanel.Subscribe(data => {
					Observable.TimerFrame(1, FrameCountType.Update)
					.Subscribe(_=>
					{
						ShowPanel();
					});
				}).AddTo(this);
	        }
			
			void CreateCharacter(int index)
			{
				// Characters load asynchronously, so characterList and skeletonAnimationList are
				// filled in load-completion order, which may differ from index order.
				var runner = GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(panelData.characterIDList[index], "Character")
				.Do(character => {
					GameObject _gameObject = GameObject.Instantiate<GameObject>(character);
					SkeletonAnimation _skeletonAnimation = _gameObject.GetComponent<SkeletonAnimation>();
					Vector3 position = panelData.characterPositionList[index];
					// Each character gets its own depth, z = -index: index 0 sits at 0 and index 2
					// at -2.
					position.z = -1 * index;
	
					_gameObject.transform.SetParent(transform);
					_gameObject.transform.localScale = new Vector2(panelData.characterScaleList[index], panelData.characterScaleList[index]);
					_gameObject.transform.localPosition = position;
					_gameObject.GetComponent<MeshRenderer>().sortingOrder = 1;
					characterList.Add(_gameObject);
					skeletonAnimationList.Add(_skeletonAnimation);
					
					Observable.TimerFrame(1, FrameCountType.Update)
					.Subscribe(_=>
					{
						// スキンを変更するのに1フレーム必要
						if (panelData.characterSkinLevelList != null && panelData.characterSkinLevelList.Length > 0)
						{
							_skeletonAnimation.skeleton.SetSkin("step" + panelData.characterSkinLevelList[index]);
						}
						_skeletonAnimation.skeleton.SetSlotsToSetupPose();
						// On a locked panel, characters are darkened to half brightness and frozen
						// by a zero timeScale.
						if (!isOpen) 
						{
							_skeletonAnimation.skeleton.SetColor(new Color(0.5f, 0.5f, 0.5f));
							_skeletonAnimation.timeScale = 0;
						}
						_gameObject.SetActive(true);
					});
				});
				
				// The Do callback runs only once the pipeline has a subscriber, so this empty
				// subscription is what starts the load and the setup.
				runner.Subscribe(_ => {});
			}
			
			void StartCoolDownTimer()
			{
				timer = Observable.Interval(TimeSpan.FromSeconds(1))
				.Subscribe(l => {
					currentTime = GlobalContainer.TimeHandler.UnixTime;

					// The panel stays in cool-down while the remaining time is zero or more. The
					// first tick after ReopenedAt hides the panel and stops the timer.
					if (reopenedAt - currentTime < 0)
					{
						isCoolTime = false;
						timer.Dispose();
						coolTimePanel.SetActive(false);
					}
					else
					{
						DrawCoolTime();
					}
				}).AddTo(this);
			}
			
			void DrawCoolTime()
			{
                // Minutes and seconds of the remaining time are truncated and zero-padded, so
                // 125.4 s gives "02:05". Minutes are not capped, so 3725 s gives "62:05".
                var remainingMinutes = (int)((reopenedAt - currentTime) / 60);
                var remainingSeconds = (int)((reopenedAt - currentTime) % 60);
                var remainingMinutesStr = remainingMinutes >= 10 ? remainingMinutes.ToString() : "0" + remainingMinutes;
                var remainingSecondsStr = remainingSeconds >= 10 ? remainingSeconds.ToString() : "0" + remainingSeconds;
                txtCoolTime.text = remainingMinutesStr + ":" + remainingSecondsStr;
			}
			
	        public void SetPanel(PanelData data)
	        {
				var localizationMng = GlobalContainer.LocalizationManager;
				var txtOpenDate_str = string.Empty;
				var txtOpenDate_list = new List<string>();

				panelData = data;
				// Sampled here so DrawCoolTime has a current value before the first timer tick.
				isOpen = panelData.IsOpen;
				currentTime = GlobalContainer.TimeHandler.UnixTime;
	
				txtStageTitle.text = "vs " + localizationMng.GetText(panelData.Name);
				// Sunday and Saturday are wrapped in rich-text color tags, and all names are
				// joined with " / ", so three days give "A / B / C".
				foreach (var r in panelData.OpenDayOfWeeks)
				{
					var str = string.Empty;
					switch (r)
					{
						case DayOfWeek.Sunday:
							str = "<color=#f47171>" + localizationMng.GetText("UI.Noun.Sunday") + "</color>";
							break;
	
						case DayOfWeek.Monday:
							str = localizationMng.GetText("UI.Noun.Monday");
							break;
							
						case DayOfWeek.Tuesday:
							str = localizationMng.GetText("UI.Noun.Tuesday");
							break;
						
						case DayOfWeek.Wednesday:
							str = localizationMng.GetText("UI.Noun.Wednesday");
							break;
	
						case DayOfWeek.Thursday:
							str = localizationMng.GetText("UI.Noun.Thursday");
							break;
	
						case DayOfWeek.Friday:
							str = localizationMng.GetText("UI.Noun.Friday");
							break;
	
						case DayOfWeek.Saturday:
							str = "<color=#6eaef5>" + localizationMng.GetText("UI.Noun.Saturday") + "</color>";
							break;
					}
					
					txtOpenDate_list.Add(str);
				}
				txtOpenDate_str = String.Join(" / ", txtOpenDate_list.ToArray());
				txtOpenDate.text = txtOpenDate_str;
				
				for (int j = 0, len = panelData.characterIDList.Length; j < len; j++)
				{
					CreateCharacter(j);
				}

				if (panelData.IsOpen)
				{
					iconLock.SetActive(false);
					// The byte fields are promoted to int, so MaxBattleNum 3 and BattleNum 1 show
					// "2" of "3".
					txtRemainNum.text = (panelData.MaxBattleNum - panelData.BattleNum).ToString();
					txtMaxNum.text = panelData.MaxBattleNum.ToString();

					// Exhausted battles take precedence. Cool-down is entered only when battles
					// remain and ReopenedAt, a Unix time compared with TimeHandler.UnixTime, is
					// still ahead.
					if (panelData.MaxBattleNum == panelData.BattleNum)
					{
						isNoChance = true;
						txtRemainNum.color = Constant.TEXT_COLOR_NEGATIVE_LIGHT;
					}
					else if (panelData.ReopenedAt - currentTime > 0)
					{
						reopenedAt = (int)panelData.ReopenedAt;
						isCoolTime = true;
						DrawCoolTime();
						StartCoolDownTimer();
						coolTimePanel.SetActive(true);
					}
				}
				else
				{
					remainNumWrapper.SetActive(false);
					// A locked panel is greyed out by near-instant color tweens, and its lock
					// overlay is faded to 0.7 alpha.
					TweenC.Add(background, 0.01f, new Color(0.5f, 0.5f, 0.5f));
					TweenC.Add(stagePanel, 0.01f, new Color(0.5f, 0.5f, 0.5f));
					TweenC.Add(ribbon, 0.01f, new Color(0.5f, 0.5f, 0.5f));
					TweenC.Add(gameObject, 0.01f, new Color(0.5f, 0.5f, 0.5f));
                    TweenA.Add(lockedObject, 0.01f, 0.7f);
				}
			}

			/// <summary>
			/// 非表示にする（反応はさせない）
			/// </summary>
			public void HidePanel()
			{
				// Only the GameObject is deactivated; the characters and flags stay, so ShowPanel
				// can reactivate the panel as it was.
				gameObject.SetActive(false);
			}
			
			/// <summary>
			/// 非表示にしたパネルを表示する
			/// </summary>
			void ShowPanel()
			{
				// A null skeletonDataAsset on the first character is taken as the signal to
				// rebuild all characters; only that first entry is checked.
				if (skeletonAnimationList.Count > 0 && skeletonAnimationList[0] != null && skeletonAnimationList[0].skeletonDataAsset == null)
				{
					// Removing from the end keeps the remaining indices valid during deletion.
					for (int i = characterList.Count - 1; i > -1; i--)
					{
						Destroy(characterList[i]);
						characterList.RemoveAt(i);
					}
					skeletonAnimationList = new List<SkeletonAnimation>();
					
					for (int j = 0, len = panelData.characterIDList.Length; j < len; j++)
					{
						CreateCharacter(j);
					}
				}

				gameObject.SetActive(true);
			}
				
			public class PanelData
			{
				public string Name;
				public DayOfWeek[] OpenDayOfWeeks;
				public bool IsOpen;
				public byte BattleNum;
				public byte MaxBattleNum;
				public uint ReopenedAt;
				/// <summary>
				/// characterIDList sets how many characters are created. characterScaleList and
				/// characterPositionList are read at the same indices, and so is
				/// characterSkinLevelList when it is non-null and non-empty.
				/// </summary>
				public uint[] characterIDList;
				public float[] characterScaleList;
				public byte[] characterSkinLevelList;
				public Vector2[] characterPositionList;
			}
	    }
	}
}
