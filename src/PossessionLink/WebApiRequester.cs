/*
 * Looks up the links for one possessed item. It narrows the category enum to a byte and sends it
 * with the item ID as a GET to PossessionLink/GetLinks, through the shared requester held in
 * GlobalContainer.
 */
using UnityEngine;
using System;
using UniRx;
using Elsavio.Core.WebApi.Response.PossessionLink;
using Elsavio.Core.Game.Possession;

namespace Elsavio.PossessionLink
{
	/// <summary>
	/// リンク情報 WebAPI リクエスト機能を提供します。
	/// </summary>
	public class WebApiRequester
	{

		private class GetLinksRequest
		{
			public byte PossessionCategory { get; set; }

			public uint PossessionID { get; set; }
		}
		
		///<summary>
		/// リンク情報の取得について
		/// </summary>
		public static IObservable<GetLinksResponse> GetLinks(PossessionCategory possessionCategory, uint possessionId)
		{
			return GlobalContainer.WebApiRequester.Get<GetLinksRequest, GetLinksResponse> (
				"PossessionLink/GetLinks", new GetLinksRequest () {
					PossessionCategory = (byte)possessionCategory,
					PossessionID = possessionId
				}
			);
		}

	}
}
