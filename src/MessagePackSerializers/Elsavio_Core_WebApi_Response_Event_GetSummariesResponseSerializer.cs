namespace Elsavio.MessagePackSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Event_GetSummariesResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Event.GetSummariesResponse> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Event_GetSummariesResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[]>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Event.GetSummariesResponse objectTree) {
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.EventRaidBossGlobalCounterSummaries);
        }
        
        protected override Elsavio.Core.WebApi.Response.Event.GetSummariesResponse UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Event.GetSummariesResponse result = default(Elsavio.Core.WebApi.Response.Event.GetSummariesResponse);
            result = new Elsavio.Core.WebApi.Response.Event.GetSummariesResponse();
            if (unpacker.IsArrayHeader) {
                int nullCount0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[] tempNullable0 = default(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[]);
                tempNullable0 = null;
                Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[] unpacked0 = default(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[]);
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
                    result.EventRaidBossGlobalCounterSummaries = unpacked0;
                }
                nullCount0 = (nullCount0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    memberName0 = null;
                    string tempNullable1 = default(string);
                    tempNullable1 = null;
                    tempNullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Event.GetSummariesResponse), "MemberName");
                    if ((tempNullable1 != null)) {
                        memberName0 = tempNullable1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "EventRaidBossGlobalCounterSummaries")) {
                        Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[] nullable0 = default(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[]);
                        nullable0 = null;
                        Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[] unpacked1 = default(Elsavio.Core.WebApi.Response.Event.EventRaidBossGlobalCounter.EventRaidBossGlobalCounterSummary[]);
                        unpacked1 = nullable0;
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            unpacked1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = null;
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                unpacked1 = this._serializer0.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((unpacked1 != null)) {
                            result.EventRaidBossGlobalCounterSummaries = unpacked1;
                        }
                    }
                    else {
                        unpacker.Skip();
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
