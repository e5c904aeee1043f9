/*
 * Shows one login bonus reward and animates the reward that can be received next.
 * SetLoginBonusItem picks the look from the state and starts a looping shake for the receivable
 * item. A click stamps the item, then after 0.5 seconds resets its transform and reports its id
 * through OnEnableClick.
 */
using UnityEngine;
using UnityEngine.UI;
using Uween;
using UnityEngine.EventSystems;
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.UI
{
	// ログインボーナスのアイテム設置クラス
	public class LoginBonusItem : BtnCommon
	{
		/// <summary>
		/// DisableReceive gets no extra setup: no stamp, no highlight and no click enabling.
		/// </summary>
		public enum ItemState
		{
			IsReceived,
			CanReceive,
			DisableReceive,
		}

		[SerializeField] private ItemIcon itemIcon = null;
		[SerializeField] private GameObject iconStamp = null;
		[SerializeField] private GameObject iconTap = null;
		[SerializeField] private Text txtItemNum = null;
		[SerializeField] private Image imgBg = null;
		[SerializeField] private Sprite spriteBaseBg = null;
		[SerializeField] private Sprite spriteCurrentBg = null;

		/// <summary>
		/// While true, the shake chain restarts itself each time it finishes.
		/// </summary>
		private bool isCanReceive = false;
		/// <summary>
		/// Captured before any animation so a click can restore the position.
		/// </summary>
		private Vector3 basePosition;

		/// <summary>
		/// Runs 16 chained Z-rotation tweens that swing to -12, 11, -7, 6, -3, 2, -1 and 1 degrees,
		/// with spins and returns to 0 in between. This takes 0.2 + 0.23 + 0.26 + 13 × 0.3 = 4.59
		/// seconds. A scale pulse runs alongside.
		/// </summary>
		private void StartShake()
		{
			// アイテムを揺らす処理
			TweenRZ.Add(gameObject, 0.2f, -12f)
				.EaseOutSine()
					.Then(() => TweenRZ.Add(gameObject, 0.23f, 360f)
						.EaseInSine()
							.Then(() => TweenRZ.Add(gameObject, 0.26f, 11f)
								.EaseOutSine()
									.Then(() => TweenRZ.Add(gameObject, 0.3f, 0f)
										.EaseInSine()
											.Then(() => TweenRZ.Add(gameObject, 0.3f, -7f)
												.EaseOutSine()
													.Then(() => TweenRZ.Add(gameObject, 0.3f, 360f)
														.EaseInSine()
															.Then(() => TweenRZ.Add(gameObject, 0.3f, 6f)
																.EaseOutSine()
																	.Then(() => TweenRZ.Add(gameObject, 0.3f, 0f)
																		.EaseInSine()
																			.Then(() => TweenRZ.Add(gameObject, 0.3f, -3f)
																				.EaseOutSine()
																					.Then(() => TweenRZ.Add(gameObject, 0.3f, 360f)
																						.EaseInSine()
																							.Then(() => TweenRZ.Add(gameObject, 0.3f, 2f)
																								.EaseOutSine()
																									.Then(() => TweenRZ.Add(gameObject, 0.3f, 0f)
																										.EaseInSine()
																											.Then(() => TweenRZ.Add(gameObject, 0.3f, -1f)
																												.EaseOutSine()
																													.Then(() => TweenRZ.Add(gameObject, 0.3f, 360f)
																														.EaseInSine()
																															.Then(() => TweenRZ.Add(gameObject, 0.3f, 1f)
																																.EaseOutSine()
																																	.Then(() => TweenRZ.Add(gameObject, 0.3f, 0f)
																																		.EaseInSine()
																																			.Then(() => {
											// Calling StartShake again also re-adds the scale
											// tweens, so the whole effect repeats.
											if (isCanReceive)
											{
												// 再生終了後に再生
												StartShake();
											}
										}))))))))))))))));

			// Grows to 1.3 over 0.2 seconds, then eases to 1.22 over 4.88 seconds.
			TweenSXY.Add(gameObject, 0.2f, 1.3f)
				.EaseOutSine()
					.Then(() => TweenSXY.Add(gameObject, 4.88f, 1.22f)
						.EaseInSine());
		}

		/// <summary>
		/// ログインボーナスのアイテム設置関数
		/// </summary>
		/// <param name="itemData">表示するアイテムデータ</param>
		/// <param name="state">アイテムの状態</param>
		public void SetLoginBonusItem(PossessionObject itemData, ItemState state)
		{
			basePosition = transform.localPosition;
			itemIcon.SetItemIcon(itemData);

			// The count label is only changed when more than one is given; otherwise it keeps its
			// prefab state.
			if (itemData.Num > 1)
			{
				txtItemNum.text = "x" + itemData.Num;
				txtItemNum.gameObject.SetActive(true);
			}

			if (state == ItemState.IsReceived)
			{
				// 受け取った
				iconStamp.SetActive(true);
			}
			else if (state == ItemState.CanReceive)
			{
				// 次に受け取れる
				isCanReceive = true;
				imgBg.sprite = spriteCurrentBg;
				iconTap.SetActive(true);
				// Moves the item last among its siblings so it draws over them while scaled and
				// shaking.
				transform.SetAsLastSibling();
				// Only the CanReceive state enables clicks.
				SetEnable(true);

				StartShake();
			}
		}

		public override void OnPointerClick(PointerEventData ped)
		{
			// isEnable comes from BtnCommon and is false after the first click, which blocks
			// repeat taps.
			if (!isEnable)
			{
				return;
			}

			SoundController.Instance.PlaySE(2001032);

			// Pausing stops the shake chain, so its final callback never runs to restart it.
			gameObject.PauseTweens();
			iconTap.SetActive(false);
			iconStamp.SetActive(true);

			// The stamp pops from 1.5 to 1 in 0.1 seconds. The item then dips by 0.1 in scale and
			// returns to the scale it had at that moment.
			TweenSXY.Add(iconStamp, 0.1f, 1f)
				.From(1.5f)
				.Then(() => {
					var s = transform.localScale.x;
					TweenSXY.Add(gameObject, 0.05f, s - 0.1f)
						.Then(() => {
						TweenSXY.Add(gameObject, 0.1f, s);
					});
				});

			TweenNull.Add(gameObject, 0.5f)
				.Then(() => {
					// Undoes the shake and scale so the item sits where SetLoginBonusItem found
					// it.
					transform.localPosition = basePosition;
					transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
					transform.localScale = new Vector3(1f, 1f, 1f);
					imgBg.sprite = spriteBaseBg;
					OnEnableClick.OnNext(id);
					SetEnable(false);
				});

			// Disables at once rather than waiting for the 0.5-second callback, so taps during the
			// wait are ignored.
			SetEnable(false);
		}
	}
}
