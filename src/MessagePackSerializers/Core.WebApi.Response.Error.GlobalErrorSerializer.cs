namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Error_GlobalErrorSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Error.GlobalError> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Error_GlobalErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<bool>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Error.GlobalError objectTree) {
            packer.PackArrayHeader(10);
            this._serializer0.PackTo(packer, objectTree.AppStoreUrl);
            this._serializer0.PackTo(packer, objectTree.GooglePlayUrl);
            this._serializer1.PackTo(packer, objectTree.InvalidAppVersion);
            this._serializer1.PackTo(packer, objectTree.InvalidMasterVersion);
            this._serializer2.PackTo(packer, objectTree.MaintenanceClosedAt);
            this._serializer2.PackTo(packer, objectTree.MaintenanceOpenedAt);
            this._serializer0.PackTo(packer, objectTree.OfficialWebsiteUrl);
            this._serializer1.PackTo(packer, objectTree.SessionNotFound);
            this._serializer1.PackTo(packer, objectTree.SessionTimeout);
            this._serializer1.PackTo(packer, objectTree.UnderMaintenance);
        }
        
        protected override Elsavio.Core.WebApi.Response.Error.GlobalError UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Error.GlobalError result = default(Elsavio.Core.WebApi.Response.Error.GlobalError);
            result = new Elsavio.Core.WebApi.Response.Error.GlobalError();
            if (unpacker.IsArrayHeader) {
                int memberIndex = default(int);
                memberIndex = 0;
                int nullableUnpacked = default(int);
                nullableUnpacked = 0;
                nullableUnpacked = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string unpacked0 = default(string);
                unpacked0 = null;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "System.String AppStoreUrl");
                }
                if ((unpacked0 != null)) {
                    result.AppStoreUrl = unpacked0;
                }
                memberIndex = (memberIndex + 1);
                string unpacked1 = default(string);
                unpacked1 = null;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "System.String GooglePlayUrl");
                }
                if ((unpacked1 != null)) {
                    result.GooglePlayUrl = unpacked1;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
                nullable0 = new System.Nullable<bool>();
                System.Nullable<bool> unpacked2 = default(System.Nullable<bool>);
                unpacked2 = nullable0;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean InvalidAppVersion");
                }
                if (unpacked2.HasValue) {
                    result.InvalidAppVersion = unpacked2.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<bool> nullable1 = default(System.Nullable<bool>);
                nullable1 = new System.Nullable<bool>();
                System.Nullable<bool> unpacked3 = default(System.Nullable<bool>);
                unpacked3 = nullable1;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean InvalidMasterVersion");
                }
                if (unpacked3.HasValue) {
                    result.InvalidMasterVersion = unpacked3.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                nullable2 = new System.Nullable<uint>();
                System.Nullable<uint> unpacked4 = default(System.Nullable<uint>);
                unpacked4 = nullable2;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "UInt32 MaintenanceClosedAt");
                }
                if (unpacked4.HasValue) {
                    result.MaintenanceClosedAt = unpacked4.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                nullable3 = new System.Nullable<uint>();
                System.Nullable<uint> unpacked5 = default(System.Nullable<uint>);
                unpacked5 = nullable3;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "UInt32 MaintenanceOpenedAt");
                }
                if (unpacked5.HasValue) {
                    result.MaintenanceOpenedAt = unpacked5.Value;
                }
                memberIndex = (memberIndex + 1);
                string unpacked6 = default(string);
                unpacked6 = null;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "System.String OfficialWebsiteUrl");
                }
                if ((unpacked6 != null)) {
                    result.OfficialWebsiteUrl = unpacked6;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<bool> nullable4 = default(System.Nullable<bool>);
                nullable4 = new System.Nullable<bool>();
                System.Nullable<bool> unpacked7 = default(System.Nullable<bool>);
                unpacked7 = nullable4;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean SessionNotFound");
                }
                if (unpacked7.HasValue) {
                    result.SessionNotFound = unpacked7.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<bool> nullable5 = default(System.Nullable<bool>);
                nullable5 = new System.Nullable<bool>();
                System.Nullable<bool> unpacked8 = default(System.Nullable<bool>);
                unpacked8 = nullable5;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean SessionTimeout");
                }
                if (unpacked8.HasValue) {
                    result.SessionTimeout = unpacked8.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<bool> nullable6 = default(System.Nullable<bool>);
                nullable6 = new System.Nullable<bool>();
                System.Nullable<bool> unpacked9 = default(System.Nullable<bool>);
                unpacked9 = nullable6;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean UnderMaintenance");
                }
                if (unpacked9.HasValue) {
                    result.UnderMaintenance = unpacked9.Value;
                }
                memberIndex = (memberIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string name = default(string);
                    name = null;
                    string unpacked10 = default(string);
                    unpacked10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "MemberName");
                    if ((unpacked10 != null)) {
                        name = unpacked10;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "UnderMaintenance")) {
                        System.Nullable<bool> nullable7 = default(System.Nullable<bool>);
                        nullable7 = new System.Nullable<bool>();
                        System.Nullable<bool> unpacked11 = default(System.Nullable<bool>);
                        unpacked11 = nullable7;
                        unpacked11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean UnderMaintenance");
                        if (unpacked11.HasValue) {
                            result.UnderMaintenance = unpacked11.Value;
                        }
                    }
                    else {
                        if ((name == "SessionTimeout")) {
                            System.Nullable<bool> nullable8 = default(System.Nullable<bool>);
                            nullable8 = new System.Nullable<bool>();
                            System.Nullable<bool> unpacked12 = default(System.Nullable<bool>);
                            unpacked12 = nullable8;
                            unpacked12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean SessionTimeout");
                            if (unpacked12.HasValue) {
                                result.SessionTimeout = unpacked12.Value;
                            }
                        }
                        else {
                            if ((name == "SessionNotFound")) {
                                System.Nullable<bool> nullable9 = default(System.Nullable<bool>);
                                nullable9 = new System.Nullable<bool>();
                                System.Nullable<bool> unpacked13 = default(System.Nullable<bool>);
                                unpacked13 = nullable9;
                                unpacked13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean SessionNotFound");
                                if (unpacked13.HasValue) {
                                    result.SessionNotFound = unpacked13.Value;
                                }
                            }
                            else {
                                if ((name == "OfficialWebsiteUrl")) {
                                    string unpacked14 = default(string);
                                    unpacked14 = null;
                                    unpacked14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "System.String OfficialWebsiteUrl");
                                    if ((unpacked14 != null)) {
                                        result.OfficialWebsiteUrl = unpacked14;
                                    }
                                }
                                else {
                                    if ((name == "MaintenanceOpenedAt")) {
                                        System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
                                        nullable10 = new System.Nullable<uint>();
                                        System.Nullable<uint> unpacked15 = default(System.Nullable<uint>);
                                        unpacked15 = nullable10;
                                        unpacked15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "UInt32 MaintenanceOpenedAt");
                                        if (unpacked15.HasValue) {
                                            result.MaintenanceOpenedAt = unpacked15.Value;
                                        }
                                    }
                                    else {
                                        if ((name == "MaintenanceClosedAt")) {
                                            System.Nullable<uint> nullable11 = default(System.Nullable<uint>);
                                            nullable11 = new System.Nullable<uint>();
                                            System.Nullable<uint> unpacked16 = default(System.Nullable<uint>);
                                            unpacked16 = nullable11;
                                            unpacked16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "UInt32 MaintenanceClosedAt");
                                            if (unpacked16.HasValue) {
                                                result.MaintenanceClosedAt = unpacked16.Value;
                                            }
                                        }
                                        else {
                                            if ((name == "InvalidMasterVersion")) {
                                                System.Nullable<bool> nullable12 = default(System.Nullable<bool>);
                                                nullable12 = new System.Nullable<bool>();
                                                System.Nullable<bool> unpacked17 = default(System.Nullable<bool>);
                                                unpacked17 = nullable12;
                                                unpacked17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean InvalidMasterVersion");
                                                if (unpacked17.HasValue) {
                                                    result.InvalidMasterVersion = unpacked17.Value;
                                                }
                                            }
                                            else {
                                                if ((name == "InvalidAppVersion")) {
                                                    System.Nullable<bool> nullable13 = default(System.Nullable<bool>);
                                                    nullable13 = new System.Nullable<bool>();
                                                    System.Nullable<bool> unpacked18 = default(System.Nullable<bool>);
                                                    unpacked18 = nullable13;
                                                    unpacked18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "Boolean InvalidAppVersion");
                                                    if (unpacked18.HasValue) {
                                                        result.InvalidAppVersion = unpacked18.Value;
                                                    }
                                                }
                                                else {
                                                    if ((name == "GooglePlayUrl")) {
                                                        string unpacked19 = default(string);
                                                        unpacked19 = null;
                                                        unpacked19 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "System.String GooglePlayUrl");
                                                        if ((unpacked19 != null)) {
                                                            result.GooglePlayUrl = unpacked19;
                                                        }
                                                    }
                                                    else {
                                                        if ((name == "AppStoreUrl")) {
                                                            string unpacked20 = default(string);
                                                            unpacked20 = null;
                                                            unpacked20 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Error.GlobalError), "System.String AppStoreUrl");
                                                            if ((unpacked20 != null)) {
                                                                result.AppStoreUrl = unpacked20;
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
