namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// MsgPack serialization/deserialization helpers for  Elsavio.Core.WebApi.Response.Master.HelpCategory.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Master_HelpCategorySerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Master.HelpCategory> {
        
        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.HelpContent[]> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Master_HelpCategorySerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            _serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.HelpContent[]>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            _serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            _serializer2 = context.GetSerializer<string>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Master.HelpCategory objectTree) {
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.HelpContents);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.OrderPriority);
            this._serializer2.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Master.HelpCategory UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Master.HelpCategory result = default(Elsavio.Core.WebApi.Response.Master.HelpCategory);
            result = new Elsavio.Core.WebApi.Response.Master.HelpCategory();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int nullableMember1_0 = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Master.HelpContent[] member0_0 = default(global::Elsavio.Core.WebApi.Response.Master.HelpContent[]);
                member0_0 = null;
                if ((nullableMember1_0 < itemsCount)) {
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
                    result.HelpContents = member0_0;
                }
                nullableMember1_0 = (nullableMember1_0 + 1);
                System.Nullable<uint> member1_1 = default(System.Nullable<uint>);
                member1_1 = new System.Nullable<uint>();
                System.Nullable<uint> nullable_0 = default(System.Nullable<uint>);
                nullable_0 = member1_1;
                if ((nullableMember1_0 < itemsCount)) {
                    nullable_0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "UInt32 ID");
                }
                if (nullable_0.HasValue) {
                    result.ID = nullable_0.Value;
                }
                nullableMember1_0 = (nullableMember1_0 + 1);
                System.Nullable<uint> member2_1 = default(System.Nullable<uint>);
                member2_1 = new System.Nullable<uint>();
                System.Nullable<uint> nullable_1 = default(System.Nullable<uint>);
                nullable_1 = member2_1;
                if ((nullableMember1_0 < itemsCount)) {
                    nullable_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "UInt32 OrderPriority");
                }
                if (nullable_1.HasValue) {
                    result.OrderPriority = nullable_1.Value;
                }
                nullableMember1_0 = (nullableMember1_0 + 1);
                string member3_0 = default(string);
                member3_0 = null;
                if ((nullableMember1_0 < itemsCount)) {
                    member3_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "System.String TextKey");
                }
                if ((member3_0 != null)) {
                    result.TextKey = member3_0;
                }
                nullableMember1_0 = (nullableMember1_0 + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < itemsCount0); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string nullable_2 = default(string);
                    nullable_2 = null;
                    nullable_2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "MemberName");
                    if ((nullable_2 != null)) {
                        memberName = nullable_2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "TextKey")) {
                        string member3_1 = default(string);
                        member3_1 = null;
                        member3_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "System.String TextKey");
                        if ((member3_1 != null)) {
                            result.TextKey = member3_1;
                        }
                    }
                    else {
                        if ((memberName == "OrderPriority")) {
                            System.Nullable<uint> member2_2 = default(System.Nullable<uint>);
                            member2_2 = new System.Nullable<uint>();
                            System.Nullable<uint> nullable_3 = default(System.Nullable<uint>);
                            nullable_3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "UInt32 OrderPriority");
                            if (nullable_3.HasValue) {
                                result.OrderPriority = nullable_3.Value;
                            }
                        }
                        else {
                            if ((memberName == "ID")) {
                                System.Nullable<uint> member1_2 = default(System.Nullable<uint>);
                                member1_2 = new System.Nullable<uint>();
                                System.Nullable<uint> nullable_4 = default(System.Nullable<uint>);
                                nullable_4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.HelpCategory), "UInt32 ID");
                                if (nullable_4.HasValue) {
                                    result.ID = nullable_4.Value;
                                }
                            }
                            else {
                                if ((memberName == "HelpContents")) {
                                    global::Elsavio.Core.WebApi.Response.Master.HelpContent[] member0_1 = default(global::Elsavio.Core.WebApi.Response.Master.HelpContent[]);
                                    member0_1 = null;
                                    if (!unpacker.Read()) {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (!unpacker.IsArrayHeader 
                                                && !unpacker.IsMapHeader) {
                                        member0_1 = this._serializer0.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                                        subTreeUnpacker0 = null;
                                        subTreeUnpacker0 = unpacker.ReadSubtree();
                                        try {
                                            member0_1 = this._serializer0.UnpackFrom(subTreeUnpacker0);
                                        }
                                        finally {
                                            if ((subTreeUnpacker0 != null)) {
                                                subTreeUnpacker0.Dispose();
                                            }
                                        }
                                    }
                                    if ((member0_1 != null)) {
                                        result.HelpContents = member0_1;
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
