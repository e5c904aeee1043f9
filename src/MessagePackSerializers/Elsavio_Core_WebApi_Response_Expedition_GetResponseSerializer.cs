namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Expedition_GetResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.GetResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.Expedition> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Expedition_GetResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Expedition.Expedition>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Expedition.GetResponse objectTree) {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.CurrentExpedition);
            this._serializer1.PackTo(packer, objectTree.PlayerExpedition);
        }
        
        protected override Elsavio.Core.WebApi.Response.Expedition.GetResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Expedition.GetResponse result = default(Elsavio.Core.WebApi.Response.Expedition.GetResponse);
            result = new Elsavio.Core.WebApi.Response.Expedition.GetResponse();
            if (unpacker.IsArrayHeader) {
                int nullCount0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Expedition.Expedition tempNullable0 = default(Elsavio.Core.WebApi.Response.Expedition.Expedition);
                tempNullable0 = null;
                Elsavio.Core.WebApi.Response.Expedition.Expedition unpacked0 = default(Elsavio.Core.WebApi.Response.Expedition.Expedition);
                unpacked0 = tempNullable0;
                if ((nullCount0 < itemsCount0)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        unpacked0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = null;
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            unpacked0 = this._serializer0.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked0 != null)) {
                    result.CurrentExpedition = unpacked0;
                }
                nullCount0 = (nullCount0 + 1);
                Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition tempNullable1 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                tempNullable1 = null;
                Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition unpacked1 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                unpacked1 = tempNullable1;
                if ((nullCount0 < itemsCount0)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        unpacked1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                        subTreeUnpacker1 = null;
                        subTreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            unpacked1 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                        }
                        finally {
                            if ((subTreeUnpacker1 != null)) {
                                subTreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((unpacked1 != null)) {
                    result.PlayerExpedition = unpacked1;
                }
                nullCount0 = (nullCount0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempNullable2 = default(string);
                    tempNullable2 = null;
                    tempNullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Expedition.GetResponse), "MemberName");
                    if ((tempNullable2 != null)) {
                        memberName0 = tempNullable2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "PlayerExpedition")) {
                        Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition nullable0 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                        nullable0 = null;
                        Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition unpacked2 = default(Elsavio.Core.WebApi.Response.Expedition.PlayerExpedition);
                        unpacked2 = nullable0;
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            unpacked2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                            subTreeUnpacker2 = null;
                            subTreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                unpacked2 = this._serializer1.UnpackFrom(subTreeUnpacker2);
                            }
                            finally {
                                if ((subTreeUnpacker2 != null)) {
                                    subTreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((unpacked2 != null)) {
                            result.PlayerExpedition = unpacked2;
                        }
                    }
                    else {
                        if ((memberName0 == "CurrentExpedition")) {
                            Elsavio.Core.WebApi.Response.Expedition.Expedition nullable1 = default(Elsavio.Core.WebApi.Response.Expedition.Expedition);
                            nullable1 = null;
                            Elsavio.Core.WebApi.Response.Expedition.Expedition unpacked3 = default(Elsavio.Core.WebApi.Response.Expedition.Expedition);
                            unpacked3 = nullable1;
                            if (!unpacker.Read()) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                unpacked3 = this._serializer0.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subTreeUnpacker3 = default(MsgPack.Unpacker);
                                subTreeUnpacker3 = null;
                                subTreeUnpacker3 = unpacker.ReadSubtree();
                                try {
                                    unpacked3 = this._serializer0.UnpackFrom(subTreeUnpacker3);
                                }
                                finally {
                                    if ((subTreeUnpacker3 != null)) {
                                        subTreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((unpacked3 != null)) {
                                result.CurrentExpedition = unpacked3;
                            }
                        }
                        else {
                            unpacker.Skip();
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
