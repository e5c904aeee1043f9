/*
 * Shows one episode tile: Start forwards button presses and lock touches to Subject fields, and
 * SetEpisodePiece fills the tile from episode data for normal or elite mode. The tile's locked
 * look is whatever the scene sets; SetEpisodePiece only switches on the unlocked, clear and
 * perfect states. SetForceLock needs to run before SetEpisodePiece to keep the tile locked, and
 * its flag also travels in the lock-touch payload.
 */
using UnityEngine;
using System.Collections.Generic;
using UniRx;
using Uween;
using UnityEngine.UI;

namespace Elsavio.UI
{
	/// <summary>
	/// ストーリーエピソードの１個分の表示.
	/// </summary>
	public class StoryEpisodePiece : MonoBehaviour
	{
		/// <summary>
		/// 選択したエピソード.
		/// </summary>
		public Subject<int> OnSelectEpisode = new Subject<int>();

		/// <summary>
		/// ロック表示をクリックした.
		/// </summary>
		public Subject<Dictionary<string, uint[]>> OnShowOpenCondition = new Subject<Dictionary<string, uint[]>>();

		/// <summary>
		/// ロック表示をタッチした.
		/// </summary>
		public Subject<Vector2> OnTouchLock = new Subject<Vector2>();

		/// <summary>
		/// ロック表示を離した.
		/// </summary>
		public Subject<bool> OnReleaseLock = new Subject<bool>();

		/// <summary>
		/// 操作可能ボタン.
		/// </summary>
		[SerializeField]
		private BtnCommon btnEpisode;

		/// <summary>
		/// キャラクター画像.
		/// </summary>
		[SerializeField]
		private Image imgCharacter;

		/// <summary>
		/// フレーム
		/// </summary>
		[SerializeField]
		private Image frame;

		/// <summary>
		/// リボン
		/// </summary>
		[SerializeField]
		private Image ribbon;

		/// <summary>
		/// New表示.
		/// </summary>
		[SerializeField]
		private GameObject iconNew;

		/// <summary>
		/// クリア表示.
		/// </summary>
		[SerializeField]
		private GameObject labelClear;

		/// <summary>
		/// 完全クリア表示.
		/// </summary>
		[SerializeField]
		private GameObject labelPerfect;

		/// <summary>
		/// 前エピソード解放条件未クリアの表示.
		/// </summary>
		[SerializeField]
		private GameObject openLineLock;

		/// <summary>
		/// 前エピソード解放条件クリア済みの表示.
		/// </summary>
		[SerializeField]
		private GameObject openLineUnlock;

		/// <summary>
		/// 前エピソードクリア未クリアの表示.
		/// </summary>
		[SerializeField]
		private GameObject clearLineLock;

		/// <summary>
		/// 前エピソードクリア済みの表示.
		/// </summary>
		[SerializeField]
		private GameObject clearLineUnlock;

		/// <summary>
		/// モザイク表示=未開放時の表示.
		/// </summary>
		[SerializeField]
		private BtnCommon btnLock;

		/// <summary>
		/// 表示キャラクターのID.
		/// </summary>
		[SerializeField]
		private uint characterID;

		/// <summary>
		/// 解放に必要な前エピソード解放済みリスト.
		/// </summary>
		private uint[] previousEpisodeIDList;

		/// <summary>
		/// 解放に必要なキャラクター獲得済みリスト.
		/// </summary>
		private uint[] necessaryCharacterIDList;

		/// <summary>
		/// Holds 0 or 1; only SetForceLock sets it to 1, and nothing sets it back.
		/// </summary>
		private int _forceLock = 0;

		void Start()
		{
			btnEpisode.OnEnableClick.Subscribe(delegate(int index) {
				OnSelectEpisode.OnNext(index);
			});
			btnEpisode.OnPlaySE.Subscribe(delegate(bool obj) {
				SoundController.Instance.PlaySE(2001001);
			});

			// 未解放エピソードのロックボタン設定
			if (btnLock != null) {
				// The payload carries the lists from the last SetEpisodePiece call, which are null
				// before the first one.
				btnLock.OnEnableTouch.Subscribe(delegate(int index) {
					// Wrapped in a one-element array so it fits the dictionary's uint[] value
					// type.
					var forceLock = new uint[]{ (uint)_forceLock };
					OnShowOpenCondition.OnNext(new Dictionary<string, uint[]>() {
						{ "episodes", previousEpisodeIDList },
						{ "characters", necessaryCharacterIDList },
						{ "forceLock", forceLock }
					});
					OnTouchLock.OnNext(btnLock.transform.position);
				});
				btnLock.OnEnableRelease.Subscribe(delegate(int index) {
					OnReleaseLock.OnNext(true);
				});
			}
		}

		/// <summary>
		/// Passing false leaves an earlier forced lock in place.
		/// </summary>
		public void SetForceLock(bool isForceLock)
		{
			if (isForceLock)
			{
				_forceLock = 1;
			}
		}

		/// <summary>
		/// エピソードの表示ピースをセットする.
		/// </summary>
		/// <param name="data">エピソードデータ.</param>
		/// <param name="isNormal">ノーマルかエリートか.</param>
		public void SetEpisodePiece(StoryController.EpisodeData data, bool isNormal)
		{
			btnEpisode.id = data.Index;
			previousEpisodeIDList = data.previousEpisodeIDList;
			necessaryCharacterIDList = data.NecessaryCharacterIDList;
			// The sprite comes from the serialized characterID, not from the episode data.
			imgCharacter.sprite = GlobalContainer.AssetBundleManager.LoadFromCharacterAssetBundle<Sprite>(characterID, "skillbutton_1");

			// A forced lock returns before any unlocked visuals are applied, leaving the scene's
			// locked appearance.
			if (_forceLock == 1) return;

			// いずれかが開放されているとき
			if ((isNormal && data.IsOpenNormal) || (!isNormal && data.IsOpenElite)) {
				// White colours and null materials fall back to the default UI material, removing
				// the locked look.
				frame.color = new Color(1, 1, 1);
				imgCharacter.color = new Color(1, 1, 1);
				ribbon.color = new Color(1, 1, 1);
				frame.material = null;
				imgCharacter.material = null;
				ribbon.material = null;
				btnEpisode.SetEnable(true);
				// openLineUnlock is switched only when openLineLock is assigned.
				if(openLineLock != null) {
					openLineLock.SetActive(false);
					openLineUnlock.SetActive(true);
				}

				// Normal and elite branches read the matching achievement and clear fields.
				if (isNormal) {
					// 初回はNewを表示
					if (data.NormalAchievement == 0)
						iconNew.SetActive(true);
	
					// クリア済みの場合はクリア・完全クリアのどちらかを表示
					if (data.IsClearNormal) {
						// Perfect when achievement equals the maximum, e.g. 3 of 3; 2 of 3 shows
						// the plain clear label.
						if (data.NormalAchievement == data.NormalMaxAchievement)
							labelPerfect.SetActive(true);
						else 
							labelClear.SetActive(true);
						
						if(clearLineLock != null) {
							clearLineLock.SetActive(false);
							clearLineUnlock.SetActive(true);
						}
					}
				} else {
					// 初回はNewを表示
					if (data.EliteAchievement == 0)
						iconNew.SetActive(true);
					
					// クリア済みの場合はクリア・完全クリアのどちらかを表示
					if (data.IsClearElite) {
						if (data.EliteAchievement == data.EliteMaxAchievement)
							labelPerfect.SetActive(true);
						else 
							labelClear.SetActive(true);
						
						// Same line switch as the normal branch, applied for an elite clear.
						if(clearLineLock != null) {
							clearLineLock.SetActive(false);
							clearLineUnlock.SetActive(true);
						}
					}
				}
			}
		}
	}
}
