/*
 * Makes the three present-box calls through the shared requester in GlobalContainer. A GET lists
 * the box, a POST receives chosen entries by ID, and a POST with no request body receives
 * everything at once.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using Elsavio.Core.WebApi.Response.PresentBox;

namespace Elsavio.PresentBox
{
	/// <summary>
	/// プレゼントボックス WebAPI リクエスト機能を提供します。
	/// </summary>
	public class WebApiRequester
	{

		private class ReceiveRequest
		{
			public uint[] PresentBoxIDs { get; set; }
		}

		///<summary>
		/// プレゼントボックス一覧の取得について
		/// </summary>
		public static IObservable<ListResponse> List()
		{
			return GlobalContainer.WebApiRequester.Get<ListResponse> (
				"PresentBox/List"
			);
		}

		///<summary>
		/// プレゼントボックス情報の受け取りについて
		/// </summary>
		public static IObservable<ReceiveResponse> Receive(IEnumerable<uint> presentBoxIds)
		{
			// The ID sequence is turned into an array here, so it is enumerated once, when the
			// request is built, and an empty sequence sends an empty array.
			return GlobalContainer.WebApiRequester.Post<ReceiveRequest, ReceiveResponse> (
			    "PresentBox/Receive", new ReceiveRequest () {
					PresentBoxIDs = presentBoxIds.ToArray ()
				}
			);
		}

		///<summary>
		/// プレゼントボックス情報一括受け取りについて
		/// </summary>
		public static IObservable<ReceiveResponse> ReceiveCollectively()
		{
			return GlobalContainer.WebApiRequester.Post<ReceiveResponse> (
				"PresentBox/ReceiveCollectively"
			);
		}

	}
}
