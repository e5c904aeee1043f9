namespace Elsavio.MessagePackSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Players_PlayerServiceResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerStatus> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Players_PlayerServiceResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerStatus>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse objectTree) {
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.Error);
            this._serializer1.PackTo(packer, objectTree.PlayerStatus);
        }
        
        protected override Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse result = default(Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse);
            result = new Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse();
            if (unpacker.IsArrayHeader) {
                int nullCount = 0;
                int itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Players.PlayerError tempResult0 = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
                tempResult0 = null;
                if ((nullCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tempResult0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            tempResult0 = this._serializer0.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempResult0 != null)) {
                    result.Error = tempResult0;
                }
                nullCount = (nullCount + 1);
                Elsavio.Core.WebApi.Response.PlayerStatus tempResult1 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                tempResult1 = null;
                if ((nullCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        tempResult1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            tempResult1 = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempResult1 != null)) {
                    result.PlayerStatus = tempResult1;
                }
                nullCount = (nullCount + 1);
            }
            else {
                int itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string tempKey = default(string);
                    tempKey = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerServiceResponse), "MemberName");
                    if ((tempKey != null)) {
                        memberName = tempKey;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "PlayerStatus")) {
                        Elsavio.Core.WebApi.Response.PlayerStatus tempResult2 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
                        tempResult2 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            tempResult2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                            subTreeUnpacker = null;
                            subTreeUnpacker = unpacker.ReadSubtree();
                            try {
                                tempResult2 = this._serializer1.UnpackFrom(subTreeUnpacker);
                            }
                            finally {
                                if ((subTreeUnpacker != null)) {
                                    subTreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((tempResult2 != null)) {
                            result.PlayerStatus = tempResult2;
                        }
                    }
                    else {
                        if ((memberName == "Error")) {
                            Elsavio.Core.WebApi.Response.Players.PlayerError tempResult3 = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
                            tempResult3 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                tempResult3 = this._serializer0.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                                subTreeUnpacker = null;
                                subTreeUnpacker = unpacker.ReadSubtree();
                                try {
                                    tempResult3 = this._serializer0.UnpackFrom(subTreeUnpacker);
                                }
                                finally {
                                    if ((subTreeUnpacker != null)) {
                                        subTreeUnpacker.Dispose();
                                    }
                                }
                            }
                            if ((tempResult3 != null)) {
                                result.Error = tempResult3;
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
