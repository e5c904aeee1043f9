/*
 * Runs the in-app purchase flow against the server. GetProducts fetches and caches the product
 * list. Purchase and TryToContinueWithCache each create a completion subject that marks a purchase
 * as in progress, and both throw if one already exists. A receipt kept in per-player local storage
 * is encrypted with the session ID, Base64-encoded and posted to PreparePurchase; on success the
 * stored copy is cleared and the caller waits on the completion subject. Purchase also throws
 * while such a stored receipt remains.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using UniRx;
using Elsavio.Cache;
using Elsavio.Core.WebApi.Response.Purchase;
using Elsavio.Core.Game.Possession;
using Elsavio.Core.Game.Purchase;
using Flaggs.Security;

namespace Elsavio.Purchase
{
    /// <summary>
    /// 購入機能を提供します.
    /// </summary>
    public class PurchaseManager
    {
        /// <summary>
        /// Record kept in local storage for a receipt that has not yet reached the server, together
        /// with its product and platform.
        /// </summary>
        private class IapData
        {
            public uint ProductID { get; set; }

            public PurchasePlatform Platform { get; set; }

            public string Receipt { get; set; }
        }

        private Product[] _products;
        private bool _isCheckingStatus = false;
        private uint _checkStatusCount = 0;
        /// <summary>
        /// Non-null while a purchase is in progress; both entry points throw if it is set, and
        /// _sendReceiptAndWait returns it to the caller as the final result.
        /// </summary>
        private Subject<bool> _onCompletePurchaseSubject;
        private IDisposable _checkStatusIntervalDisposable;

        private string LOCAL_STORAGE_RECEIPT_KEY = "PurchaseReceipt";

        public PurchaseManager()
        {
        }

        ///<summary>
        /// 商品一覧の取得について.
        ///</summary>
        public IObservable<Product[]> GetProducts(PurchasePlatform platform)
        {
            // The projection also stores the mapped array in _products, so the cache is refreshed
            // only when a subscriber receives the response.
            return WebApiRequester
                .List(platform)
                .Select(response => _products = response.Products.Select(p => new Product(p)).ToArray());
        }

        /// <summary>
        /// 使用者の購入依頼を受け、与えられた商品IDとプラットフォームで課金処理を開始します。
        /// </summary>
        /// <param name="productId">購入する商品ID</param>
        /// <param name="platform">課金のプラットフォーム</param>
        public IObservable<bool> Purchase(uint productId, PurchasePlatform platform)
        {
            if (_loadReceiptFromLocalStorage() != null)
            {
                // レシート情報が残っている場合は通常の手続きを行わない
                throw new InvalidOperationException();
            }
            
            if (_onCompletePurchaseSubject != null)
            {
                // 前回の購入処理が完了していない場合は通常の手続きを行わない
                throw new InvalidOperationException();
            }

            this._onCompletePurchaseSubject = new Subject<bool>();

            return Observable.Return(true);
        }

        public IObservable<bool> TryToContinueWithCache()
        {
            if (_onCompletePurchaseSubject != null)
            {
                // 前回の購入処理が完了していない場合は通常の手続きを行わない
                throw new InvalidOperationException();
            }

            _onCompletePurchaseSubject = new Subject<bool>();
            // A receipt left in storage from earlier is sent again; with none, the result is false
            // at once while the subject stays set.
            IapData data = _loadReceiptFromLocalStorage();
            if (data != null)
            {
                return _sendReceiptAndWait(data.ProductID, data.Platform, data.Receipt);
            }
            return Observable.Return(false);
        }
        /// <summary>
        /// A response with an Error throws into the stream before the delete runs, so the stored
        /// receipt stays for TryToContinueWithCache to find again. On success the stream switches
        /// to the completion subject, so the caller's result arrives only when that subject emits.
        /// </summary>
        private IObservable<bool> _sendReceiptAndWait(uint productId, PurchasePlatform platform, string receipt)
        {
            string encryptedReceipt;
            using (var memoryStream = new MemoryStream())
            {
                var cryptography = new Cryptography(128);
                cryptography.Encrypt(receipt, GlobalContainer.SessionID, memoryStream);
                encryptedReceipt = Convert.ToBase64String(memoryStream.ToArray());
            }

            return WebApiRequester
                .PreparePurchase(productId, platform, encryptedReceipt)
                .Do(response =>
                {
                    if (response.Error != null) throw new InvalidOperationException();

                    // レシートを削除
                    _deleteReceiptFromLocalStorage();
                })
                .SelectMany(_ => _onCompletePurchaseSubject.AsObservable());
        }

        /// <summary>
        /// The mock platforms return a fake receipt built from a prefix, the product ID and a
        /// dashless GUID; product 5 gives MockValidReceipt5- followed by 32 hex digits. Other
        /// platforms look the product up in _products, and First throws if it is absent.
        /// </summary>
        private IObservable<string> _purchase(uint productId, PurchasePlatform platform)
        {
            if (platform == PurchasePlatform.MockValidReceipt) return Observable.Return(string.Format("MockValidReceipt{0}-{1}", productId, Guid.NewGuid().ToString("N")));
            if (platform == PurchasePlatform.MockInvalidReceipt) return Observable.Return(string.Format("MockInvalidReceipt{0}-{1}", productId, Guid.NewGuid().ToString("N")));

            Product product = _products.First(p => p.ID == productId);

            return Observable.Return(string.Empty);
        }

        private void _saveReceiptToLocalStorage(uint productId, PurchasePlatform platform, string receipt)
        {
            LocalStorage cache = new LocalStorage(GlobalContainer.PlayerID, false);
            IapData value = new IapData()
            {
                ProductID = productId,
                Platform = platform,
                Receipt = receipt
            };
            cache.Set(LOCAL_STORAGE_RECEIPT_KEY, value);
        }

        private IapData _loadReceiptFromLocalStorage()
        {
            LocalStorage cache = new LocalStorage(GlobalContainer.PlayerID, false);
            return cache.GetReferenceType<IapData>(LOCAL_STORAGE_RECEIPT_KEY);
        }

        private bool _deleteReceiptFromLocalStorage()
        {
            LocalStorage cache = new LocalStorage(GlobalContainer.PlayerID, false);
            return cache.Clear(LOCAL_STORAGE_RECEIPT_KEY);
        }

        private void _startCheckStatus(uint purchaseTransactionId)
        {
            // Ticks every 2.5 seconds, skips ticks while _isCheckingStatus is true, and logs the
            // tick count; the subscription is kept in a field.
            _checkStatusIntervalDisposable = Observable
            .Interval(TimeSpan.FromSeconds(2.5))
            .Where(_ => _isCheckingStatus == false)
            .Subscribe(status => {GlobalContainer.Logger.Debug(status);});
        }
    }
}
