namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Campaign_CampaignSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Campaign.Campaign> {
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<uint>> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Campaign.CampaignType> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Campaign.CampaignType>> _serializer3;
        
        public Elsavio_Core_WebApi_Response_Campaign_CampaignSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<System.Nullable<uint>>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
            this._serializer2 = context.GetSerializer<Elsavio.Core.Game.Campaign.CampaignType>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Campaign.CampaignType), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer3 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Campaign.CampaignType>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Campaign.Campaign objectTree) {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.ClosedAt);
            this._serializer0.PackTo(packer, objectTree.OpenedAt);
            this._serializer1.PackTo(packer, objectTree.TextKey);
            this._serializer2.PackTo(packer, objectTree.Type);
        }
        
        protected override Elsavio.Core.WebApi.Response.Campaign.Campaign UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Campaign.Campaign result = default(Elsavio.Core.WebApi.Response.Campaign.Campaign);
            result = new Elsavio.Core.WebApi.Response.Campaign.Campaign();
            if (unpacker.IsArrayHeader) {
                int nullableCount0 = default(int);
                int nullableCount1 = default(int);
                nullableCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = default(System.Nullable<uint>);
                if ((nullableCount0 < nullableCount1)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "System.Nullable`1[System.UInt32] ClosedAt");
                }
                if (nullable0.HasValue) {
                    result.ClosedAt = nullable0;
                }
                nullableCount0 = (nullableCount0 + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                nullable1 = default(System.Nullable<uint>);
                if ((nullableCount0 < nullableCount1)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "System.Nullable`1[System.UInt32] OpenedAt");
                }
                if (nullable1.HasValue) {
                    result.OpenedAt = nullable1;
                }
                nullableCount0 = (nullableCount0 + 1);
                System.String nullable2 = default(System.String);
                nullable2 = default(System.String);
                if ((nullableCount0 < nullableCount1)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "System.String TextKey");
                }
                if ((nullable2 != null)) {
                    result.TextKey = nullable2;
                }
                nullableCount0 = (nullableCount0 + 1);
                System.Nullable<Elsavio.Core.Game.Campaign.CampaignType> nullable3 = default(System.Nullable<Elsavio.Core.Game.Campaign.CampaignType>);
                nullable3 = default(System.Nullable<Elsavio.Core.Game.Campaign.CampaignType>);
                if ((nullableCount0 < nullableCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable3 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable3 = this._serializer3.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((object)subtreeUnpacker0 != null) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if (nullable3.HasValue) {
                    result.Type = nullable3.Value;
                }
                nullableCount0 = (nullableCount0 + 1);
            }
            else {
                int nullableCount1 = default(int);
                nullableCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (
                int itemIndex = 0; (itemIndex < nullableCount1); 
                itemIndex = (itemIndex + 1)) {
                    System.String nullable8 = default(System.String);
                    nullable8 = null;
                    System.String nullable9 = default(System.String);
                    nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "MemberName");
                    if ((nullable9 != null)) {
                        nullable8 = nullable9;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable8 == "Type")) {
                        System.Nullable<Elsavio.Core.Game.Campaign.CampaignType> nullable10 = default(System.Nullable<Elsavio.Core.Game.Campaign.CampaignType>);
                        nullable10 = default(System.Nullable<Elsavio.Core.Game.Campaign.CampaignType>);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable10 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = null;
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable10 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((object)subtreeUnpacker1 != null) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if (nullable10.HasValue) {
                            result.Type = nullable10.Value;
                        }
                    }
                    else {
                        if ((nullable8 == "TextKey")) {
                            System.String nullable11 = default(System.String);
                            nullable11 = default(System.String);
                            nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "System.String TextKey");
                            if ((nullable11 != null)) {
                                result.TextKey = nullable11;
                            }
                        }
                        else {
                            if ((nullable8 == "OpenedAt")) {
                                System.Nullable<uint> nullable12 = default(System.Nullable<uint>);
                                nullable12 = default(System.Nullable<uint>);
                                nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "System.Nullable`1[System.UInt32] OpenedAt");
                                if (nullable12.HasValue) {
                                    result.OpenedAt = nullable12;
                                }
                            }
                            else {
                                if ((nullable8 == "ClosedAt")) {
                                    System.Nullable<uint> nullable13 = default(System.Nullable<uint>);
                                    nullable13 = default(System.Nullable<uint>);
                                    nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.Campaign), "System.Nullable`1[System.UInt32] ClosedAt");
                                    if (nullable13.HasValue) {
                                        result.ClosedAt = nullable13;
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
