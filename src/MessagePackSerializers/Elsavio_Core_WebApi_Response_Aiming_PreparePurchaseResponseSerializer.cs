namespace Elsavio.MessagePackSerializers
{
    
    
    /// <summary>
    ///GeneratedPropertiesObjectSerializerT`1 により自動生成されたシリアライザを表すクラスです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Aiming_PreparePurchaseResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Purchase.PurchaseError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        /// <summary>
        ///Elsavio_Core_WebApi_Response_Aiming_PreparePurchaseResponseSerializer クラスの新しいインスタンスを初期化します。
        ///</summary>
        ///<param name="context">シリアライズ コンテキスト。</param>
        public Elsavio_Core_WebApi_Response_Aiming_PreparePurchaseResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Purchase.PurchaseError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }
        
        ///<summary>
        ///オブジェクトをストリームにパックします。
        ///</summary>
        ///<param name="packer">パッカー。</param>
        ///<param name="objectTree">オブジェクト。</param>
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.SessionID);
        }
        
        ///<summary>
        ///現在の逆参照オペレータからオブジェクトを再構築します。
        ///</summary>
        ///<param name="unpacker">逆参照オペレータ。</param>
        ///<returns>
        ///シリアライズされた値から再構築されたオブジェクト。
        ///</returns>
        protected override Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse result = default(Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse);
            result = new Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int unpacked0 = 0;
                unpacked0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Purchase.PurchaseError tmp0 = default(Elsavio.Core.WebApi.Response.Purchase.PurchaseError);
                tmp0 = default(Elsavio.Core.WebApi.Response.Purchase.PurchaseError);
                if ((itemsCount0 < unpacked0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        tmp0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = null;
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            tmp0 = this._serializer0.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((tmp0 != null))
                {
                    result.Error = tmp0;
                }
                itemsCount0 = (itemsCount0 + 1);
                string tmp1 = default(string);
                tmp1 = null;
                if ((itemsCount0 < unpacked0))
                {
                    tmp1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse), "System.String SessionID");
                }
                if ((tmp1 != null))
                {
                    result.SessionID = tmp1;
                }
                itemsCount0 = (itemsCount0 + 1);
            }
            else
            {
                int unpacked1 = 0;
                unpacked1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i0 = default(int);
                for (i0 = 0; (i0 < unpacked1); i0 = (i0 + 1))
                {
                    string tmp2 = default(string);
                    tmp2 = default(string);
                    string tmp3 = default(string);
                    tmp3 = null;
                    tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse), "MemberName");
                    if ((tmp3 != null))
                    {
                        tmp2 = tmp3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tmp2 == "SessionID"))
                    {
                        string tmp4 = default(string);
                        tmp4 = null;
                        tmp4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.PreparePurchaseResponse), "System.String SessionID");
                        if ((tmp4 != null))
                        {
                            result.SessionID = tmp4;
                        }
                    }
                    else
                    {
                        if ((tmp2 == "Error"))
                        {
                            Elsavio.Core.WebApi.Response.Purchase.PurchaseError tmp5 = default(Elsavio.Core.WebApi.Response.Purchase.PurchaseError);
                            tmp5 = default(Elsavio.Core.WebApi.Response.Purchase.PurchaseError);
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                tmp5 = this._serializer0.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                                disposable1 = null;
                                disposable1 = unpacker.ReadSubtree();
                                try
                                {
                                    tmp5 = this._serializer0.UnpackFrom(disposable1);
                                }
                                finally
                                {
                                    if ((disposable1 != null))
                                    {
                                        disposable1.Dispose();
                                    }
                                }
                            }
                            if ((tmp5 != null))
                            {
                                result.Error = tmp5;
                            }
                        }
                        else
                        {
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
