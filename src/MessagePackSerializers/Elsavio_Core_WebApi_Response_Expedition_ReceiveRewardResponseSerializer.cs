namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse Serializer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Expedition_ReceiveRewardResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Expedition_ReceiveRewardResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.PlayerExpedition);
            this._serializer1.PackTo(packer, objectTree.RewardGold);
            this._serializer2.PackTo(packer, objectTree.Rewards);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse result = default(Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse);
            result = new Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse();
            if (unpacker.IsArrayHeader)
            {
                int unpackerItemsCount = default(int);
                int unpackerDataCount = default(int);
                unpackerDataCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition nullable0 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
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
                    result.PlayerExpedition = nullable0;
                }
                unpackerItemsCount = (unpackerItemsCount + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = new System.Nullable<uint>();
                if ((unpackerItemsCount < unpackerDataCount))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse), "UInt32 RewardGold");
                }
                if (nullable1.HasValue)
                {
                    result.RewardGold = nullable1.Value;
                }
                unpackerItemsCount = (unpackerItemsCount + 1);
                Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable2 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                nullable2 = null;
                if ((unpackerItemsCount < unpackerDataCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable2 = this._serializer2.UnpackFrom(subtreeUnpacker1);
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
                if ((nullable2 != null))
                {
                    result.Rewards = nullable2;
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
                    unnullableMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse), "MemberName");
                    if ((unnullableMemberName != null))
                    {
                        memberName = unnullableMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "Rewards"))
                    {
                        Elsavio.Core.WebApi.Response.Possession.PossessionObject[] nullable3 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                        nullable3 = null;
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable3 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try
                            {
                                nullable3 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                            }
                            finally
                            {
                                if ((subtreeUnpacker2 != null))
                                {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable3 != null))
                        {
                            result.Rewards = nullable3;
                        }
                    }
                    else
                    {
                        if ((memberName == "RewardGold"))
                        {
                            System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
                            nullable4 = new System.Nullable<uint>();
                            nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.ReceiveRewardResponse), "UInt32 RewardGold");
                            if (nullable4.HasValue)
                            {
                                result.RewardGold = nullable4.Value;
                            }
                        }
                        else
                        {
                            if ((memberName == "PlayerExpedition"))
                            {
                                Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition nullable5 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                                nullable5 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    nullable5 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                    subtreeUnpacker3 = null;
                                    subtreeUnpacker3 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable5 = this._serializer0.UnpackFrom(subtreeUnpacker3);
                                    }
                                    finally
                                    {
                                        if ((subtreeUnpacker3 != null))
                                        {
                                            subtreeUnpacker3.Dispose();
                                        }
                                    }
                                }
                                if ((nullable5 != null))
                                {
                                    result.PlayerExpedition = nullable5;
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
