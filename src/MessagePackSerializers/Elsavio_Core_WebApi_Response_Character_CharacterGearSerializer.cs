namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Character_CharacterGearSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.CharacterGear> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Character_CharacterGearSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<byte>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Character.CharacterGear objectTree) {
            packer.PackArrayHeader(8);
            this._serializer0.PackTo(packer, objectTree.CharacterID);
            this._serializer0.PackTo(packer, objectTree.GearID1);
            this._serializer0.PackTo(packer, objectTree.GearID2);
            this._serializer0.PackTo(packer, objectTree.GearID3);
            this._serializer0.PackTo(packer, objectTree.GearID4);
            this._serializer0.PackTo(packer, objectTree.GearID5);
            this._serializer0.PackTo(packer, objectTree.GearID6);
            this._serializer1.PackTo(packer, objectTree.PromotionLevel);
        }
        
        protected override Elsavio.Core.WebApi.Response.Character.CharacterGear UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Character.CharacterGear result = default(Elsavio.Core.WebApi.Response.Character.CharacterGear);
            result = new Elsavio.Core.WebApi.Response.Character.CharacterGear();
            if (unpacker.IsArrayHeader) {
                int nextSchemaIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                uint? local0 = default(uint?);
                local0 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 CharacterID");
                }
                if (local0.HasValue) {
                    result.CharacterID = local0.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local1 = default(uint?);
                local1 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID1");
                }
                if (local1.HasValue) {
                    result.GearID1 = local1.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local2 = default(uint?);
                local2 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID2");
                }
                if (local2.HasValue) {
                    result.GearID2 = local2.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local3 = default(uint?);
                local3 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID3");
                }
                if (local3.HasValue) {
                    result.GearID3 = local3.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local4 = default(uint?);
                local4 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID4");
                }
                if (local4.HasValue) {
                    result.GearID4 = local4.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local5 = default(uint?);
                local5 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID5");
                }
                if (local5.HasValue) {
                    result.GearID5 = local5.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                uint? local6 = default(uint?);
                local6 = default(uint?);
                if ((nextSchemaIndex < itemsCount)) {
                    local6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID6");
                }
                if (local6.HasValue) {
                    result.GearID6 = local6.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
                byte? local7 = default(byte?);
                local7 = default(byte?);
                if ((nextSchemaIndex < itemsCount)) {
                    local7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "Byte PromotionLevel");
                }
                if (local7.HasValue) {
                    result.PromotionLevel = local7.Value;
                }
                nextSchemaIndex = (nextSchemaIndex + 1);
            }
            else {
                int memberEntryCount = 0;
                memberEntryCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIterationIndex = 0; (memberIterationIndex < memberEntryCount); memberIterationIndex = (memberIterationIndex + 1)) {
                    string unpackingMember = default(string);
                    string local9 = default(string);
                    local9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "MemberName");
                    if ((local9 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        unpackingMember = local9;
                    }
                    if ((unpackingMember == "PromotionLevel")) {
                        byte? local8 = default(byte?);
                        local8 = default(byte?);
                        local8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "Byte PromotionLevel");
                        if (local8.HasValue) {
                            result.PromotionLevel = local8.Value;
                        }
                    }
                    else {
                        if ((unpackingMember == "GearID6")) {
                            uint? local10 = default(uint?);
                            local10 = default(uint?);
                            local10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID6");
                            if (local10.HasValue) {
                                result.GearID6 = local10.Value;
                            }
                        }
                        else {
                            if ((unpackingMember == "GearID5")) {
                                uint? local11 = default(uint?);
                                local11 = default(uint?);
                                local11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID5");
                                if (local11.HasValue) {
                                    result.GearID5 = local11.Value;
                                }
                            }
                            else {
                                if ((unpackingMember == "GearID4")) {
                                    uint? local12 = default(uint?);
                                    local12 = default(uint?);
                                    local12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID4");
                                    if (local12.HasValue) {
                                        result.GearID4 = local12.Value;
                                    }
                                }
                                else {
                                    if ((unpackingMember == "GearID3")) {
                                        uint? local13 = default(uint?);
                                        local13 = default(uint?);
                                        local13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID3");
                                        if (local13.HasValue) {
                                            result.GearID3 = local13.Value;
                                        }
                                    }
                                    else {
                                        if ((unpackingMember == "GearID2")) {
                                            uint? local14 = default(uint?);
                                            local14 = default(uint?);
                                            local14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID2");
                                            if (local14.HasValue) {
                                                result.GearID2 = local14.Value;
                                            }
                                        }
                                        else {
                                            if ((unpackingMember == "GearID1")) {
                                                uint? local15 = default(uint?);
                                                local15 = default(uint?);
                                                local15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 GearID1");
                                                if (local15.HasValue) {
                                                    result.GearID1 = local15.Value;
                                                }
                                            }
                                            else {
                                                if ((unpackingMember == "CharacterID")) {
                                                    uint? local16 = default(uint?);
                                                    local16 = default(uint?);
                                                    local16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Character.CharacterGear), "UInt32 CharacterID");
                                                    if (local16.HasValue) {
                                                        result.CharacterID = local16.Value;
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
