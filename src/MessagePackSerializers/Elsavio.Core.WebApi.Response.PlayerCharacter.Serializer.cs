#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
        public class Elsavio_Core_WebApi_Response_PlayerCharacterSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter> {
            
            private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer0;
            
            private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
            
            private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.EquippedGear[]> _serializer2;
            
            private MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;
            
            public Elsavio_Core_WebApi_Response_PlayerCharacterSerializer(MsgPack.Serialization.SerializationContext context) : 
                    base(context) {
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
            
            protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PlayerCharacter objectTree) {
                packer.PackArrayHeader(13);
                this._serializer0.PackTo(packer, objectTree.ActionLevel1);
                this._serializer0.PackTo(packer, objectTree.ActionLevel2);
                this._serializer0.PackTo(packer, objectTree.ActionLevel3);
                this._serializer0.PackTo(packer, objectTree.ActionLevel4);
                this._serializer0.PackTo(packer, objectTree.ActionLevel5);
                this._serializer1.PackTo(packer, objectTree.CharacterID);
                this._serializer2.PackTo(packer, objectTree.EquippedGears);
                this._serializer3.PackTo(packer, objectTree.EvolutionLevel);
                this._serializer1.PackTo(packer, objectTree.Exp);
                this._serializer1.PackTo(packer, objectTree.ExpInLevel);
                this._serializer1.PackTo(packer, objectTree.ID);
                this._serializer0.PackTo(packer, objectTree.Level);
                this._serializer3.PackTo(packer, objectTree.PromotionLevel);
            }
            
            protected override Elsavio.Core.WebApi.Response.PlayerCharacter UnpackFromCore(MsgPack.Unpacker unpacker) {
                Elsavio.Core.WebApi.Response.PlayerCharacter result = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
                result = new Elsavio.Core.WebApi.Response.PlayerCharacter();
                if (unpacker.IsArrayHeader) {
                    int unpacked = 0;
                    int itemsCount = 0;
                    itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    System.Nullable<ushort> nullableValue0 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel1");
                    }
                    if (nullableValue0.HasValue) {
                        result.ActionLevel1 = nullableValue0.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<ushort> nullableValue1 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel2");
                    }
                    if (nullableValue1.HasValue) {
                        result.ActionLevel2 = nullableValue1.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<ushort> nullableValue2 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel3");
                    }
                    if (nullableValue2.HasValue) {
                        result.ActionLevel3 = nullableValue2.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<ushort> nullableValue3 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel4");
                    }
                    if (nullableValue3.HasValue) {
                        result.ActionLevel4 = nullableValue3.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<ushort> nullableValue4 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel5");
                    }
                    if (nullableValue4.HasValue) {
                        result.ActionLevel5 = nullableValue4.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue5 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 CharacterID");
                    }
                    if (nullableValue5.HasValue) {
                        result.CharacterID = nullableValue5.Value;
                    }
                    unpacked = (unpacked + 1);
                    Elsavio.Core.WebApi.Response.Character.EquippedGear[] nullableValue6 = default(Elsavio.Core.WebApi.Response.Character.EquippedGear[]);
                    if ((unpacked < itemsCount)) {
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                        }
                        if (!unpacker.IsArrayHeader) {
                            if (!unpacker.IsMapHeader) {
                                nullableValue6 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                subtreeUnpacker0 = null;
                                try {
                                    subtreeUnpacker0 = unpacker.ReadSubtree();
                                    nullableValue6 = this._serializer2.UnpackFrom(subtreeUnpacker0);
                                }
                                finally {
                                    if ((object)subtreeUnpacker0 != null) {
                                        subtreeUnpacker0.Dispose();
                                    }
                                }
                            }
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            try {
                                subtreeUnpacker2 = unpacker.ReadSubtree();
                                nullableValue6 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((object)subtreeUnpacker2 != null) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                    }
                    if ((nullableValue6 != null)) {
                        result.EquippedGears = nullableValue6;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<byte> nullableValue7 = default(System.Nullable<byte>);
                    if ((unpacked < itemsCount)) {
                        nullableValue7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "Byte EvolutionLevel");
                    }
                    if (nullableValue7.HasValue) {
                        result.EvolutionLevel = nullableValue7.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue8 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 Exp");
                    }
                    if (nullableValue8.HasValue) {
                        result.Exp = nullableValue8.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue9 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 ExpInLevel");
                    }
                    if (nullableValue9.HasValue) {
                        result.ExpInLevel = nullableValue9.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue10 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 ID");
                    }
                    if (nullableValue10.HasValue) {
                        result.ID = nullableValue10.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<ushort> nullableValue11 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 Level");
                    }
                    if (nullableValue11.HasValue) {
                        result.Level = nullableValue11.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<byte> nullableValue12 = default(System.Nullable<byte>);
                    if ((unpacked < itemsCount)) {
                        nullableValue12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "Byte PromotionLevel");
                    }
                    if (nullableValue12.HasValue) {
                        result.PromotionLevel = nullableValue12.Value;
                    }
                    unpacked = (unpacked + 1);
                }
                else {
                    int memberItemsCount113 = 0;
                    memberItemsCount113 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    for (int i = 0; (i < memberItemsCount113); i = (i + 1)) {
                        string memberName = default(string);
                        string unpackedMemberName = default(string);
                        unpackedMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "MemberName");
                        if ((unpackedMemberName != null)) {
                            memberName = unpackedMemberName;
                        }
                        else {
                            throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                        }
                        if ((memberName == "PromotionLevel")) {
                            System.Nullable<byte> nullableValue13 = default(System.Nullable<byte>);
                            nullableValue13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "Byte PromotionLevel");
                            if (nullableValue13.HasValue) {
                                result.PromotionLevel = nullableValue13.Value;
                            }
                        }
                        else {
                            if ((memberName == "Level")) {
                                System.Nullable<ushort> nullableValue14 = default(System.Nullable<ushort>);
                                nullableValue14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 Level");
                                if (nullableValue14.HasValue) {
                                    result.Level = nullableValue14.Value;
                                }
                            }
                            else {
                                if ((memberName == "ID")) {
                                    System.Nullable<uint> nullableValue15 = default(System.Nullable<uint>);
                                    nullableValue15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 ID");
                                    if (nullableValue15.HasValue) {
                                        result.ID = nullableValue15.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "ExpInLevel")) {
                                        System.Nullable<uint> nullableValue16 = default(System.Nullable<uint>);
                                        nullableValue16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 ExpInLevel");
                                        if (nullableValue16.HasValue) {
                                            result.ExpInLevel = nullableValue16.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "Exp")) {
                                            System.Nullable<uint> nullableValue17 = default(System.Nullable<uint>);
                                            nullableValue17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 Exp");
                                            if (nullableValue17.HasValue) {
                                                result.Exp = nullableValue17.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName == "EvolutionLevel")) {
                                                System.Nullable<byte> nullableValue18 = default(System.Nullable<byte>);
                                                nullableValue18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "Byte EvolutionLevel");
                                                if (nullableValue18.HasValue) {
                                                    result.EvolutionLevel = nullableValue18.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName == "EquippedGears")) {
                                                    Elsavio.Core.WebApi.Response.Character.EquippedGear[] nullableValue19 = default(Elsavio.Core.WebApi.Response.Character.EquippedGear[]);
                                                    if (!unpacker.Read()) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (!unpacker.IsArrayHeader) {
                                                        if (!unpacker.IsMapHeader) {
                                                            nullableValue19 = this._serializer2.UnpackFrom(unpacker);
                                                        }
                                                        else {
                                                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                                                            subtreeUnpacker1 = null;
                                                            try {
                                                                subtreeUnpacker1 = unpacker.ReadSubtree();
                                                                nullableValue19 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                                                            }
                                                            finally {
                                                                if ((object)subtreeUnpacker1 != null) {
                                                                    subtreeUnpacker1.Dispose();
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker3 = null;
                                                        try {
                                                            subtreeUnpacker3 = unpacker.ReadSubtree();
                                                            nullableValue19 = this._serializer2.UnpackFrom(subtreeUnpacker3);
                                                        }
                                                        finally {
                                                            if ((object)subtreeUnpacker3 != null) {
                                                                subtreeUnpacker3.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullableValue19 != null)) {
                                                        result.EquippedGears = nullableValue19;
                                                    }
                                                }
                                                else {
                                                    if ((memberName == "CharacterID")) {
                                                        System.Nullable<uint> nullableValue20 = default(System.Nullable<uint>);
                                                        nullableValue20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt32 CharacterID");
                                                        if (nullableValue20.HasValue) {
                                                            result.CharacterID = nullableValue20.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName == "ActionLevel5")) {
                                                            System.Nullable<ushort> nullableValue21 = default(System.Nullable<ushort>);
                                                            nullableValue21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel5");
                                                            if (nullableValue21.HasValue) {
                                                                result.ActionLevel5 = nullableValue21.Value;
                                                            }
                                                        }
                                                        else {
                                                            if ((memberName == "ActionLevel4")) {
                                                                System.Nullable<ushort> nullableValue22 = default(System.Nullable<ushort>);
                                                                nullableValue22 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel4");
                                                                if (nullableValue22.HasValue) {
                                                                    result.ActionLevel4 = nullableValue22.Value;
                                                                }
                                                            }
                                                            else {
                                                                if ((memberName == "ActionLevel3")) {
                                                                    System.Nullable<ushort> nullableValue23 = default(System.Nullable<ushort>);
                                                                    nullableValue23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel3");
                                                                    if (nullableValue23.HasValue) {
                                                                        result.ActionLevel3 = nullableValue23.Value;
                                                                    }
                                                                }
                                                                else {
                                                                    if ((memberName == "ActionLevel2")) {
                                                                        System.Nullable<ushort> nullableValue24 = default(System.Nullable<ushort>);
                                                                        nullableValue24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel2");
                                                                        if (nullableValue24.HasValue) {
                                                                            result.ActionLevel2 = nullableValue24.Value;
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((memberName == "ActionLevel1")) {
                                                                            System.Nullable<ushort> nullableValue25 = default(System.Nullable<ushort>);
                                                                            nullableValue25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerCharacter), "UInt16 ActionLevel1");
                                                                            if (nullableValue25.HasValue) {
                                                                                result.ActionLevel1 = nullableValue25.Value;
                                                                            }
                                                                        }
                                                                        else {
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
                    }
                }
                return result;
            }
            
            private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
                return (condition ? whenTrue : whenFalse);
            }
        }
}
#pragma warning restore 169
#pragma warning restore 649
