/*
 * Builds a story episode map from stage data and moves a character figure between the stage
 * buttons. SetEpisodeMap is the entry point: it records each button's position inside
 * objectWrapper, decides per button whether the stage counts as open, picks the character's
 * starting stage, and starts clear effects based on query values read from UILoading. The
 * character and boss prefabs load asynchronously and are placed at the recorded positions, so the
 * position list is filled before either load begins. Stage clicks drive StartMoveCharacter and the
 * recursive MoveCharacter, which step the character one stage at a time using crntPosition and
 * targetPosition. Outside code listens on the Subject fields and calls ShowMapObject and
 * HideMapObject to toggle the map layer.
 */
using UnityEngine;
using System.Collections.Generic;
using UniRx;
using Uween;
using Elsavio.Core.Game.Story;
using DG.Tweening;

namespace Elsavio.UI
{
	/// <summary>
	/// ストーリーパネル.
	/// </summary>
	public class StoryEpisodePanel : MonoBehaviour
	{
		/// <summary>
		/// キャラクターアイコンの表示をクリックした.
		/// </summary>
		public Subject<StoryStageInfo.StageData> OnStageClicked = new Subject<StoryStageInfo.StageData>();

		/// <summary>
		/// エピソードをクリアした.
		/// </summary>
		public Subject<int> OnEpisodeClear = new Subject<int>();

		/// <summary>
		/// 新しいステージをクリアした.
		/// </summary>
		public Subject<int> OnClearNewStage = new Subject<int>();

		/// <summary>
		/// キャラクターの生成.
		/// </summary>
		public Subject<bool> OnCreateCharacter = new Subject<bool>();

		/// <summary>
		/// ディフィート演出を開始する.
		/// </summary>
		public Subject<bool> OnStartDefeatEffect = new Subject<bool>();

		/// <summary>
		/// 現在の表示位置インデックス.
		/// </summary>
		private int crntPosition = -1;

		/// <summary>
		/// 目的の表示位置インデックス.
		/// </summary>
		private int targetPosition = -1;

		/// <summary>
		/// キャラクター表示のサイズ.
		/// </summary>
		private int characterSize = 24;

		/// <summary>
		/// キャラクターID.
		/// </summary>
		[SerializeField]
		private int characterID;

		/// <summary>
		/// ボスキャラクターID.
		/// </summary>
		[SerializeField]
		private int bossCharacterID;

		/// <summary>
		/// ボス表示のスキンレベル.
		/// </summary>
		[SerializeField]
		private int bossSkinLevel;

		/// <summary>
		/// ステージボタン間の座標リスト.
		/// </summary>
		private List<Vector2> stagePositionList = new List<Vector2>();

		/// <summary>
		/// ステージボタン操作案内.
		/// </summary>
		[SerializeField]
		private GameObject guideArrow;

		/// <summary>
		/// ボスラベル.
		/// </summary>
		[SerializeField]
		private GameObject bossLabel;

		/// <summary>
		/// マップ上オブジェクトのラッパー.
		/// </summary>
		[SerializeField]
		private GameObject objectWrapper;

		/// <summary>
		/// ステージボタンのリスト.
		/// カウントアップ順にアサインすること.
		/// </summary>
		[SerializeField]
		private BtnStage[] btnStageList;

		/// <summary>
		/// このエリアを解放できなかったときの表示.
		/// </summary>
		[SerializeField]
		private GameObject notOpenText;

		/// <summary>
		/// ステージデータ.
		/// </summary>
		private StoryStageInfo.StageData[] stageDataList;

		/// <summary>
		/// キャラクター表示情報.
		/// </summary>
		private GameObject character;

		/// <summary>
		/// ボス.
		/// </summary>
		private GameObject boss;

		/// <summary>
		/// キャラクターのスケルトン.
		/// </summary>
		private SkeletonAnimation characterSkeleton;

		/// <summary>
		/// ボスのスケルトン.
		/// </summary>
		private SkeletonAnimation bossSkeleton;

		/// <summary>
		/// ディフィート演出の残りアルファ値.
		/// </summary>
		private float defeatAlpha = 1.0f;

		/// <summary>
		/// エピソードページのラッパー.
		/// </summary>
		public GameObject PageWrapper;

		/// <summary>
		/// 前ページへのボタン.
		/// </summary>
		public GameObject PageLeft;

		/// <summary>
		/// 次ページへのボタン.
		/// </summary>
		public GameObject PageRight;

		/// <summary>
		/// 新しいステージをクリアした.
		/// </summary>
		private bool isClearNewStage = false;

		/// <summary>
		/// エピソードをクリアした.
		/// </summary>
		private bool isClearEpisode = false;

		/// <summary>
		/// 初期化.
		/// </summary>
		private void Init()
		{
			// Subscribing and storing the position in the same loop keeps stagePositionList index
			// i paired with button i; each call appends btnStageList.Length more entries.
			for (var i = 0; i < btnStageList.Length; i++) {
				// Copies the loop variable so each closure keeps its own button index.
				var index = i;
				// Converts the button's world position into objectWrapper's local space, which is
				// the space the character and boss localPosition values use.
				var point = objectWrapper.transform.InverseTransformPoint(btnStageList[i].transform.position);
				btnStageList[index].OnEnableClick.Subscribe(delegate(int obj) {
					// obj is the button's id, which SetEpisodeMap sets to the button's index, so
					// it selects the matching entry of stageDataList.
					OnStageClicked.OnNext(stageDataList[obj]);

					// キャラクターを指定の位置に移動させる
					if (characterID > 0 && index != targetPosition) {
						// Tapping the stage already targeted raises only the click event; with
						// characterID 0 no movement is attempted.
						StartMoveCharacter(index);
					}
				});
				btnStageList[index].OnPlaySE.Subscribe(delegate(bool obj) {
					SoundController.Instance.PlaySE(2001001);
				});

				stagePositionList.Add(point);
			}
		}

		/// <summary>
		/// キャラクターを生成する.
		/// </summary>
		private void CreateCharacter(bool isInit)
		{
			// The Do callback runs when the prefab has loaded, and Subscribe starts the load.
			GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>((uint)characterID, "UICharacter")
				.Do(c => {
					// キャラクターを生成
					character = Instantiate(c);
					character.name = "EpisodeCharacter";
					characterSkeleton = character.GetComponent<SkeletonAnimation>();
					character.transform.SetParent(objectWrapper.transform);
					// A negative x scale mirrors the figure; MoveCharacter flips this sign per hop
					// and uses it to track heading.
					character.transform.localScale = new Vector3(-characterSize, characterSize, characterSize);

					// 目的の表示位置を初期位置とする
					if (targetPosition < 0) {
						crntPosition = 0;
						character.transform.localPosition = stagePositionList[0];
					} else {
						crntPosition = targetPosition;
						character.transform.localPosition = stagePositionList[targetPosition];
					}

					// レイヤーを移動先のステージに合わせる
					character.GetComponent<MeshRenderer>().sortingOrder = 2;

					// 初期化でなければ
					if (!isInit) {
						// A re-creation from ShowMapObject passes false and so does not repeat the
						// clear notifications.
						return;
					}

					// 少し遅らせてから反映させる
					TweenNull.Add(gameObject, 0.1f)
					.Then(() => {
						// Listeners get true if a new stage or the episode was cleared;
						// OnClearNewStage then reports crntPosition + 1, e.g. 4 when the character
						// stands on index 3.
						OnCreateCharacter.OnNext(isClearNewStage || isClearEpisode);
						if (isClearNewStage) {
							OnClearNewStage.OnNext(crntPosition + 1);
						}
					});
				}).Subscribe();
		}

		/// <summary>
		/// ボスcharacterを生成する.
		/// </summary>
		private void CreateBoss()
		{
			GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>((uint)bossCharacterID, "UICharacter")
				.Do(c => {
					boss = Instantiate(c);
					boss.name = "EpisodeBoss";
					bossSkeleton = boss.GetComponent<SkeletonAnimation>();
					if (bossSkinLevel > 0) {
						// The skin name is built from the level, e.g. bossSkinLevel 2 gives
						// "step2"; a level of 0 or less keeps the default skin.
						bossSkeleton.skeleton.SetSkin("step" + bossSkinLevel);
						bossSkeleton.skeleton.SetSlotsToSetupPose();
					}
					boss.transform.SetParent(objectWrapper.transform);
					boss.transform.localScale = new Vector3(characterSize, characterSize, characterSize);
					boss.transform.localPosition = stagePositionList[stagePositionList.Count - 1];

					// レイヤーを移動先のステージに合わせる
					boss.GetComponent<MeshRenderer>().sortingOrder = 1;
				}).Subscribe();
		}

		/// <summary>
		/// ボスのディフィート演出を開始する.
		/// </summary>
		private void StartBossDefeatEffect()
		{
			// Raised before the load starts, so listeners react without waiting for the prefab.
			OnStartDefeatEffect.OnNext(true);
			GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>((uint)bossCharacterID, "UICharacter")
				.Do(c => {
					// キャラクターを生成
					var boss = Instantiate(c);
					var skeleton = boss.GetComponent<SkeletonAnimation>();
					boss.transform.SetParent(objectWrapper.transform);
					boss.transform.localScale = new Vector3(characterSize, characterSize, characterSize);
					boss.transform.localPosition = stagePositionList[stagePositionList.Count - 1];

					// レイヤーを移動先のステージに合わせる
					boss.GetComponent<MeshRenderer>().sortingOrder = 3;

					// ディフィートモーションを再生
					skeleton.state.SetAnimation(0, "dead", false);

					// スキンを反映
					if(bossSkinLevel > 0) {
						skeleton = boss.GetComponent<SkeletonAnimation>();
						skeleton.skeleton.SetSkin("step" + bossSkinLevel);
					}

					// 揺らしながら5秒でフェードアウト
					DOTween.To(() => defeatAlpha, a => defeatAlpha = a, 0.0f, 5f).SetEase(Ease.InCubic)
						.OnUpdate(() => {
							var tmpPos = stagePositionList[stagePositionList.Count - 1];
							// Shakes by the parity of defeatAlpha * 100, truncated: 0.56 gives 56,
							// even, so x + 2; 0.57 gives 57, odd, so x - 2.
							tmpPos.x = (int)(defeatAlpha * 100) % 2 == 0 ? tmpPos.x + 2 : tmpPos.x - 2;
							boss.transform.localPosition = tmpPos;
							skeleton.skeleton.a = defeatAlpha;
						})
						.OnComplete(() => {
							// Reports the stage count only after the fade has finished.
							OnEpisodeClear.OnNext(stageDataList.Length);
						});

					// The first OnUpdate overwrites this with defeatAlpha.
					skeleton.skeleton.a = 0.5f;
				}).Subscribe();
		}

		/// <summary>
		/// キャラクターの移動を開始する.
		/// </summary>
		/// <param name="target">表示位置.</param>
		private void StartMoveCharacter(int target)
		{
			// 今いる場所をタップした
			if (target == crntPosition && characterSkeleton.AnimationName != "run") {
				// Only skipped when not running; while running, tapping the current index still
				// proceeds so the figure can turn back.
				return;
			}

			// 移動方向
			int direction = (target - crntPosition) <= 0 ? -1 : 1;

			// 移動アニメーション
			if(characterSkeleton.AnimationName != "run") {
				characterSkeleton.state.SetAnimation(0, "run", true);
			}

			// キャラクターが右向きに移動中で右方向を押したとき
			if (direction > 0) {
				// crntPosition is the stage last reached and each hop heads to crntPosition +
				// direction; MoveCharacter sets a positive x scale for leftward hops. E.g. running
				// from 3 toward 2 (crntPosition 3), tap 5: crntPosition becomes 2, so the next hop
				// goes back to 3.
				if (character.transform.localScale.x > 0 && characterSkeleton.AnimationName == "run") {
					crntPosition -= direction;
				}
			// キャラクターが左向きに移動中で左方向を押したとき
			}else if (character.transform.localScale.x < 0 && target < targetPosition && characterSkeleton.AnimationName == "run") {
				// Negative scale means the hop heads right. E.g. running 2 toward 3 with target 4,
				// tap 0: crntPosition becomes 3, so the next hop returns to 2.
				crntPosition -= direction;
			// 移動下方向を変更したとき
			}else if (target > targetPosition && crntPosition <= target && characterSkeleton.AnimationName == "run") {
				// E.g. crntPosition 2 running left toward 1 with target 0, tap 2: direction is -1,
				// crntPosition becomes 3, and the next hop returns to 2.
				crntPosition -= direction;
			}
			// Updated only after the checks above, since they compare against the previous target.
			targetPosition = target;
			MoveCharacter(direction);
		}

		/// <summary>
		/// キャラクターを移動させる.
		/// </summary>
		/// <param name="direction">移動方向.</param>
		private void MoveCharacter(int direction)
		{
			// Duration is distance / 200, i.e. 200 local units per second; stages 300 apart take
			// 1.5 s.
			var time = Vector2.Distance(character.transform.localPosition, stagePositionList[crntPosition + direction]) / 200f;
			// Positive scale when the next stage lies to the left, negative otherwise.
			if (character.transform.localPosition.x - stagePositionList[crntPosition + direction].x > 0) {
				character.transform.localScale = new Vector2(characterSize, characterSize);
			} else {
				character.transform.localScale = new Vector2(-characterSize, characterSize);
			}

			TweenXY.Add(character, time, stagePositionList[crntPosition + direction])
				.Then(() => {
					// Each arrival advances one stage and recurses until crntPosition equals
					// targetPosition, then idles facing the negative-scale way.
					crntPosition += direction;

					// 目的地に到着していない
					if (crntPosition != targetPosition) {
						MoveCharacter(direction);
					} else {
						// 動作を停止する
						characterSkeleton.state.SetAnimation(0, "idle", true);
						character.transform.localScale = new Vector2(-characterSize, characterSize);
					}
				});
		}

		/// <summary>
		/// エピソードマップを設定する.
		/// </summary>
		/// <param name="stageID">ステージID.</param>
		/// <param name="playerStageDataList">ステージデータリスト.</param>
		public void SetEpisodeMap(uint stageID, StoryStageInfo.StageData[] playerStageDataList)
		{
			// The loop indexes stageDataList by button count, so the data needs at least
			// btnStageList.Length entries.
			var playerBtnStageLength = playerStageDataList.Length;

			// Init runs first so stagePositionList is filled before positions are read below.
			Init();

			stageDataList = playerStageDataList;

			for (int i = 0; i < btnStageList.Length; i++) {
				bool isOpen = false;
				// 開放条件を判定
				if (stageDataList[i].Type != StageType.NormalStage) {
					if (stageDataList[i].IsOpen && stageDataList[i].Rank > 0) {
						isOpen = true;
					}
				} else {
					if (i < playerBtnStageLength - 1 && stageDataList[i + 1].IsOpen
					    || i < playerBtnStageLength - 2 && stageDataList[i + 2].IsOpen) {
						isOpen = true;
					}
				}

				btnStageList[i].id = i;
				btnStageList[i].SetButtonState(isOpen, stageDataList[i]);

				// 現在地を設定
				if (stageID == stageDataList[i].StageID
				    || (stageDataList[i].IsOpen && !isOpen)
				    || (i == playerBtnStageLength - 1 && stageDataList[i].Rank > 0)) {
					if (crntPosition < 0) {
						crntPosition = i;
						targetPosition = i;

						// キャラクターの初期位置を現在地にする
						if (characterID > 0 && character != null) {
							// Only takes effect when a character already exists, since
							// CreateCharacter runs after this loop.
							character.transform.localPosition = stagePositionList[i];
						}
					}

					// キャラクター編成から移動してきたとき
					if (stageID == stageDataList[i].StageID && UILoading.Instance.GetQuery("FromCharacterList") > 0) {
						OnStageClicked.OnNext(stageDataList[i]);
					}
				}

				// 開放されたステージが1つ前のとき
				if (!guideArrow.activeSelf && stageDataList[i].IsOpen
				    && !isOpen && (int)PlayerInfo.Instance.GetTutorialStep() >= 31) {
					var tmpPos = stagePositionList[i];
					tmpPos.y = tmpPos.y - 80;
					guideArrow.transform.localPosition = tmpPos;
					guideArrow.SetActive(true);
				}

				// 最終ステージがクリアされていたらボスラベルは非表示
				if (i == playerBtnStageLength - 1 && isOpen) {
					if (bossLabel != null) {
						bossLabel.SetActive(false);
					}
				}

				// 新しいステージをクリアした
				if (UILoading.Instance.GetQuery("IsChallengeNewStage") == (int)stageDataList[i].StageID) {
					// The query is removed only when the stage counts as open, and isClearNewStage
					// is set only for non-normal stages.
					if (isOpen) {
						// ノーマルステージ以外のチャレンジを広告トラッキングにおくる
						if (stageDataList[i].Type != StageType.NormalStage) {
							isClearNewStage = true;
							GlobalContainer.AdvertisingManager.TrackStoryStageClear(stageDataList[i].StageID);
						}
						UILoading.Instance.RemoveQuery("IsChallengeNewStage");
					}
				}

				// The boss appears only when the last stage does not count as open.
				if (i == playerBtnStageLength - 1 && !isOpen && bossCharacterID > 0) {
					CreateBoss();
				}

				// 表示階層を深くするとボタンを押せないので非表示
				HideMapObject();
			}

			// エピソードをクリアした
			if (crntPosition == playerBtnStageLength - 1
				&& UILoading.Instance.GetQuery("IsChallengeFinalStage") == (int)stageDataList[playerBtnStageLength - 1].StageID
				&& stageDataList[playerBtnStageLength - 1].Rank > 0) {
				// Requires the character on the last stage, the final-stage query matching its
				// StageID, and a rank above 0.
				isClearEpisode = true;
				if (bossCharacterID > 0) {
					// With a boss, OnEpisodeClear comes at the end of the fade; without one, after
					// a 0.1 s delay.
					StartBossDefeatEffect();
				} else {
					TweenNull.Add(gameObject, 0.1f)
						.Then(() => {
							OnEpisodeClear.OnNext(stageDataList.Length);
						});
				}

				GlobalContainer.AdvertisingManager.TrackStoryStageClear(stageDataList[playerBtnStageLength - 1].StageID);
				UILoading.Instance.RemoveQuery("IsChallengeFinalStage");
			}

			// キャラクターを生成
			if (characterID > 0) {
				// With a character, the notifications come from CreateCharacter after loading;
				// otherwise they fire now, with OnClearNewStage delayed 0.1 s.
				CreateCharacter(true);
			} else {
				OnCreateCharacter.OnNext(isClearNewStage || isClearEpisode);
				if (isClearNewStage) {
					TweenNull.Add(gameObject, 0.1f)
						.Then(() => {
							OnClearNewStage.OnNext(crntPosition + 1);
						});
				}
			}
		}

		/// <summary>
		/// マップ上オブジェクトを表示する.
		/// </summary>
		public void ShowMapObject()
		{
			// フォーカスアウトでキャラクターがDestroyされている
			if (characterSkeleton != null && characterSkeleton.skeletonDataAsset == null) {
				// A null skeletonDataAsset is taken as a sign the figure was destroyed; it is
				// rebuilt at targetPosition without repeating notifications.
				Destroy(character);
				CreateCharacter(false);
			}

			if (bossSkeleton != null && bossSkeleton.skeletonDataAsset == null) {
				Destroy(boss);
				// Rebuilds the idle boss only; the defeat-effect instance is not tracked here.
				CreateBoss();
			}

			objectWrapper.SetActive(true);
		}

		/// <summary>
		/// エリアを解放できないときの表示をおこなう.
		/// </summary>
		public void ShowNotOpen()
		{
			notOpenText.SetActive(true);
		}

		/// <summary>
		/// マップ上オブジェクトを非表示にする.
		/// </summary>
		public void HideMapObject()
		{
			// Also hides the not-open text that ShowNotOpen turns on.
			objectWrapper.SetActive(false);
			notOpenText.SetActive(false);
		}
	}
}
