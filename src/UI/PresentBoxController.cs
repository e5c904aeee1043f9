/*
 * Runs the present box modal. Init fetches all unreceived presents from the server into
 * presentBoxDataList, and the first OpenPresentBox turns up to maxViewCount of them into paired
 * list panels and detail views. panelList and detailList are always added to and removed from
 * together, so index i in one matches index i in the other. Receiving goes to the server first,
 * either one present through a detail's OnReceive or all of them through the bulk button. On
 * success RemoveReceivedPresent destroys the matching pairs, refills from the queued data and
 * reselects a panel, and the close button stays disabled until the next detail finishes sliding
 * in.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UniRx;
using UniLinq;
using Uween;

namespace Elsavio.UI
{
	public class PresentBoxController : MonoBehaviour
	{

		[SerializeField]
		private ScrollRect presentBoxPanelScroller;

		[SerializeField]
		private GameObject presentBoxPanelWrapper;

		[SerializeField]
		private GameObject presentBoxDetailWrapper;

		[SerializeField]
		private PresentBoxPanel presentBoxPanelPref;

		[SerializeField]
		private PresentBoxDetail presentBoxDetailPref;

		[SerializeField]
		private PresentBoxBulkReceivePanel presentBoxBulkReceivePanel;

		[SerializeField]
		private Text txtUnReceivedNum;

		[SerializeField]
		private GameObject alertNoPresent;

		[SerializeField]
		private BtnCommon btnPresentBox;

		[SerializeField]
		private BtnCommon btnBulkReceive;

		[SerializeField]
		private BtnCommon btnClose;

		[SerializeField]
		private GameObject iconNotice;

		[SerializeField]
		private Text txtNoticeNum;

		[SerializeField]
		private GameObject processing;

		/// <summary>
		/// Parallel lists: RemoveReceivedPresent finds a match in detailList and removes the same
		/// index from panelList.
		/// </summary>
		private List<PresentBoxPanel> panelList = new List<PresentBoxPanel> ();
		private List<PresentBoxDetail> detailList = new List<PresentBoxDetail> ();

		private bool isCreatePresentBox;

		/// <summary>
		/// ID of the present whose detail is showing; SelectPanel reads it to find the detail to
		/// slide out.
		/// </summary>
		private int openID;

		/// <summary>
		/// Cap on panels and details alive at once; queued data beyond it stays in
		/// presentBoxDataList until removals make room.
		/// </summary>
		private int maxViewCount = 30;

		/// <summary>
		/// Counts every unreceived present, both shown and still queued, so it can be larger than
		/// panelList.Count.
		/// </summary>
		private int unreceivedCount;

		/// <summary>
		/// Queue of presents not yet turned into panels; CreatePresentList removes entries from the
		/// front as it consumes them.
		/// </summary>
		private List<Elsavio.Core.WebApi.Response.PresentBox.PresentBox> presentBoxDataList;

		/// <summary>
		/// Emits true after every removal so other code can react to received presents.
		/// </summary>
		public Subject<bool> OnReceivePresent = new Subject<bool> ();

		private bool isOpen;

		// Use this for initialization
		void Start ()
		{

			btnBulkReceive.OnEnableClick.Subscribe (_ => {

				processing.SetActive(true);

				Elsavio.PresentBox.WebApiRequester.ReceiveCollectively ().Do (res => {
					// Every ID the server reports as received is removed locally, and the same
					// response entries feed the bulk result panel.
					List<uint> idList = new List<uint>();
					foreach(var item in res.ReceivingPresentBoxes){
						idList.Add(item.ID);
					}
					RemoveReceivedPresent (idList);
					presentBoxBulkReceivePanel.OpenBulkReceivePanel (res.ReceivingPresentBoxes);
					SoundController.Instance.PlaySE (2001007);
					processing.SetActive(false);
				}).Subscribe (__ => {

				});
			});

			btnBulkReceive.OnPlaySE.Subscribe (_ => {
				SoundController.Instance.PlaySE (2001001);
			});

			btnClose.OnEnableClick.Subscribe (_ => {
				ClosePresentBox ();
			});


			btnClose.OnPlaySE.Subscribe (_ => {
				SoundController.Instance.PlaySE (2001003);
			});

			BackButtonController.Instance.OnCloseModal.Subscribe (_ => {

				// The back-button event is subscribed to here regardless of state, so it is
				// ignored unless this box is open.
				if (!isOpen)
					return;

				ClosePresentBox ();
				SoundController.Instance.PlaySE (2001003);

			}).AddTo (this);

		}


		private void CreatePresentList ()
		{

			// Creates only as many pairs as both the free slots and the queue allow: with 28
			// details shown and 10 queued, min(30 - 28, 10) = 2 pairs are made.
			int minPresentCount = Mathf.Min (maxViewCount - detailList.Count, presentBoxDataList.Count);
			for (int i = 0; i < minPresentCount; i++) {

				PresentBoxPanel newPanel = Instantiate (presentBoxPanelPref);
				PresentBoxDetail newDetail = Instantiate (presentBoxDetailPref);
				newPanel.transform.SetParent (presentBoxPanelWrapper.transform);
				newPanel.transform.localScale = Vector3.one;
				panelList.Add (newPanel);

				// Data is read by index during the loop and the consumed entries are removed only
				// on the last pass, so indices stay aligned with the queue front; with zero pairs
				// nothing is removed.
				newPanel.SetPanel (presentBoxDataList [i], i);

				newPanel.OnEnableClick.Subscribe (id => {

					if (id == openID)
						return;

					SelectPanel (id);
				});

				newPanel.OnPlaySE.Subscribe (_ => {
					SoundController.Instance.PlaySE (2001001);
				});

				newDetail.transform.SetParent (presentBoxDetailWrapper.transform);
				newDetail.transform.localScale = Vector3.one;
				// New details start hidden at x = -210, the same x SelectPanel slides a detail
				// back to before hiding it.
				newDetail.transform.localPosition = new Vector2 (-210f, 0f);
				newDetail.gameObject.SetActive (false);
				detailList.Add (newDetail);
				newDetail.SetDetail (presentBoxDataList [i]);

				newDetail.OnReceive.Subscribe (ReceivePresent);

				if (i == (minPresentCount - 1)) {
					presentBoxDataList.RemoveRange (0, minPresentCount);
				}

			}

			txtUnReceivedNum.text = unreceivedCount.ToString ();

			// Selects the first panel, or with none shows the empty notice and disables bulk
			// receive.
			if (panelList.Count > 0) {
				SelectPanel (panelList [0].id);
			} else {
				alertNoPresent.SetActive (true);
				btnBulkReceive.SetEnable (false);
			}

		}



		private void ReceivePresent (uint presentID)
		{

			List<uint> idList = new List<uint> ();
			idList.Add (presentID);
			processing.SetActive(true);
			// Only the first ID in the response is removed, matching the single ID sent.
			Elsavio.PresentBox.WebApiRequester.Receive (idList).Do (res => {

				SoundController.Instance.PlaySE (2001007);

				List<uint> successIDs = new List<uint> ();
				successIDs.Add (res.ReceivingPresentBoxes [0].ID);
				RemoveReceivedPresent (successIDs);

				processing.SetActive(false);

			}).Subscribe (_ => {

			});

		}



		/// <summary>
		/// 受け取ったプレゼントをプレゼントBOXから削除する処理.
		/// </summary>
		/// <param name="presentIDs">Present I ds.</param>
		private void RemoveReceivedPresent (List<uint> presentIDs)
		{

			// The count drops by the number of IDs the server returned, and both the box counter
			// and the notice badge show the new value.
			unreceivedCount -= presentIDs.Count;
			txtUnReceivedNum.text = unreceivedCount.ToString ();
			txtNoticeNum.text = unreceivedCount.ToString ();

			foreach (var presentID in presentIDs) {

				// Search by presentBoxID; the matched index also identifies the panel, and
				// ReceiveEachPresent applies rewards before the detail is destroyed. IDs not among
				// the shown details are still counted off but remove nothing.
				for (int i = detailList.Count - 1; i > -1; i--) {

					if (presentID == detailList [i].presentBoxID) {

						detailList [i].ReceiveEachPresent ();
						Destroy (detailList [i].gameObject);
						Destroy(panelList[i].gameObject);

						detailList.RemoveAt (i);
						panelList.RemoveAt (i);

						break;
					}
						
				}
			}

			// Disabled here and re-enabled when the next detail finishes sliding in, or directly
			// in the branches below that select nothing.
			btnClose.SetEnable (false);

			// All received: clamp the count to 0 and show the empty state.
			if (unreceivedCount <= 0) {

				unreceivedCount = 0;
				btnBulkReceive.SetEnable (false);
				iconNotice.SetActive (false);
				alertNoPresent.SetActive (true);
				btnClose.SetEnable (true);

			} else if (presentBoxDataList.Count > 0) {

				// Pointing openID at the first remaining panel keeps SelectPanel from looking up
				// the destroyed detail; queued data then refills the freed slots.
				openID = panelList [0].id;
				CreatePresentList ();

			} else if (panelList.Count > 0) {
				
				// No queue left but panels remain: select the first one.
				openID = panelList [0].id;
				SelectPanel (panelList [0].id);
			} else {
				btnClose.SetEnable (true);
			}

			OnReceivePresent.OnNext (true);

		}

		/// <summary>
		/// プレゼントBOXの選択を切り替える処理.
		/// </summary>
		/// <param name="id">Identifier.</param>
		private void SelectPanel (int id)
		{

			// currentDetail is the one tied to the old openID and newDetail the one for id; if id
			// equals openID both are the same detail.
			PresentBoxDetail currentDetail = null;
			PresentBoxDetail newDetail = null;
			foreach (PresentBoxDetail detail in detailList) {
				if (detail.presentBoxID == openID)
					currentDetail = detail;
				if (detail.presentBoxID == id)
					newDetail = detail;
			}

			openID = id;

			for (int i = 0, count = panelList.Count; i < count; i++) {
				panelList [i].SetSelect (panelList [i].id == id);
			}

			// A visible current detail slides to x = -210 in 0.15 s and hides before the new one
			// shows; otherwise a 0.2 s wait takes the place of the slide-out. Either way the new
			// detail slides to x = 250 in 0.2 s and then re-enables the close button.
			if ((currentDetail != null) && currentDetail.gameObject.activeSelf) {

				TweenX.Add (currentDetail.gameObject, 0.15f, -210f).EaseOutCubic ().Then (() => {

					currentDetail.gameObject.SetActive (false);
					newDetail.gameObject.SetActive (true);

					TweenX.Add (newDetail.gameObject, 0.2f, 250f).EaseOutCubic ().Then (() => {
						btnClose.SetEnable (true);
					});

				});

			} else {

				TweenNull.Add (gameObject, 0.2f).Then (() => {

					newDetail.gameObject.SetActive (true);

					TweenX.Add (newDetail.gameObject, 0.2f, 250f).EaseOutCubic ().Then (() => {
						btnClose.SetEnable (true);
					});

				});
			}

		}



		public void Init ()
		{

			btnPresentBox.OnEnableClick.Subscribe ( _ => {
				OpenPresentBox();
			});

			btnPresentBox.OnPlaySE.Subscribe (_ => {
				SoundController.Instance.PlaySE (2001001);
			});

			// The box button is enabled and tinted white only after the list arrives.
			Elsavio.PresentBox.WebApiRequester.List ().Do (res => {

				// A destroyed Unity object compares equal to null, so this skips the update if the
				// button was destroyed before the response.
				if (btnPresentBox == null) {
					return;
				}

				btnPresentBox.SetEnable (true);
				btnPresentBox.GetComponent<Image> ().color = new Color (1f, 1f, 1f);

				presentBoxDataList = res.PresentBoxes.ToList ();

				// With an empty list the count and the notice badge are left untouched.
				if (res.PresentBoxes.Length > 0) {
					unreceivedCount = presentBoxDataList.Count;
					txtNoticeNum.text = unreceivedCount.ToString ();
					iconNotice.SetActive (true);
				}

			}).Subscribe(_ => {

			});

		}


		public void ClosePresentBox ()
		{

			// isOpen and the back-button state change only after the 0.1 s fade to alpha 0
			// finishes.
			TweenA.Add (gameObject, 0.1f, 0f).Then (() => {
				isOpen = false;
				gameObject.SetActive (false);
				BackButtonController.Instance.IsModalOpen (false);
			});

		}



		public void OpenPresentBox ()
		{

			// Panels are built only on the first open; later opens reuse whatever is left.
			if (!isCreatePresentBox) {
				CreatePresentList ();
				isCreatePresentBox = true;
			}

			isOpen = true;
			gameObject.SetActive (true);
			TweenA.Add (gameObject, 0.1f, 1f).From (0f);
			// 1 is the top of a ScrollRect's vertical range, so every open starts at the first
			// present.
			presentBoxPanelScroller.verticalNormalizedPosition = 1f;
			BackButtonController.Instance.IsModalOpen (true);

		}

	}
}
