namespace Elsavio.MessagePackSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Arena_ResetCoolTimeResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Arena.ArenaError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerStatus> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Arena_ResetCoolTimeResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Arena.ArenaError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerStatus>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.PlayerStatus);
        }
        
        protected override Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse result = default(Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse);
            result = new Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse();
            if (unpacker.IsArrayHeader)
            {
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Arena.ArenaError nullable0 = default(Elsavio.Core.WebApi.Response.Arena.ArenaError);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = null;
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(disposable0);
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
                if ((object.ReferenceEquals(nullable0, null) == false))
                {
                    result.Error = nullable0;
                }
                i = (i + 1);
                Elsavio.Core.WebApi.Response.PlayerStatus nullable1 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = null;
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(disposable1);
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
                if ((object.ReferenceEquals(nullable1, null) == false))
                {
                    result.PlayerStatus = nullable1;
                }
                i = (i + 1);
            }
            else
            {
                int unpackingFieldsCount = default(int);
                unpackingFieldsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < unpackingFieldsCount); i0 = (i0 + 1))
                {
                    string memberName = default(string);
                    string valueMemberName = default(string);
                    valueMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.ResetCoolTimeResponse), "MemberName");
                    if ((valueMemberName != null))
                    {
                        memberName = valueMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "PlayerStatus"))
                    {
                        Elsavio.Core.WebApi.Response.PlayerStatus nullable2 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                            disposable2 = null;
                            disposable2 = unpacker.ReadSubtree();
                            try
                            {
                                nullable2 = this._serializer1.UnpackFrom(disposable2);
                            }
                            finally
                            {
                                if ((disposable2 != null))
                                {
                                    disposable2.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable2, null) == false))
                        {
                            result.PlayerStatus = nullable2;
                        }
                        continue;
                    }
                    if ((memberName == "Error"))
                    {
                        Elsavio.Core.WebApi.Response.Arena.ArenaError nullable3 = default(Elsavio.Core.WebApi.Response.Arena.ArenaError);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable3 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                            disposable3 = null;
                            disposable3 = unpacker.ReadSubtree();
                            try
                            {
                                nullable3 = this._serializer0.UnpackFrom(disposable3);
                            }
                            finally
                            {
                                if ((disposable3 != null))
                                {
                                    disposable3.Dispose();
                                }
                            }
                        }
                        if ((object.ReferenceEquals(nullable3, null) == false))
                        {
                            result.Error = nullable3;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
            return whenFalse;
        }
    }
}
