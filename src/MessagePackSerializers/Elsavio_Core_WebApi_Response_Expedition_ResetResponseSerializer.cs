namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// Elsavio.Core.WebApi.Response.Expedition.ResetResponse Serializer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Expedition_ResetResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.ResetResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.ExpeditionError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Expedition_ResetResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Expedition.ExpeditionError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.ResetResponse objectTree)
        {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.PlayerExpedition);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.ResetResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Expedition.ResetResponse result = default(Elsavio.Core.WebApi.Response.Expedition.ResetResponse);
            result = new Elsavio.Core.WebApi.Response.Expedition.ResetResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackerItemsCount = default(int);
                int unpackerDataCount = default(int);
                unpackerDataCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Expedition.ExpeditionError nullable0 = default(Elsavio.Core.WebApi.Response.Expedition.ExpeditionError);
                nullable0 = null;
                if ((unpackerItemsCount < unpackerDataCount))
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
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.Error = nullable0;
                }
                unpackerItemsCount = (unpackerItemsCount + 1);
                Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition nullable1 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                nullable1 = null;
                if ((unpackerItemsCount < unpackerDataCount))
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
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally
                        {
                            if ((subtreeUnpacker1 != null))
                            {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null))
                {
                    result.PlayerExpedition = nullable1;
                }
                unpackerItemsCount = (unpackerItemsCount + 1);
            }
            else
            {
                int unpackerDataCount1 = default(int);
                unpackerDataCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackerDataCount1); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string unnullableMemberName = default(string);
                    unnullableMemberName = null;
                    unnullableMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ResetResponse), "MemberName");
                    if ((unnullableMemberName != null))
                    {
                        memberName = unnullableMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "PlayerExpedition"))
                    {
                        Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition nullable2 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                        nullable2 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try
                            {
                                nullable2 = this._serializer1.UnpackFrom(subtreeUnpacker2);
                            }
                            finally
                            {
                                if ((subtreeUnpacker2 != null))
                                {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null))
                        {
                            result.PlayerExpedition = nullable2;
                        }
                    }
                    else
                    {
                        if ((memberName == "Error"))
                        {
                            Elsavio.Core.WebApi.Response.Expedition.ExpeditionError nullable3 = default(Elsavio.Core.WebApi.Response.Expedition.ExpeditionError);
                            nullable3 = null;
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable3 = this._serializer0.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                subtreeUnpacker3 = null;
                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable3 = this._serializer0.UnpackFrom(subtreeUnpacker3);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker3 != null))
                                    {
                                        subtreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((nullable3 != null))
                            {
                                result.Error = nullable3;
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
