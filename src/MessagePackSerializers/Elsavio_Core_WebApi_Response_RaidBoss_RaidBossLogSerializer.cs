namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_RaidBoss_RaidBossLogSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer1;
        
        public Elsavio_Core_WebApi_Response_RaidBoss_RaidBossLogSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.CreatedAt);
            this._serializer0.PackTo(packer, objectTree.Damage);
            this._serializer1.PackTo(packer, objectTree.Player);
        }
        
        protected override Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog result = default(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog);
            result = new Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = default(int);
                unpacking0 = 0;
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = null;
                if ((unpacking0 < itemsCount0)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog), "UInt32 CreatedAt");
                }
                if (nullable0.HasValue) {
                    result.CreatedAt = nullable0.Value;
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = null;
                if ((unpacking0 < itemsCount0)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog), "UInt32 Damage");
                }
                if (nullable1.HasValue) {
                    result.Damage = nullable1.Value;
                }
                unpacking0 = (unpacking0 + 1);
                Elsavio.Core.WebApi.Response.OtherPlayerStatus nullable2 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                nullable2 = null;
                if ((unpacking0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.Player = nullable2;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int unpacking1 = default(int);
                unpacking1 = 0;
                int itemsCount1 = default(int);
                itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                unpacking1 = 0;
                for (unpacking1 = 0; (unpacking1 < itemsCount1); unpacking1 = (unpacking1 + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string unpacked40 = default(string);
                    unpacked40 = null;
                    unpacked40 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog), "MemberName");
                    if ((unpacked40 != null)) {
                        memberName0 = unpacked40;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "Player")) {
                        Elsavio.Core.WebApi.Response.OtherPlayerStatus unpacked41 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
                        unpacked41 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking1);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            unpacked41 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                unpacked41 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((subtreeUnpacker1 != null)) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((unpacked41 != null)) {
                            result.Player = unpacked41;
                        }
                    }
                    else {
                        if ((memberName0 == "Damage")) {
                            System.Nullable<uint> unpacked42 = default(System.Nullable<uint>);
                            unpacked42 = null;
                            unpacked42 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog), "UInt32 Damage");
                            if (unpacked42.HasValue) {
                                result.Damage = unpacked42.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "CreatedAt")) {
                                System.Nullable<uint> unpacked43 = default(System.Nullable<uint>);
                                unpacked43 = null;
                                unpacked43 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.RaidBoss.RaidBossLog), "UInt32 CreatedAt");
                                if (unpacked43.HasValue) {
                                    result.CreatedAt = unpacked43.Value;
                                }
                            }
                            else {
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
