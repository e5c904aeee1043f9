namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Event_EventRaidBossGlobalCounter_EventRaidBossGlobalCounterSummarySerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Event_EventRaidBossGlobalCounter_EventRaidBossGlobalCounterSummarySerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<string>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary objectTree) {
            packer.PackArrayHeader(8);
            this._serializer0.PackTo(packer, objectTree.ClosedAt);
            this._serializer0.PackTo(packer, objectTree.DefeatRaidBossNum);
            this._serializer0.PackTo(packer, objectTree.DisappearedAt);
            this._serializer0.PackTo(packer, objectTree.EventID);
            this._serializer0.PackTo(packer, objectTree.GuildNum);
            this._serializer0.PackTo(packer, objectTree.LastCountedAt);
            this._serializer0.PackTo(packer, objectTree.OpenedAt);
            this._serializer1.PackTo(packer, objectTree.TextKey);
        }
        
        protected override Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary result = default(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary);
            result = new Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary();
            if (unpacker.IsArrayHeader) {
                int nullCount0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> tempNullable0 = default(System.Nullable<uint>);
                tempNullable0 = null;
                System.Nullable<uint> unpacked0 = default(System.Nullable<uint>);
                unpacked0 = tempNullable0;
                if ((nullCount0 < itemsCount0)) {
                    unpacked0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 ClosedAt");
                }
                if (unpacked0.HasValue) {
                    result.ClosedAt = unpacked0.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable1 = default(System.Nullable<uint>);
                tempNullable1 = null;
                System.Nullable<uint> unpacked1 = default(System.Nullable<uint>);
                unpacked1 = tempNullable1;
                if ((nullCount0 < itemsCount0)) {
                    unpacked1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 DefeatRaidBossNum");
                }
                if (unpacked1.HasValue) {
                    result.DefeatRaidBossNum = unpacked1.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable2 = default(System.Nullable<uint>);
                tempNullable2 = null;
                System.Nullable<uint> unpacked2 = default(System.Nullable<uint>);
                unpacked2 = tempNullable2;
                if ((nullCount0 < itemsCount0)) {
                    unpacked2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 DisappearedAt");
                }
                if (unpacked2.HasValue) {
                    result.DisappearedAt = unpacked2.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable3 = default(System.Nullable<uint>);
                tempNullable3 = null;
                System.Nullable<uint> unpacked3 = default(System.Nullable<uint>);
                unpacked3 = tempNullable3;
                if ((nullCount0 < itemsCount0)) {
                    unpacked3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 EventID");
                }
                if (unpacked3.HasValue) {
                    result.EventID = unpacked3.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable4 = default(System.Nullable<uint>);
                tempNullable4 = null;
                System.Nullable<uint> unpacked4 = default(System.Nullable<uint>);
                unpacked4 = tempNullable4;
                if ((nullCount0 < itemsCount0)) {
                    unpacked4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 GuildNum");
                }
                if (unpacked4.HasValue) {
                    result.GuildNum = unpacked4.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable5 = default(System.Nullable<uint>);
                tempNullable5 = null;
                System.Nullable<uint> unpacked5 = default(System.Nullable<uint>);
                unpacked5 = tempNullable5;
                if ((nullCount0 < itemsCount0)) {
                    unpacked5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 LastCountedAt");
                }
                if (unpacked5.HasValue) {
                    result.LastCountedAt = unpacked5.Value;
                }
                nullCount0 = (nullCount0 + 1);
                System.Nullable<uint> tempNullable6 = default(System.Nullable<uint>);
                tempNullable6 = null;
                System.Nullable<uint> unpacked6 = default(System.Nullable<uint>);
                unpacked6 = tempNullable6;
                if ((nullCount0 < itemsCount0)) {
                    unpacked6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 OpenedAt");
                }
                if (unpacked6.HasValue) {
                    result.OpenedAt = unpacked6.Value;
                }
                nullCount0 = (nullCount0 + 1);
                string tempNullable7 = default(string);
                tempNullable7 = null;
                string unpacked7 = default(string);
                unpacked7 = tempNullable7;
                if ((nullCount0 < itemsCount0)) {
                    unpacked7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "System.String TextKey");
                }
                if ((unpacked7 != null)) {
                    result.TextKey = unpacked7;
                }
                nullCount0 = (nullCount0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempNullable8 = default(string);
                    tempNullable8 = null;
                    tempNullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "MemberName");
                    if ((tempNullable8 != null)) {
                        memberName0 = tempNullable8;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "TextKey")) {
                        string nullable0 = default(string);
                        nullable0 = null;
                        string unpacked8 = default(string);
                        unpacked8 = nullable0;
                        unpacked8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "System.String TextKey");
                        if ((unpacked8 != null)) {
                            result.TextKey = unpacked8;
                        }
                    }
                    else {
                        if ((memberName0 == "OpenedAt")) {
                            System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                            nullable1 = null;
                            System.Nullable<uint> unpacked9 = default(System.Nullable<uint>);
                            unpacked9 = nullable1;
                            unpacked9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 OpenedAt");
                            if (unpacked9.HasValue) {
                                result.OpenedAt = unpacked9.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "LastCountedAt")) {
                                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                                nullable2 = null;
                                System.Nullable<uint> unpacked10 = default(System.Nullable<uint>);
                                unpacked10 = nullable2;
                                unpacked10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 LastCountedAt");
                                if (unpacked10.HasValue) {
                                    result.LastCountedAt = unpacked10.Value;
                                }
                            }
                            else {
                                if ((memberName0 == "GuildNum")) {
                                    System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                                    nullable3 = null;
                                    System.Nullable<uint> unpacked11 = default(System.Nullable<uint>);
                                    unpacked11 = nullable3;
                                    unpacked11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 GuildNum");
                                    if (unpacked11.HasValue) {
                                        result.GuildNum = unpacked11.Value;
                                    }
                                }
                                else {
                                    if ((memberName0 == "EventID")) {
                                        System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
                                        nullable4 = null;
                                        System.Nullable<uint> unpacked12 = default(System.Nullable<uint>);
                                        unpacked12 = nullable4;
                                        unpacked12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 EventID");
                                        if (unpacked12.HasValue) {
                                            result.EventID = unpacked12.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "DisappearedAt")) {
                                            System.Nullable<uint> nullable5 = default(System.Nullable<uint>);
                                            nullable5 = null;
                                            System.Nullable<uint> unpacked13 = default(System.Nullable<uint>);
                                            unpacked13 = nullable5;
                                            unpacked13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 DisappearedAt");
                                            if (unpacked13.HasValue) {
                                                result.DisappearedAt = unpacked13.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "DefeatRaidBossNum")) {
                                                System.Nullable<uint> nullable6 = default(System.Nullable<uint>);
                                                nullable6 = null;
                                                System.Nullable<uint> unpacked14 = default(System.Nullable<uint>);
                                                unpacked14 = nullable6;
                                                unpacked14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 DefeatRaidBossNum");
                                                if (unpacked14.HasValue) {
                                                    result.DefeatRaidBossNum = unpacked14.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName0 == "ClosedAt")) {
                                                    System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                                                    nullable7 = null;
                                                    System.Nullable<uint> unpacked15 = default(System.Nullable<uint>);
                                                    unpacked15 = nullable7;
                                                    unpacked15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary), "UInt32 ClosedAt");
                                                    if (unpacked15.HasValue) {
                                                        result.ClosedAt = unpacked15.Value;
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
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
