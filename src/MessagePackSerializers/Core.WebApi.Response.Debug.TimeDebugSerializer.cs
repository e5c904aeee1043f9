namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Debug_TimeDebugSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Debug.TimeDebug> {
        
        private MsgPack.Serialization.MessagePackSerializer<System.DateTime> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<System.DateTime>> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Debug_TimeDebugSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            this._serializer0 = context.GetSerializer<System.DateTime>(MsgPack.Serialization.DateTimeMessagePackSerializerHelpers.DetermineDateTimeConversionMethod(context, MsgPack.Serialization.DateTimeMemberConversionMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer1 = context.GetSerializer<int>(schema0);
            this._serializer2 = context.GetSerializer<System.Nullable<System.DateTime>>(MsgPack.Serialization.DateTimeMessagePackSerializerHelpers.DetermineDateTimeConversionMethod(context, MsgPack.Serialization.DateTimeMemberConversionMethod.Default));
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Debug.TimeDebug objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.DebugServerTime);
            this._serializer1.PackTo(packer, objectTree.ModifyTime);
            this._serializer0.PackTo(packer, objectTree.ServerTime);
        }
        
        protected override Elsavio.Core.WebApi.Response.Debug.TimeDebug UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Debug.TimeDebug result = default(Elsavio.Core.WebApi.Response.Debug.TimeDebug);
            result = new Elsavio.Core.WebApi.Response.Debug.TimeDebug();
            if (unpacker.IsArrayHeader) {
                int memberIndex = default(int);
                memberIndex = 0;
                int nullableUnpacked = default(int);
                nullableUnpacked = 0;
                nullableUnpacked = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<System.DateTime> nullable0 = default(System.Nullable<System.DateTime>);
                nullable0 = new System.Nullable<System.DateTime>();
                System.Nullable<System.DateTime> unpacked0 = default(System.Nullable<System.DateTime>);
                unpacked0 = nullable0;
                if ((memberIndex < nullableUnpacked)) {
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((!unpacker.IsArrayHeader 
                                && !unpacker.IsMapHeader))) {
                        unpacked0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = null;
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            unpacked0 = this._serializer2.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if (unpacked0.HasValue) {
                    result.DebugServerTime = unpacked0.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = new System.Nullable<int>();
                System.Nullable<int> unpacked1 = default(System.Nullable<int>);
                unpacked1 = nullable1;
                if ((memberIndex < nullableUnpacked)) {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.TimeDebug), "Int32 ModifyTime");
                }
                if (unpacked1.HasValue) {
                    result.ModifyTime = unpacked1.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<System.DateTime> nullable2 = default(System.Nullable<System.DateTime>);
                nullable2 = new System.Nullable<System.DateTime>();
                System.Nullable<System.DateTime> unpacked2 = default(System.Nullable<System.DateTime>);
                unpacked2 = nullable2;
                if ((memberIndex < nullableUnpacked)) {
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((!unpacker.IsArrayHeader 
                                && !unpacker.IsMapHeader))) {
                        unpacked2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                        subTreeUnpacker1 = null;
                        subTreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            unpacked2 = this._serializer2.UnpackFrom(subTreeUnpacker1);
                        }
                        finally {
                            if ((subTreeUnpacker1 != null)) {
                                subTreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if (unpacked2.HasValue) {
                    result.ServerTime = unpacked2.Value;
                }
                memberIndex = (memberIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string name = default(string);
                    name = null;
                    string unpacked3 = default(string);
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.TimeDebug), "MemberName");
                    if ((unpacked3 != null)) {
                        name = unpacked3;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "ServerTime")) {
                        System.Nullable<System.DateTime> nullable3 = default(System.Nullable<System.DateTime>);
                        nullable3 = new System.Nullable<System.DateTime>();
                        System.Nullable<System.DateTime> unpacked4 = default(System.Nullable<System.DateTime>);
                        unpacked4 = nullable3;
                        if ((!unpacker.Read())) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((!unpacker.IsArrayHeader 
                                    && !unpacker.IsMapHeader))) {
                            unpacked4 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                            subTreeUnpacker2 = null;
                            subTreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                unpacked4 = this._serializer2.UnpackFrom(subTreeUnpacker2);
                            }
                            finally {
                                if ((subTreeUnpacker2 != null)) {
                                    subTreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if (unpacked4.HasValue) {
                            result.ServerTime = unpacked4.Value;
                        }
                    }
                    else {
                        if ((name == "ModifyTime")) {
                            System.Nullable<int> nullable4 = default(System.Nullable<int>);
                            nullable4 = new System.Nullable<int>();
                            System.Nullable<int> unpacked5 = default(System.Nullable<int>);
                            unpacked5 = nullable4;
                            unpacked5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Debug.TimeDebug), "Int32 ModifyTime");
                            if (unpacked5.HasValue) {
                                result.ModifyTime = unpacked5.Value;
                            }
                        }
                        else {
                            if ((name == "DebugServerTime")) {
                                System.Nullable<System.DateTime> nullable5 = default(System.Nullable<System.DateTime>);
                                nullable5 = new System.Nullable<System.DateTime>();
                                System.Nullable<System.DateTime> unpacked6 = default(System.Nullable<System.DateTime>);
                                unpacked6 = nullable5;
                                if ((!unpacker.Read())) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((!unpacker.IsArrayHeader 
                                            && !unpacker.IsMapHeader))) {
                                    unpacked6 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subTreeUnpacker3 = default(MsgPack.Unpacker);
                                    subTreeUnpacker3 = null;
                                    subTreeUnpacker3 = unpacker.ReadSubtree();
                                    try {
                                        unpacked6 = this._serializer2.UnpackFrom(subTreeUnpacker3);
                                    }
                                    finally {
                                        if ((subTreeUnpacker3 != null)) {
                                            subTreeUnpacker3.Dispose();
                                        }
                                    }
                                }
                                if (unpacked6.HasValue) {
                                    result.DebugServerTime = unpacked6.Value;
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
