namespace Elsavio.MessagePackSerializers
{
    
    
    /// <summary>
    ///GeneratedPropertiesObjectSerializerT`1 により自動生成されたシリアライザを表すクラスです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_AccountTransfer_TransferResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError> _serializer0;
        
        /// <summary>
        ///Elsavio_Core_WebApi_Response_AccountTransfer_TransferResponseSerializer クラスの新しいインスタンスを初期化します。
        ///</summary>
        ///<param name="context">シリアライズ コンテキスト。</param>
        public Elsavio_Core_WebApi_Response_AccountTransfer_TransferResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError>(schema0);
        }
        
        ///<summary>
        ///オブジェクトをストリームにパックします。
        ///</summary>
        ///<param name="packer">パッカー。</param>
        ///<param name="objectTree">オブジェクト。</param>
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse objectTree)
        {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Error);
        }
        
        ///<summary>
        ///現在の逆参照オペレータからオブジェクトを再構築します。
        ///</summary>
        ///<param name="unpacker">逆参照オペレータ。</param>
        ///<returns>
        ///シリアライズされた値から再構築されたオブジェクト。
        ///</returns>
        protected override Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse result = default(Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse);
            result = new Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int unpacked0 = 0;
                unpacked0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError tmp0 = default(Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
                tmp0 = default(Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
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
                    tmp2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.AccountTransfer.TransferResponse), "MemberName");
                    if ((tmp2 != null))
                    {
                        tmp1 = tmp2;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tmp1 == "Error"))
                    {
                        Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError tmp3 = default(Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
                        tmp3 = default(Elsavio.Core.WebApi.Response.AccountTransfer.AccountTransferError);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            tmp3 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                            disposable1 = null;
                            disposable1 = unpacker.ReadSubtree();
                            try
                            {
                                tmp3 = this._serializer0.UnpackFrom(disposable1);
                            }
                            finally
                            {
                                if ((disposable1 != null))
                                {
                                    disposable1.Dispose();
                                }
                            }
                        }
                        if ((tmp3 != null))
                        {
                            result.Error = tmp3;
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
