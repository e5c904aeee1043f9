namespace Elsavio.MessagePackSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Elsavio_Core_WebApi_Response_Master_ShadowCharacterSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.ShadowCharacter>
    {
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer0;

        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;

        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.EquippedGear[]> _serializer2;

        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;

        public Elsavio_Core_WebApi_Response_Master_ShadowCharacterSerializer(MsgPack.Serialization.SerializationContext context) :
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<ushort>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Character.EquippedGear[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<byte>(schema3);
        }

        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.ShadowCharacter objectTree)
        {
            packer.PackArrayHeader(11);
            this._serializer0.PackTo(packer, objectTree.ActionLevel1);
            this._serializer0.PackTo(packer, objectTree.ActionLevel2);
            this._serializer0.PackTo(packer, objectTree.ActionLevel3);
            this._serializer0.PackTo(packer, objectTree.ActionLevel4);
            this._serializer0.PackTo(packer, objectTree.ActionLevel5);
            this._serializer1.PackTo(packer, objectTree.CharacterID);
            this._serializer2.PackTo(packer, objectTree.EquippedGears);
            this._serializer3.PackTo(packer, objectTree.EvolutionLevel);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.Level);
            this._serializer3.PackTo(packer, objectTree.PromotionLevel);
        }

        protected override Elsavio.Core.WebApi.Response.Master.ShadowCharacter UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Elsavio.Core.WebApi.Response.Master.ShadowCharacter result = default(Elsavio.Core.WebApi.Response.Master.ShadowCharacter);
            result = new Elsavio.Core.WebApi.Response.Master.ShadowCharacter();
            if (unpacker.IsArrayHeader)
            {
                int unpacking_0 = 0;
                int unpacking_1 = 0;
                unpacking_1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                ushort? nullable_0 = default(System.Nullable<ushort>);
                nullable_0 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel1");
                }
                if (nullable_0.HasValue) {
                    result.ActionLevel1 = nullable_0.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                ushort? nullable_1 = default(System.Nullable<ushort>);
                nullable_1 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel2");
                }
                if (nullable_1.HasValue) {
                    result.ActionLevel2 = nullable_1.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                ushort? nullable_2 = default(System.Nullable<ushort>);
                nullable_2 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel3");
                }
                if (nullable_2.HasValue) {
                    result.ActionLevel3 = nullable_2.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                ushort? nullable_3 = default(System.Nullable<ushort>);
                nullable_3 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel4");
                }
                if (nullable_3.HasValue) {
                    result.ActionLevel4 = nullable_3.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                ushort? nullable_4 = default(System.Nullable<ushort>);
                nullable_4 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel5");
                }
                if (nullable_4.HasValue) {
                    result.ActionLevel5 = nullable_4.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                uint? nullable_5 = default(System.Nullable<uint>);
                nullable_5 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt32 CharacterID");
                }
                if (nullable_5.HasValue) {
                    result.CharacterID = nullable_5.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                Elsavio.Core.WebApi.Response.Character.EquippedGear[] nullable_6 = default(Elsavio.Core.WebApi.Response.Character.EquippedGear[]);
                nullable_6 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    if ((!unpacker.Read()))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable_6 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nullable_6 = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((nullable_6 != null))
                {
                    result.EquippedGears = nullable_6;
                }
                unpacking_0 = (unpacking_0 + 1);
                byte? nullable_7 = default(System.Nullable<byte>);
                nullable_7 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "Byte EvolutionLevel");
                }
                if (nullable_7.HasValue) {
                    result.EvolutionLevel = nullable_7.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                uint? nullable_8 = default(System.Nullable<uint>);
                nullable_8 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt32 ID");
                }
                if (nullable_8.HasValue) {
                    result.ID = nullable_8.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                ushort? nullable_9 = default(System.Nullable<ushort>);
                nullable_9 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 Level");
                }
                if (nullable_9.HasValue) {
                    result.Level = nullable_9.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
                byte? nullable_10 = default(System.Nullable<byte>);
                nullable_10 = null;
                if ((unpacking_0 < unpacking_1))
                {
                    nullable_10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "Byte PromotionLevel");
                }
                if (nullable_10.HasValue) {
                    result.PromotionLevel = nullable_10.Value;
                }
                unpacking_0 = (unpacking_0 + 1);
            }
            else
            {
                int unpacking_2 = 0;
                unpacking_2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking_3 = 0; (unpacking_3 < unpacking_2); unpacking_3 = (unpacking_3 + 1))
                {
                    string unpacking_4 = default(string);
                    unpacking_4 = null;
                    string unpacking_5 = default(string);
                    unpacking_5 = null;
                    unpacking_5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "MemberName");
                    if ((unpacking_5 != null))
                    {
                        unpacking_4 = unpacking_5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpacking_4 == "PromotionLevel"))
                    {
                        byte? nullable_11 = default(System.Nullable<byte>);
                        nullable_11 = null;
                        nullable_11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "Byte PromotionLevel");
                        if (nullable_11.HasValue) {
                            result.PromotionLevel = nullable_11.Value;
                        }
                    }
                    else
                    {
                        if ((unpacking_4 == "Level"))
                        {
                            ushort? nullable_12 = default(System.Nullable<ushort>);
                            nullable_12 = null;
                            nullable_12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 Level");
                            if (nullable_12.HasValue) {
                                result.Level = nullable_12.Value;
                            }
                        }
                        else
                        {
                            if ((unpacking_4 == "ID"))
                            {
                                uint? nullable_13 = default(System.Nullable<uint>);
                                nullable_13 = null;
                                nullable_13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt32 ID");
                                if (nullable_13.HasValue) {
                                    result.ID = nullable_13.Value;
                                }
                            }
                            else
                            {
                                if ((unpacking_4 == "EvolutionLevel"))
                                {
                                    byte? nullable_14 = default(System.Nullable<byte>);
                                    nullable_14 = null;
                                    nullable_14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "Byte EvolutionLevel");
                                    if (nullable_14.HasValue) {
                                        result.EvolutionLevel = nullable_14.Value;
                                    }
                                }
                                else
                                {
                                    if ((unpacking_4 == "EquippedGears"))
                                    {
                                        Elsavio.Core.WebApi.Response.Character.EquippedGear[] nullable_15 = default(Elsavio.Core.WebApi.Response.Character.EquippedGear[]);
                                        nullable_15 = null;
                                        if ((!unpacker.Read()))
                                        {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_3);
                                        }
                                        if (((unpacker.IsArrayHeader == false) 
                                                    && (unpacker.IsMapHeader == false)))
                                        {
                                            nullable_15 = this._serializer2.UnpackFrom(unpacker);
                                        }
                                        else
                                        {
                                            using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                                            {
                                                nullable_15 = this._serializer2.UnpackFrom(subtreeUnpacker);
                                            }
                                        }
                                        if ((nullable_15 != null))
                                        {
                                            result.EquippedGears = nullable_15;
                                        }
                                    }
                                    else
                                    {
                                        if ((unpacking_4 == "CharacterID"))
                                        {
                                            uint? nullable_16 = default(System.Nullable<uint>);
                                            nullable_16 = null;
                                            nullable_16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt32 CharacterID");
                                            if (nullable_16.HasValue) {
                                                result.CharacterID = nullable_16.Value;
                                            }
                                        }
                                        else
                                        {
                                            if ((unpacking_4 == "ActionLevel5"))
                                            {
                                                ushort? nullable_17 = default(System.Nullable<ushort>);
                                                nullable_17 = null;
                                                nullable_17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel5");
                                                if (nullable_17.HasValue) {
                                                    result.ActionLevel5 = nullable_17.Value;
                                                }
                                            }
                                            else
                                            {
                                                if ((unpacking_4 == "ActionLevel4"))
                                                {
                                                    ushort? nullable_18 = default(System.Nullable<ushort>);
                                                    nullable_18 = null;
                                                    nullable_18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel4");
                                                    if (nullable_18.HasValue) {
                                                        result.ActionLevel4 = nullable_18.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((unpacking_4 == "ActionLevel3"))
                                                    {
                                                        ushort? nullable_19 = default(System.Nullable<ushort>);
                                                        nullable_19 = null;
                                                        nullable_19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel3");
                                                        if (nullable_19.HasValue) {
                                                            result.ActionLevel3 = nullable_19.Value;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((unpacking_4 == "ActionLevel2"))
                                                        {
                                                            ushort? nullable_20 = default(System.Nullable<ushort>);
                                                            nullable_20 = null;
                                                            nullable_20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel2");
                                                            if (nullable_20.HasValue) {
                                                                result.ActionLevel2 = nullable_20.Value;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((unpacking_4 == "ActionLevel1"))
                                                            {
                                                                ushort? nullable_21 = default(System.Nullable<ushort>);
                                                                nullable_21 = null;
                                                                nullable_21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.ShadowCharacter), "UInt16 ActionLevel1");
                                                                if (nullable_21.HasValue) {
                                                                    result.ActionLevel1 = nullable_21.Value;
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
                                    }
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
