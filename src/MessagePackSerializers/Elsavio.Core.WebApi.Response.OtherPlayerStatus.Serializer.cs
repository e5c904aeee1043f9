#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class Elsavio_Core_WebApi_Response_OtherPlayerStatusSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus> {
            
            private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
            
            private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint> > _serializer1;
            
            private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Guild.GuildRole> > _serializer2;
            
            private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer3;
            
            private MsgPack.Serialization.MessagePackSerializer<string> _serializer4;
            
            public Elsavio_Core_WebApi_Response_OtherPlayerStatusSerializer(MsgPack.Serialization.SerializationContext context) : 
                    base(context) {
                MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
                schema0 = null;
                this._serializer0 = context.GetSerializer<uint>(schema0);
                MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
                schema1 = null;
                this._serializer1 = context.GetSerializer<System.Nullable<uint>>(schema1);
                MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
                schema2 = null;
                this._serializer2 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Guild.GuildRole>>(schema2);
                MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
                schema3 = null;
                this._serializer3 = context.GetSerializer<ushort>(schema3);
                MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
                schema4 = null;
                this._serializer4 = context.GetSerializer<string>(schema4);
            }
            
            protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.OtherPlayerStatus objectTree) {
                packer.PackArrayHeader(6);
                this._serializer0.PackTo(packer, objectTree.AvatarCharacterID);
                this._serializer1.PackTo(packer, objectTree.GuildID);
                this._serializer2.PackTo(packer, objectTree.GuildRole);
                this._serializer0.PackTo(packer, objectTree.ID);
                this._serializer3.PackTo(packer, objectTree.Level);
                this._serializer4.PackTo(packer, objectTree.Name);
            }
            
            protected override Elsavio.Core.WebApi.Response.OtherPlayerStatus UnpackFromCore(MsgPack.Unpacker unpacker) {
                Elsavio.Core.WebApi.Response.OtherPlayerStatus result = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                result = new Elsavio.Core.WebApi.Response.OtherPlayerStatus();
                if (unpacker.IsArrayHeader) {
                    int unpacked = 0;
                    int itemsCount = 0;
                    itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    System.Nullable<uint> nullableValue0 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "UInt32 AvatarCharacterID");
                    }
                    if (nullableValue0.HasValue) {
                        result.AvatarCharacterID = nullableValue0.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue1 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "System.Nullable`1[System.UInt32] GuildID");
                    }
                    if (nullableValue1.HasValue) {
                        result.GuildID = nullableValue1;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<Elsavio.Core.Game.Guild.GuildRole> nullableValue2 = default(System.Nullable<Elsavio.Core.Game.Guild.GuildRole>);
                    if ((unpacked < itemsCount)) {
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                        }
                        if (!unpacker.IsArrayHeader) {
                            if (!unpacker.IsMapHeader) {
                                nullableValue2 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                subtreeUnpacker0 = null;
                                try {
                                    subtreeUnpacker0 = unpacker.ReadSubtree();
                                    nullableValue2 = this._serializer2.UnpackFrom(subtreeUnpacker0);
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
                                nullableValue2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((object)subtreeUnpacker2 != null) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                    }
                    if (nullableValue2.HasValue) {
                        result.GuildRole = nullableValue2;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue3 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "UInt32 ID");
                    }
                    if (nullableValue3.HasValue) {
                        result.ID = nullableValue3.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<ushort> nullableValue4 = default(System.Nullable<ushort>);
                    if ((unpacked < itemsCount)) {
                        nullableValue4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "UInt16 Level");
                    }
                    if (nullableValue4.HasValue) {
                        result.Level = nullableValue4.Value;
                    }
                    unpacked = (unpacked + 1);
                    string nullableValue5 = default(string);
                    if ((unpacked < itemsCount)) {
                        nullableValue5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "System.String Name");
                    }
                    if ((nullableValue5 != null)) {
                        result.Name = nullableValue5;
                    }
                    unpacked = (unpacked + 1);
                }
                else {
                    int memberItemsCount374 = 0;
                    memberItemsCount374 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    for (int i = 0; (i < memberItemsCount374); i = (i + 1)) {
                        string memberName = default(string);
                        string unpackedMemberName = default(string);
                        unpackedMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "MemberName");
                        if ((unpackedMemberName != null)) {
                            memberName = unpackedMemberName;
                        }
                        else {
                            throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                        }
                        if ((memberName == "Name")) {
                            string nullableValue6 = default(string);
                            nullableValue6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "System.String Name");
                            if ((nullableValue6 != null)) {
                                result.Name = nullableValue6;
                            }
                        }
                        else {
                            if ((memberName == "Level")) {
                                System.Nullable<ushort> nullableValue7 = default(System.Nullable<ushort>);
                                nullableValue7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "UInt16 Level");
                                if (nullableValue7.HasValue) {
                                    result.Level = nullableValue7.Value;
                                }
                            }
                            else {
                                if ((memberName == "ID")) {
                                    System.Nullable<uint> nullableValue8 = default(System.Nullable<uint>);
                                    nullableValue8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "UInt32 ID");
                                    if (nullableValue8.HasValue) {
                                        result.ID = nullableValue8.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "GuildRole")) {
                                        System.Nullable<Elsavio.Core.Game.Guild.GuildRole> nullableValue9 = default(System.Nullable<Elsavio.Core.Game.Guild.GuildRole>);
                                        if (!unpacker.Read()) {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (!unpacker.IsArrayHeader) {
                                            if (!unpacker.IsMapHeader) {
                                                nullableValue9 = this._serializer2.UnpackFrom(unpacker);
                                            }
                                            else {
                                                MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                                                subtreeUnpacker1 = null;
                                                try {
                                                    subtreeUnpacker1 = unpacker.ReadSubtree();
                                                    nullableValue9 = this._serializer2.UnpackFrom(subtreeUnpacker1);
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
                                                nullableValue9 = this._serializer2.UnpackFrom(subtreeUnpacker3);
                                            }
                                            finally {
                                                if ((object)subtreeUnpacker3 != null) {
                                                    subtreeUnpacker3.Dispose();
                                                }
                                            }
                                        }
                                        if (nullableValue9.HasValue) {
                                            result.GuildRole = nullableValue9;
                                        }
                                    }
                                    else {
                                        if ((memberName == "GuildID")) {
                                            System.Nullable<uint> nullableValue10 = default(System.Nullable<uint>);
                                            nullableValue10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "System.Nullable`1[System.UInt32] GuildID");
                                            if (nullableValue10.HasValue) {
                                                result.GuildID = nullableValue10;
                                            }
                                        }
                                        else {
                                            if ((memberName == "AvatarCharacterID")) {
                                                System.Nullable<uint> nullableValue11 = default(System.Nullable<uint>);
                                                nullableValue11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.OtherPlayerStatus), "UInt32 AvatarCharacterID");
                                                if (nullableValue11.HasValue) {
                                                    result.AvatarCharacterID = nullableValue11.Value;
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
                return result;
            }
            
            private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
                return (condition ? whenTrue : whenFalse);
            }
        }
}
#pragma warning restore 169
#pragma warning restore 649
