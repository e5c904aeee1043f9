namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// MsgPack serialization/deserialization helpers for  Elsavio.Core.WebApi.Response.Master.HelpMasterResponse.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Master_HelpMasterResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.HelpMasterResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.HelpCategory[]> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Tip[]> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Master_HelpMasterResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            _serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.HelpCategory[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            _serializer1 = context.GetSerializer<string>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            _serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.Tip[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.HelpMasterResponse objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.HelpCategories);
            this._serializer1.PackTo(packer, objectTree.MasterVersion);
            this._serializer2.PackTo(packer, objectTree.Tips);
        }
        
        protected override Elsavio.Core.WebApi.Response.Master.HelpMasterResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Master.HelpMasterResponse result = default(Elsavio.Core.WebApi.Response.Master.HelpMasterResponse);
            result = new Elsavio.Core.WebApi.Response.Master.HelpMasterResponse();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int nullableMember3_0 = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Master.HelpCategory[] member0_0 = default(global::Elsavio.Core.WebApi.Response.Master.HelpCategory[]);
                member0_0 = null;
                if ((nullableMember3_0 < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (!unpacker.IsArrayHeader 
                                && !unpacker.IsMapHeader) {
                        member0_0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = null;
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            member0_0 = this._serializer0.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((member0_0 != null)) {
                    result.HelpCategories = member0_0;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
                string member14_0 = default(string);
                member14_0 = null;
                if ((nullableMember3_0 < itemsCount)) {
                    member14_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpMasterResponse), "System.String MasterVersion");
                }
                if ((member14_0 != null)) {
                    result.MasterVersion = member14_0;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
                global::Elsavio.Core.WebApi.Response.Master.Tip[] member22_0 = default(global::Elsavio.Core.WebApi.Response.Master.Tip[]);
                member22_0 = null;
                if ((nullableMember3_0 < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (!unpacker.IsArrayHeader 
                                && !unpacker.IsMapHeader) {
                        member22_0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = null;
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            member22_0 = this._serializer2.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((member22_0 != null)) {
                    result.Tips = member22_0;
                }
                nullableMember3_0 = (nullableMember3_0 + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < itemsCount0); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string nullable_0 = default(string);
                    nullable_0 = null;
                    nullable_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpMasterResponse), "MemberName");
                    if ((nullable_0 != null)) {
                        memberName = nullable_0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "Tips")) {
                        global::Elsavio.Core.WebApi.Response.Master.Tip[] member22_1 = default(global::Elsavio.Core.WebApi.Response.Master.Tip[]);
                        member22_1 = null;
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!unpacker.IsArrayHeader 
                                    && !unpacker.IsMapHeader) {
                            member22_1 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = null;
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                member22_1 = this._serializer2.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((member22_1 != null)) {
                            result.Tips = member22_1;
                        }
                    }
                    else {
                        if ((memberName == "MasterVersion")) {
                            string member14_1 = default(string);
                            member14_1 = null;
                            member14_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpMasterResponse), "System.String MasterVersion");
                            if ((member14_1 != null)) {
                                result.MasterVersion = member14_1;
                            }
                        }
                        else {
                            if ((memberName == "HelpCategories")) {
                                global::Elsavio.Core.WebApi.Response.Master.HelpCategory[] member0_1 = default(global::Elsavio.Core.WebApi.Response.Master.HelpCategory[]);
                                member0_1 = null;
                                if (!unpacker.Read()) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (!unpacker.IsArrayHeader 
                                            && !unpacker.IsMapHeader) {
                                    member0_1 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                                    subTreeUnpacker2 = null;
                                    subTreeUnpacker2 = unpacker.ReadSubtree();
                                    try {
                                        member0_1 = this._serializer0.UnpackFrom(subTreeUnpacker2);
                                    }
                                    finally {
                                        if ((subTreeUnpacker2 != null)) {
                                            subTreeUnpacker2.Dispose();
                                        }
                                    }
                                }
                                if ((member0_1 != null)) {
                                    result.HelpCategories = member0_1;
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
