/*
 * Makes the purchase calls to the server. List sends the platform as a byte in a GET and returns
 * the product list. PreparePurchase posts a product ID, a platform byte and a receipt string to
 * Purchase/PreparePurchase.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UniRx;
using Elsavio.Core.WebApi.Response.Purchase;
using Elsavio.Core.WebApi.Response.Aiming;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.Game.Purchase;

namespace Elsavio.Purchase
{
	/// <summary>
	/// 購入商品 WebAPI リクエスト機能を提供します。
	/// </summary>
	public class WebApiRequester
	{

		private class ProductListRequest
		{
			public byte Platform { get; set; }
        }
		private class PreparePurchaseRequest
		{
			public uint ProductID { get; set; }

			public byte Platform { get; set; }

			public string Receipt { get; set; }
		}

		
		///<summary>
		/// 購入商品一覧の取得について
		///</summary>
		public static IObservable<ProductListResponse> List(PurchasePlatform platform)
		{
			return GlobalContainer.WebApiRequester.Get<ProductListRequest, ProductListResponse>(
				"Purchase/List", new ProductListRequest () {
					Platform = (byte)platform
				}
			);
		}

		///<summary>
		/// 購入終了処理の準備について
		///</summary>
		public static IObservable<PreparePurchaseResponse> PreparePurchase(uint productId, PurchasePlatform platform, string receipt)
		{
			// The receipt is sent as given; PurchaseManager encrypts and Base64-encodes it before
			// calling here.
			return GlobalContainer.WebApiRequester.Post<PreparePurchaseRequest, PreparePurchaseResponse>(
				"Purchase/PreparePurchase", new PreparePurchaseRequest () {
					ProductID = productId,
					Platform = (byte)platform,
					Receipt = receipt
				}
			);
		}
		
	}
}
