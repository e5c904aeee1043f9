namespace Elsavio.MessagePackSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Guild_GetRecommendedGuildsResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.Guild[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Guild_GetRecommendedGuildsResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.Guild[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Guilds);
        }
        
        protected override Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse result = default(Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse);
            result = new Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse();
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                itemsCount0 = 0;
                int itemsCount1 = default(int);
                itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Guild.Guild[] nullable0 = default(Elsavio.Core.WebApi.Response.Guild.Guild[]);
                nullable0 = default(Elsavio.Core.WebApi.Response.Guild.Guild[]);
                if ((itemsCount0 < itemsCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.Guilds = nullable0;
                }
                itemsCount0 = (itemsCount0 + 1);
            }
            else {
                int itemsCount2 = default(int);
                itemsCount2 = 0;
                itemsCount2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount2); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = default(string);
                    string unpackHelperParameter1 = default(string);
                    unpackHelperParameter1 = default(string);
                    unpackHelperParameter1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.GetRecommendedGuildsResponse), "MemberName");
                    if ((unpackHelperParameter1 != null)) {
                        memberName0 = unpackHelperParameter1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "Guilds")) {
                        Elsavio.Core.WebApi.Response.Guild.Guild[] nullable1 = default(Elsavio.Core.WebApi.Response.Guild.Guild[]);
                        nullable1 = default(Elsavio.Core.WebApi.Response.Guild.Guild[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            nullable1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = default(MsgPack.Unpacker);
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable1 = this._serializer0.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((subtreeUnpacker1 != null)) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable1 != null)) {
                            result.Guilds = nullable1;
                        }
                    }
                    else {
                        unpacker.Skip();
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
