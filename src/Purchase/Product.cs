using Elsavio.Core.Game.Possession;
using Elsavio.Core.Game.Purchase;

namespace Elsavio.Purchase
{
    /// <summary>
    /// 購入商品機能を提供します。
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Read-only view over the server response. Every property reads straight through to this
        /// DTO.
        /// </summary>
        private readonly Elsavio.Core.WebApi.Response.Purchase.Product _dto;

        /// <summary>
        /// The dto is stored as given and not checked. If it is null, every property access throws
        /// NullReferenceException.
        /// </summary>
        public Product(Elsavio.Core.WebApi.Response.Purchase.Product dto)
        {
            _dto = dto;
        }

        ///<summary>
        /// ID.
        ///</summary>
        public uint ID { get { return _dto.ID; } }

        ///<summary>
        /// テキストキー.
        ///</summary>
        public string TextKey { get { return _dto.TextKey; } }

        ///<summary>
        /// 購入プラットフォーム.
        ///</summary>
        public PurchasePlatform Platform { get { return _dto.Platform; } }

        ///<summary>
        /// プラットフォーム上での商品ID.
        ///</summary>
        public string PlatformProductID { get { return _dto.PlatformProductID; } }

        ///<summary>
        /// 購入に必要な代償.
        ///</summary>
        public uint Price { get { return _dto.Price; } }

        ///<summary>
        /// 購入回数上限.
        ///</summary>
        public uint? MaxPurchaseNum { get { return _dto.MaxPurchaseNum; } }

        ///<summary>
        /// 基礎購入数.
        ///</summary>
        public ushort BaseNum { get { return _dto.BaseNum; } }

        ///<summary>
        /// ボーナス購入数.
        ///</summary>
        public ushort BonusNum { get { return _dto.BonusNum; } }

        ///<summary>
        /// VIPボーナス購入数.
        ///</summary>
        public ushort VipBonusNum { get { return _dto.VipBonusNum; } }

        ///<summary>
        /// テキストパラメータ (mstText テーブル内の引数に使用されます).
        ///</summary>
        public string[] TextParams { get { return _dto.TextParams; } }
    }
}
