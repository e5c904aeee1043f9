namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Campaign_ListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Campaign.ListResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Campaign.Campaign[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Campaign_ListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Campaign.Campaign[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Campaign.ListResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Campaigns);
        }
        
        protected override Elsavio.Core.WebApi.Response.Campaign.ListResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Campaign.ListResponse result = default(Elsavio.Core.WebApi.Response.Campaign.ListResponse);
            result = new Elsavio.Core.WebApi.Response.Campaign.ListResponse();
            if (unpacker.IsArrayHeader) {
                int nextSchemaIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Campaign.Campaign[] local0 = default(Elsavio.Core.WebApi.Response.Campaign.Campaign[]);
                if ((nextSchemaIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            local0 = this._serializer0.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((local0 != null)) {
                    result.Campaigns = local0;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
            }
            else {
                int memberEntryCount = 0;
                memberEntryCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIterationIndex = 0; (memberIterationIndex < memberEntryCount); memberIterationIndex = (memberIterationIndex + 1)) {
                    string unpackingMember = default(string);
                    string local2 = default(string);
                    local2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Campaign.ListResponse), "MemberName");
                    if ((local2 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        unpackingMember = local2;
                    }
                    if ((unpackingMember == "Campaigns")) {
                        Elsavio.Core.WebApi.Response.Campaign.Campaign[] local3 = default(Elsavio.Core.WebApi.Response.Campaign.Campaign[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberIterationIndex);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            local3 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                local3 = this._serializer0.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((local3 != null)) {
                            result.Campaigns = local3;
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
            if ((condition == true)) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
