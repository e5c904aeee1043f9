namespace Elsavio.MessagePackSerializers
{
    
    
    /// <summary>
    ///GeneratedPropertiesObjectSerializerT`1 により自動生成されたシリアライザを表すクラスです。
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Account_LoginResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Account.LoginResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Account.AccountError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerStatus> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer3;
        
        /// <summary>
        ///Elsavio_Core_WebApi_Response_Account_LoginResponseSerializer クラスの新しいインスタンスを初期化します。
        ///</summary>
        ///<param name="context">シリアライズ コンテキスト。</param>
        public Elsavio_Core_WebApi_Response_Account_LoginResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Account.AccountError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerStatus>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<string>(schema3);
        }
        
        ///<summary>
        ///オブジェクトをストリームにパックします。
        ///</summary>
        ///<param name="packer">パッカー。</param>
        ///<param name="objectTree">オブジェクト。</param>
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Account.LoginResponse objectTree)
        {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.PlayerID);
            this._serializer2.PackTo(packer, objectTree.PlayerStatus);
            this._serializer3.PackTo(packer, objectTree.SessionID);
        }
        
        ///<summary>
        ///現在の逆参照オペレータからオブジェクトを再構築します。
        ///</summary>
        ///<param name="unpacker">逆参照オペレータ。</param>
        ///<returns>
        ///シリアライズされた値から再構築されたオブジェクト。
        ///</returns>
        protected override Elsavio.Core.WebApi.Response.Account.LoginResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Account.LoginResponse result = default(Elsavio.Core.WebApi.Response.Account.LoginResponse);
            result = new Elsavio.Core.WebApi.Response.Account.LoginResponse();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int unpacked0 = 0;
                unpacked0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Account.AccountError tmp0 = default(Elsavio.Core.WebApi.Response.Account.AccountError);
                tmp0 = default(Elsavio.Core.WebApi.Response.Account.AccountError);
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
                System.Nullable<uint> tmp1 = default(System.Nullable<uint>);
                tmp1 = default(System.Nullable<uint>);
                if ((itemsCount0 < unpacked0))
                {
                    tmp1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.LoginResponse), "UInt32 PlayerID");
                }
                if (tmp1.HasValue)
                {
                    result.PlayerID = tmp1.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
                Elsavio.Core.WebApi.Response.PlayerStatus tmp2 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                tmp2 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                if ((itemsCount0 < unpacked0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        tmp2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = null;
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                            tmp2 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally
                        {
                            if ((disposable1 != null))
                            {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((tmp2 != null))
                {
                    result.PlayerStatus = tmp2;
                }
                itemsCount0 = (itemsCount0 + 1);
                string tmp3 = default(string);
                tmp3 = null;
                if ((itemsCount0 < unpacked0))
                {
                    tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.LoginResponse), "System.String SessionID");
                }
                if ((tmp3 != null))
                {
                    result.SessionID = tmp3;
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
                    string tmp4 = default(string);
                    tmp4 = default(string);
                    string tmp5 = default(string);
                    tmp5 = null;
                    tmp5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.LoginResponse), "MemberName");
                    if ((tmp5 != null))
                    {
                        tmp4 = tmp5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tmp4 == "SessionID"))
                    {
                        string tmp6 = default(string);
                        tmp6 = null;
                        tmp6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.LoginResponse), "System.String SessionID");
                        if ((tmp6 != null))
                        {
                            result.SessionID = tmp6;
                        }
                    }
                    else
                    {
                        if ((tmp4 == "PlayerStatus"))
                        {
                            Elsavio.Core.WebApi.Response.PlayerStatus tmp7 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                            tmp7 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                tmp7 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                                disposable2 = null;
                                disposable2 = unpacker.ReadSubtree();
                                try
                                {
                                    tmp7 = this._serializer2.UnpackFrom(disposable2);
                                }
                                finally
                                {
                                    if ((disposable2 != null))
                                    {
                                        disposable2.Dispose();
                                    }
                                }
                            }
                            if ((tmp7 != null))
                            {
                                result.PlayerStatus = tmp7;
                            }
                        }
                        else
                        {
                            if ((tmp4 == "PlayerID"))
                            {
                                System.Nullable<uint> tmp8 = default(System.Nullable<uint>);
                                tmp8 = default(System.Nullable<uint>);
                                tmp8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Account.LoginResponse), "UInt32 PlayerID");
                                if (tmp8.HasValue)
                                {
                                    result.PlayerID = tmp8.Value;
                                }
                            }
                            else
                            {
                                if ((tmp4 == "Error"))
                                {
                                    Elsavio.Core.WebApi.Response.Account.AccountError tmp9 = default(Elsavio.Core.WebApi.Response.Account.AccountError);
                                    tmp9 = default(Elsavio.Core.WebApi.Response.Account.AccountError);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false)))
                                    {
                                        tmp9 = this._serializer0.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                                        disposable3 = null;
                                        disposable3 = unpacker.ReadSubtree();
                                        try
                                        {
                                            tmp9 = this._serializer0.UnpackFrom(disposable3);
                                        }
                                        finally
                                        {
                                            if ((disposable3 != null))
                                            {
                                                disposable3.Dispose();
                                            }
                                        }
                                    }
                                    if ((tmp9 != null))
                                    {
                                        result.Error = tmp9;
                                    }
                                }
                                else
                                {
                                    unpacker.Skip();
                                }
                            }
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
