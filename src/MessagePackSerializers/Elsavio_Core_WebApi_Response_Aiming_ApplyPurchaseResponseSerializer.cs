namespace Elsavio.MessagePackSerializers
{
    
    
    /// <summary>
    ///GeneratedPropertiesObjectSerializerT`1 により自動生成されたシリアライザを表すクラスです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Aiming_ApplyPurchaseResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
        
        /// <summary>
        ///Elsavio_Core_WebApi_Response_Aiming_ApplyPurchaseResponseSerializer クラスの新しいインスタンスを初期化します。
        ///</summary>
        ///<param name="context">シリアライズ コンテキスト。</param>
        public Elsavio_Core_WebApi_Response_Aiming_ApplyPurchaseResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<bool>(schema1);
        }
        
        ///<summary>
        ///オブジェクトをストリームにパックします。
        ///</summary>
        ///<param name="packer">パッカー。</param>
        ///<param name="objectTree">オブジェクト。</param>
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.ErrorMessage);
            this._serializer1.PackTo(packer, objectTree.Success);
        }
        
        ///<summary>
        ///現在の逆参照オペレータからオブジェクトを再構築します。
        ///</summary>
        ///<param name="unpacker">逆参照オペレータ。</param>
        ///<returns>
        ///シリアライズされた値から再構築されたオブジェクト。
        ///</returns>
        protected override Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse result = default(Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse);
            result = new Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int unpacked0 = 0;
                unpacked0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string tmp0 = default(string);
                tmp0 = null;
                if ((itemsCount0 < unpacked0))
                {
                    tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse), "System.String ErrorMessage");
                }
                if ((tmp0 != null))
                {
                    result.ErrorMessage = tmp0;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<bool> tmp1 = default(System.Nullable<bool>);
                tmp1 = default(System.Nullable<bool>);
                if ((itemsCount0 < unpacked0))
                {
                    tmp1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse), "Boolean Success");
                }
                if (tmp1.HasValue)
                {
                    result.Success = tmp1.Value;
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
                    tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse), "MemberName");
                    if ((tmp3 != null))
                    {
                        tmp2 = tmp3;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tmp2 == "Success"))
                    {
                        System.Nullable<bool> tmp4 = default(System.Nullable<bool>);
                        tmp4 = default(System.Nullable<bool>);
                        tmp4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse), "Boolean Success");
                        if (tmp4.HasValue)
                        {
                            result.Success = tmp4.Value;
                        }
                    }
                    else
                    {
                        if ((tmp2 == "ErrorMessage"))
                        {
                            string tmp5 = default(string);
                            tmp5 = null;
                            tmp5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Aiming.ApplyPurchaseResponse), "System.String ErrorMessage");
                            if ((tmp5 != null))
                            {
                                result.ErrorMessage = tmp5;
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
