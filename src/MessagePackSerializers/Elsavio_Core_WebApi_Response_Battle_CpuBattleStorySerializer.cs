namespace Elsavio.MessagePackSerializers
{
    using System;

    /// <summary>
    ///  Serializer of Elsavio.Core.WebApi.Response.Battle.CpuBattleStory.
    ///  </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Battle_CpuBattleStorySerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattleStory>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[]> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Battle_CpuBattleStorySerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<System.Nullable<uint>>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<byte>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.CpuBattleStory objectTree)
        {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.BgmSoundID);
            this._serializer1.PackTo(packer, objectTree.DramaType);
            this._serializer2.PackTo(packer, objectTree.Messages);
        }
        
        protected override Elsavio.Core.WebApi.Response.Battle.CpuBattleStory UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Battle.CpuBattleStory result = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory);
            result = new Elsavio.Core.WebApi.Response.Battle.CpuBattleStory();
            if (unpacker.IsArrayHeader)
            {
                int nullable = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory), "System.Nullable`1[System.UInt32] BgmSoundID");
                }
                if (nullable0 != null)
                {
                    result.BgmSoundID = nullable0;
                }
                nullable = (nullable + 1);
                System.Nullable<byte> nullable1 = default(System.Nullable<byte>);
                nullable1 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory), "Byte DramaType");
                }
                if ((nullable1 != null))
                {
                    result.DramaType = nullable1.Value;
                }
                nullable = (nullable + 1);
                Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[] nullable2 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[]);
                nullable2 = null;
                if ((nullable < unpackerItemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        nullable2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable = default(MsgPack.Unpacker);
                        disposable = null;
                        disposable = unpacker.ReadSubtree();
                        try
                        {
                            nullable2 = this._serializer2.UnpackFrom(disposable);
                        }
                        finally
                        {
                            if ((disposable != null))
                            {
                                disposable.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null))
                {
                    result.Messages = nullable2;
                }
                nullable = (nullable + 1);
            }
            else
            {
                int nullable3 = 0;
                nullable3 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nullable3); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string nullable4 = default(string);
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory), "MemberName");
                    if ((nullable4 != null))
                    {
                        memberName = nullable4;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (memberName)
                    {
                        case "Messages":
                            {
                                Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[] nullable5 = default(Elsavio.Core.WebApi.Response.Battle.CpuBattleStoryMessage[]);
                                nullable5 = null;
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    nullable5 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                                    disposable0 = null;
                                    disposable0 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable5 = this._serializer2.UnpackFrom(disposable0);
                                    }
                                    finally
                                    {
                                        if ((disposable0 != null))
                                        {
                                            disposable0.Dispose();
                                        }
                                    }
                                }
                                if ((nullable5 != null))
                                {
                                    result.Messages = nullable5;
                                }
                                break;
                            }
                        case "DramaType":
                            {
                                System.Nullable<byte> nullable6 = default(System.Nullable<byte>);
                                nullable6 = null;
                                nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory), "Byte DramaType");
                                if ((nullable6 != null))
                                {
                                    result.DramaType = nullable6.Value;
                                }
                                break;
                            }
                        case "BgmSoundID":
                            {
                                System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                                nullable7 = null;
                                nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuBattleStory), "System.Nullable`1[System.UInt32] BgmSoundID");
                                if ((nullable7 != null))
                                {
                                    result.BgmSoundID = nullable7;
                                }
                                break;
                            }
                        default:
                            {
                                unpacker.Skip();
                                break;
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
