namespace Elsavio.MessagePackSerializers
{
    
    
    /// <summary>
    ///GeneratedPropertiesObjectSerializerT`1 により自動生成されたシリアライザを表すクラスです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Account_AccountErrorSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Account.AccountError>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        /// <summary>
        ///Elsavio_Core_WebApi_Response_Account_AccountErrorSerializer クラスの新しいインスタンスを初期化します。
        ///</summary>
        ///<param name="context">シリアライズ コンテキスト。</param>
        public Elsavio_Core_WebApi_Response_Account_AccountErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }
        
        ///<summary>
        ///オブジェクトをストリームにパックします。
        ///</summary>
        ///<param name="packer">パッカー。</param>
        ///<param name="objectTree">オブジェクト。</param>
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Account.AccountError objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.UnexpectedError);
        }
        
        ///<summary>
        ///現在の逆参照オペレータからオブジェクトを再構築します。
        ///</summary>
        ///<param name="unpacker">逆参照オペレータ。</param>
        ///<returns>
        ///シリアライズされた値から再構築されたオブジェクト。
        ///</returns>
        protected override Elsavio.Core.WebApi.Response.Account.AccountError UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Account.AccountError result = default(Elsavio.Core.WebApi.Response.Account.AccountError);
            result = new Elsavio.Core.WebApi.Response.Account.AccountError();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int unpacked0 = 0;
                unpacked0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> tmp0 = default(System.Nullable<bool>);
                tmp0 = default(System.Nullable<bool>);
                if ((itemsCount0 < unpacked0))
                {
                    tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.AccountError), "Boolean UnexpectedError");
                }
                if (tmp0.HasValue)
                {
                    result.UnexpectedError = tmp0.Value;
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
                    string tmp1 = default(string);
                    tmp1 = default(string);
                    string tmp2 = default(string);
                    tmp2 = null;
                    tmp2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.AccountError), "MemberName");
                    if ((tmp2 != null))
                    {
                        tmp1 = tmp2;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tmp1 == "UnexpectedError"))
                    {
                        System.Nullable<bool> tmp3 = default(System.Nullable<bool>);
                        tmp3 = default(System.Nullable<bool>);
                        tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.AccountError), "Boolean UnexpectedError");
                        if (tmp3.HasValue)
                        {
                            result.UnexpectedError = tmp3.Value;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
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
