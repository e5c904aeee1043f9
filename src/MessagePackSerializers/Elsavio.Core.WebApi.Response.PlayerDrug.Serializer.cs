#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class Elsavio_Core_WebApi_Response_PlayerDrugSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerDrug> {
            
            private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
            
            public Elsavio_Core_WebApi_Response_PlayerDrugSerializer(MsgPack.Serialization.SerializationContext context) : 
                    base(context) {
                MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
                schema0 = null;
                this._serializer0 = context.GetSerializer<uint>(schema0);
            }
            
            protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PlayerDrug objectTree) {
                packer.PackArrayHeader(2);
                this._serializer0.PackTo(packer, objectTree.DrugID);
                this._serializer0.PackTo(packer, objectTree.PossessionsCount);
            }
            
            protected override Elsavio.Core.WebApi.Response.PlayerDrug UnpackFromCore(MsgPack.Unpacker unpacker) {
                Elsavio.Core.WebApi.Response.PlayerDrug result = default(Elsavio.Core.WebApi.Response.PlayerDrug);
                result = new Elsavio.Core.WebApi.Response.PlayerDrug();
                if (unpacker.IsArrayHeader) {
                    int unpacked = 0;
                    int itemsCount = 0;
                    itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    System.Nullable<uint> nullableValue0 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerDrug), "UInt32 DrugID");
                    }
                    if (nullableValue0.HasValue) {
                        result.DrugID = nullableValue0.Value;
                    }
                    unpacked = (unpacked + 1);
                    System.Nullable<uint> nullableValue1 = default(System.Nullable<uint>);
                    if ((unpacked < itemsCount)) {
                        nullableValue1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerDrug), "UInt32 PossessionsCount");
                    }
                    if (nullableValue1.HasValue) {
                        result.PossessionsCount = nullableValue1.Value;
                    }
                    unpacked = (unpacked + 1);
                }
                else {
                    int memberItemsCount371 = 0;
                    memberItemsCount371 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                    for (int i = 0; (i < memberItemsCount371); i = (i + 1)) {
                        string memberName = default(string);
                        string unpackedMemberName = default(string);
                        unpackedMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerDrug), "MemberName");
                        if ((unpackedMemberName != null)) {
                            memberName = unpackedMemberName;
                        }
                        else {
                            throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                        }
                        if ((memberName == "PossessionsCount")) {
                            System.Nullable<uint> nullableValue2 = default(System.Nullable<uint>);
                            nullableValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerDrug), "UInt32 PossessionsCount");
                            if (nullableValue2.HasValue) {
                                result.PossessionsCount = nullableValue2.Value;
                            }
                        }
                        else {
                            if ((memberName == "DrugID")) {
                                System.Nullable<uint> nullableValue3 = default(System.Nullable<uint>);
                                nullableValue3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PlayerDrug), "UInt32 DrugID");
                                if (nullableValue3.HasValue) {
                                    result.DrugID = nullableValue3.Value;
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
                return (condition ? whenTrue : whenFalse);
            }
        }
}
#pragma warning restore 169
#pragma warning restore 649
