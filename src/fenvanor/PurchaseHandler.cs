/*
 * Runs an in-app purchase through both the store plugin and the game server. buyProduct first asks
 * the server to prepare a purchase and keeps the returned session ID, then starts the store
 * purchase and returns the shared completion subject. When the store reports a verified purchase,
 * the subject emits true at once and the receipt is sent to the server with that session ID; the
 * grant result is then emitted as a second value. Failed or unverified purchases emit false.
 * LoadAndBuildProducts separately fetches the product list from the server and turns server errors
 * into ProductException.
 */
using System;
using UnityEngine;
using VoxelBusters.NativePlugins;
using UniRx;

using Elsavio;
using Elsavio.Core.WebApi.Response.Purchase;
using Elsavio.Core.WebApi.Response.Aiming;
using Elsavio.Core.Game.Purchase;

namespace fenvanor
{
    public class PurchaseHandler
    {
        BillingProduct[] _products = null;

        /// <summary>
        /// Reads always return GooglePlay and assignments are ignored; the value is sent to the
        /// server as a byte.
        /// </summary>
        private PurchasePlatform _platformId {
            get { return PurchasePlatform.GooglePlay; }
            set { }
        }

        private string _purchaseSessionId = null;
		/// <summary>
		/// One subject serves every purchase made through this instance, so a subscriber from
		/// buyProduct receives all later completion values, not only those of its own purchase.
		/// </summary>
		Subject<bool> _onPurchaseCompleted = new Subject<bool> ();

        /// <summary>
        /// The store event handlers are attached before billing products are requested, so the
        /// reply reaches OnDidFinishRequestForBillingProducts.
        /// </summary>
        public PurchaseHandler() 
		{
			Billing.DidFinishRequestForBillingProductsEvent += OnDidFinishRequestForBillingProducts;
			Billing.DidFinishProductPurchaseEvent += OnDidFinishProductPurchase;
			NPBinding.Billing.RequestForBillingProducts ();
        }

        IObservable<string> preparePurchase(string productId, uint id) {
            var m = GlobalContainer.WebApiRequester.Post<PrepareRequest, PreparePurchaseResponse>("AimingLink/PreparePurchase", new PrepareRequest() {
				ProductID = id,
                Platform = (byte)_platformId
            });
            // Throwing inside Select ends the observable with OnError, so buyProduct never reaches
            // the store purchase when preparation fails.
            return m.Select(response => {
				if (response.Error != null) {
					throw new PurchaseException (PurchaseError.PrepareError);
				}
                return response.SessionID;
            });
        }

        IObservable<ApplyPurchaseResponse> grantPurchase(string productId, string reciept) {
            // Sends the session ID saved by buyProduct, so a grant relies on preparePurchase
            // having completed first.
            var m = GlobalContainer.WebApiRequester.Post<GrantRequest, ApplyPurchaseResponse>("AimingLink/GrantPurchase", new GrantRequest() {
                ProductID = productId,
                Platform = (byte)_platformId,
                SessionId = _purchaseSessionId,
                LinkOrderId = reciept
            });

            return m.Select(response => {
                    Debug.Log("### -" + response.Success);
                    return response;
                });
        }

        public IObservable<bool> buyProduct(string product, uint id) {
            Debug.Log("### ");
            Debug.Log("### " + product);
            Debug.Log("### ");
            // The returned stream stays attached to the completion subject, which is never
            // completed here, so callers see every value it later emits.
            return preparePurchase(product, id)
				.SelectMany(sessionId => {
                    _purchaseSessionId = sessionId;
					NPBinding.Billing.BuyProduct (NPBinding.Billing.GetStoreProduct (product));
					return _onPurchaseCompleted.AsObservable ();
                }
            );
        }

        public IObservable<Product[]> LoadAndBuildProducts()
        {
			var platform = PurchasePlatform.GooglePlay;

            // Do runs the error check for its side effect; a thrown ProductException ends the
            // stream before Select, and IsNotOpen is reported separately from every other error.
            return Elsavio.Purchase.WebApiRequester.List(platform).Do(response => {
				if (response.Error != null) {
					if (response.Error.IsNotOpen) {
						throw new ProductException (ProductError.IsNotOpen);
					}
					throw new ProductException(ProductError.OtherError);
				}
            }).Select(res => res.Products);
        }

		private void OnDidFinishRequestForBillingProducts(BillingProduct[] products, string error)
		{
			// On an error the previously stored product list is kept.
			if (error == null) {
				_products = products;
			}
		}

		private void OnDidFinishProductPurchase(BillingTransaction transaction) {
			// Transaction states other than PURCHASED or FAILED, and verification states other
			// than SUCCESS or FAILED, emit nothing.
			if( transaction.VerificationState == eBillingTransactionVerificationState.SUCCESS )
			{							
				if( transaction.TransactionState == eBillingTransactionState.PURCHASED )
				{
					Debug.Log ("### ");
					Debug.Log ("### Verification = Success && Purchased");
					Debug.Log ("### ");
					_onPurchaseCompleted.OnNext (true);

					var product = NPBinding.Billing.GetStoreProduct(transaction.ProductIdentifier);
                    // The store price is cast to an int for tracking.
                    GlobalContainer.AdvertisingManager.TrackPurchase(transaction.ProductIdentifier, (int)product.Price);

                    // The server receives the receipt and the raw purchase data in one string,
                    // joined by a semicolon.
                    string data = string.Empty + transaction.TransactionReceipt + ";" + transaction.RawPurchaseData;
                    grantPurchase(transaction.ProductIdentifier, data).Subscribe(res => {
                            if (res.Success )
                            {
                                _onPurchaseCompleted.OnNext (true);
                            }
                            else
                            {
                                _onPurchaseCompleted.OnNext (false);
                            }
                        });
				}	
				else if( transaction.TransactionState == eBillingTransactionState.FAILED )
				{
					Debug.Log ("### ");
					Debug.Log ("### Verification = Success && Purchase failed");
					Debug.Log ("### ");
					_onPurchaseCompleted.OnNext (false);
				}
			}	
			else if( transaction.VerificationState == eBillingTransactionVerificationState.FAILED )
			{
				Debug.Log ("### ");
				Debug.Log ("### Verification = failed && Purchase failed");
				Debug.Log ("### ");
				_onPurchaseCompleted.OnNext (false);
			}
		}


		private class PrepareRequest {
            public uint ProductID { get; set; }
            public byte Platform { get; set; }
        }

        private class GrantRequest {
            public string ProductID { get; set; }
            public byte Platform { get; set; }
            public string SessionId { get; set; }
            public string LinkOrderId { get; set; }
        }
    }
}
