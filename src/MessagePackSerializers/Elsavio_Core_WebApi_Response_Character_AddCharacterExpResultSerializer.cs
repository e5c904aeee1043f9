namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Character_AddCharacterExpResultSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult> {
        
        private MsgPack.Serialization.MessagePackSerializer<float> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer3;
        
        public Elsavio_Core_WebApi_Response_Character_AddCharacterExpResultSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<float>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<bool>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<uint>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult objectTree) {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.CurrentExpRatio);
            this._serializer1.PackTo(packer, objectTree.CurrentLevel);
            this._serializer2.PackTo(packer, objectTree.LevelUp);
            this._serializer3.PackTo(packer, objectTree.PlayerCharacterID);
            this._serializer0.PackTo(packer, objectTree.PreviousExpRatio);
            this._serializer1.PackTo(packer, objectTree.PreviousLevel);
        }
        
        protected override Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult result = default(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult);
            result = new Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult();
            if (unpacker.IsArrayHeader) {
                int nextSchemaIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                float? local0 = default(float?);
                local0 = default(float?);
                if ((nextSchemaIndex < itemsCount)) {
                    local0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "Single CurrentExpRatio");
                }
                if (local0.HasValue) {
                    result.CurrentExpRatio = local0.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                ushort? local1 = default(ushort?);
                local1 = default(ushort?);
                if ((nextSchemaIndex < itemsCount)) {
                    local1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "UInt16 CurrentLevel");
                }
                if (local1.HasValue) {
                    result.CurrentLevel = local1.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                bool? local2 = default(bool?);
                local2 = default(bool?);
                if ((nextSchemaIndex < itemsCount)) {
                    local2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "Boolean LevelUp");
                }
                if (local2.HasValue) {
                    result.LevelUp = local2.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local3 = default(uint?);
                local3 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "UInt32 PlayerCharacterID");
                }
                if (local3.HasValue) {
                    result.PlayerCharacterID = local3.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                float? local4 = default(float?);
                local4 = default(float?);
                if ((nextSchemaIndex < itemsCount)) {
                    local4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "Single PreviousExpRatio");
                }
                if (local4.HasValue) {
                    result.PreviousExpRatio = local4.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                ushort? local5 = default(ushort?);
                local5 = default(ushort?);
                if ((nextSchemaIndex < itemsCount)) {
                    local5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "UInt16 PreviousLevel");
                }
                if (local5.HasValue) {
                    result.PreviousLevel = local5.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
            }
            else {
                int memberEntryCount = 0;
                memberEntryCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIterationIndex = 0; (memberIterationIndex < memberEntryCount); memberIterationIndex = (memberIterationIndex + 1)) {
                    string unpackingMember = default(string);
                    string local7 = default(string);
                    local7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "MemberName");
                    if ((local7 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        unpackingMember = local7;
                    }
                    if ((unpackingMember == "PreviousLevel")) {
                        ushort? local6 = default(ushort?);
                        local6 = default(ushort?);
                        local6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "UInt16 PreviousLevel");
                        if (local6.HasValue) {
                            result.PreviousLevel = local6.Value;
                        }
                    }
                    else {
                        if ((unpackingMember == "PreviousExpRatio")) {
                            float? local8 = default(float?);
                            local8 = default(float?);
                            local8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "Single PreviousExpRatio");
                            if (local8.HasValue) {
                                result.PreviousExpRatio = local8.Value;
                            }
                        }
                        else {
                            if ((unpackingMember == "PlayerCharacterID")) {
                                uint? local9 = default(uint?);
                                local9 = default(uint?);
                                local9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "UInt32 PlayerCharacterID");
                                if (local9.HasValue) {
                                    result.PlayerCharacterID = local9.Value;
                                }
                            }
                            else {
                                if ((unpackingMember == "LevelUp")) {
                                    bool? local10 = default(bool?);
                                    local10 = default(bool?);
                                    local10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "Boolean LevelUp");
                                    if (local10.HasValue) {
                                        result.LevelUp = local10.Value;
                                    }
                                }
                                else {
                                    if ((unpackingMember == "CurrentLevel")) {
                                        ushort? local11 = default(ushort?);
                                        local11 = default(ushort?);
                                        local11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "UInt16 CurrentLevel");
                                        if (local11.HasValue) {
                                            result.CurrentLevel = local11.Value;
                                        }
                                    }
                                    else {
                                        if ((unpackingMember == "CurrentExpRatio")) {
                                            float? local12 = default(float?);
                                            local12 = default(float?);
                                            local12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.AddCharacterExpResult), "Single CurrentExpRatio");
                                            if (local12.HasValue) {
                                                result.CurrentExpRatio = local12.Value;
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
