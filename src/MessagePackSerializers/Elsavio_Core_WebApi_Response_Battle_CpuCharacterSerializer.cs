namespace Elsavio.MessagePackSerializers
{
    using System;

    /// <summary>
    ///  Serializer of Elsavio.Core.WebApi.Response.Battle.CpuCharacter.
    ///  </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Battle_CpuCharacterSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Battle.CpuCharacter>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer3;
        
        public Elsavio_Core_WebApi_Response_Battle_CpuCharacterSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<byte>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<bool>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<ushort>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Battle.CpuCharacter objectTree)
        {
            packer.PackArrayHeader(5);
            this._serializer0.PackTo(packer, objectTree.CharacterID);
            this._serializer1.PackTo(packer, objectTree.EvolutionLevel);
            this._serializer2.PackTo(packer, objectTree.IsBoss);
            this._serializer3.PackTo(packer, objectTree.Level);
            this._serializer1.PackTo(packer, objectTree.PromotionLevel);
        }
        
        protected override Elsavio.Core.WebApi.Response.Battle.CpuCharacter UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Battle.CpuCharacter result = default(Elsavio.Core.WebApi.Response.Battle.CpuCharacter);
            result = new Elsavio.Core.WebApi.Response.Battle.CpuCharacter();
            if (unpacker.IsArrayHeader)
            {
                int nullable = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "UInt32 CharacterID");
                }
                if ((nullable0 != null))
                {
                    result.CharacterID = nullable0.Value;
                }
                nullable = (nullable + 1);
                System.Nullable<byte> nullable1 = default(System.Nullable<byte>);
                nullable1 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "Byte EvolutionLevel");
                }
                if ((nullable1 != null))
                {
                    result.EvolutionLevel = nullable1.Value;
                }
                nullable = (nullable + 1);
                System.Nullable<bool> nullable2 = default(System.Nullable<bool>);
                nullable2 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "Boolean IsBoss");
                }
                if ((nullable2 != null))
                {
                    result.IsBoss = nullable2.Value;
                }
                nullable = (nullable + 1);
                System.Nullable<ushort> nullable3 = default(System.Nullable<ushort>);
                nullable3 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "UInt16 Level");
                }
                if ((nullable3 != null))
                {
                    result.Level = nullable3.Value;
                }
                nullable = (nullable + 1);
                System.Nullable<byte> nullable4 = default(System.Nullable<byte>);
                nullable4 = null;
                if ((nullable < unpackerItemsCount))
                {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "Byte PromotionLevel");
                }
                if ((nullable4 != null))
                {
                    result.PromotionLevel = nullable4.Value;
                }
                nullable = (nullable + 1);
            }
            else
            {
                int nullable5 = 0;
                nullable5 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nullable5); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string nullable6 = default(string);
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "MemberName");
                    if ((nullable6 != null))
                    {
                        memberName = nullable6;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (memberName)
                    {
                        case "PromotionLevel":
                            {
                                System.Nullable<byte> nullable7 = default(System.Nullable<byte>);
                                nullable7 = null;
                                nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "Byte PromotionLevel");
                                if ((nullable7 != null))
                                {
                                    result.PromotionLevel = nullable7.Value;
                                }
                                break;
                            }
                        case "Level":
                            {
                                System.Nullable<ushort> nullable8 = default(System.Nullable<ushort>);
                                nullable8 = null;
                                nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "UInt16 Level");
                                if ((nullable8 != null))
                                {
                                    result.Level = nullable8.Value;
                                }
                                break;
                            }
                        case "IsBoss":
                            {
                                System.Nullable<bool> nullable9 = default(System.Nullable<bool>);
                                nullable9 = null;
                                nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "Boolean IsBoss");
                                if ((nullable9 != null))
                                {
                                    result.IsBoss = nullable9.Value;
                                }
                                break;
                            }
                        case "EvolutionLevel":
                            {
                                System.Nullable<byte> nullable10 = default(System.Nullable<byte>);
                                nullable10 = null;
                                nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "Byte EvolutionLevel");
                                if ((nullable10 != null))
                                {
                                    result.EvolutionLevel = nullable10.Value;
                                }
                                break;
                            }
                        case "CharacterID":
                            {
                                System.Nullable<uint> nullable11 = default(System.Nullable<uint>);
                                nullable11 = null;
                                nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Battle.CpuCharacter), "UInt32 CharacterID");
                                if ((nullable11 != null))
                                {
                                    result.CharacterID = nullable11.Value;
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
