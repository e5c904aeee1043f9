namespace Elsavio.MessagePackSerializers {
    using System;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Players_PlayerErrorSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.PlayerError> {
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Players_PlayerErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Players.PlayerError objectTree) {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.IncludingNgWordInName);
            this._serializer0.PackTo(packer, objectTree.MaxStaminaRecoveryNum);
            this._serializer0.PackTo(packer, objectTree.NoNeedRecoverActionLevelPoint);
            this._serializer0.PackTo(packer, objectTree.NoNeedRecoverBP);
            this._serializer0.PackTo(packer, objectTree.NoNeedRecoverGold);
            this._serializer0.PackTo(packer, objectTree.NoNeedRecoverStamina);
        }
        
        protected override Elsavio.Core.WebApi.Response.Players.PlayerError UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Players.PlayerError result = default(Elsavio.Core.WebApi.Response.Players.PlayerError);
            result = new Elsavio.Core.WebApi.Response.Players.PlayerError();
            if (unpacker.IsArrayHeader) {
                int nullCount = 0;
                int itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                bool? tempResult0 = default(bool?);
                tempResult0 = null;
                if ((nullCount < itemsCount)) {
                    tempResult0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean IncludingNgWordInName");
                }
                if ((tempResult0 != null)) {
                    result.IncludingNgWordInName = tempResult0.Value;
                }
                nullCount = (nullCount + 1);
                bool? tempResult1 = default(bool?);
                tempResult1 = null;
                if ((nullCount < itemsCount)) {
                    tempResult1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean MaxStaminaRecoveryNum");
                }
                if ((tempResult1 != null)) {
                    result.MaxStaminaRecoveryNum = tempResult1.Value;
                }
                nullCount = (nullCount + 1);
                bool? tempResult2 = default(bool?);
                tempResult2 = null;
                if ((nullCount < itemsCount)) {
                    tempResult2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverActionLevelPoint");
                }
                if ((tempResult2 != null)) {
                    result.NoNeedRecoverActionLevelPoint = tempResult2.Value;
                }
                nullCount = (nullCount + 1);
                bool? tempResult3 = default(bool?);
                tempResult3 = null;
                if ((nullCount < itemsCount)) {
                    tempResult3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverBP");
                }
                if ((tempResult3 != null)) {
                    result.NoNeedRecoverBP = tempResult3.Value;
                }
                nullCount = (nullCount + 1);
                bool? tempResult4 = default(bool?);
                tempResult4 = null;
                if ((nullCount < itemsCount)) {
                    tempResult4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverGold");
                }
                if ((tempResult4 != null)) {
                    result.NoNeedRecoverGold = tempResult4.Value;
                }
                nullCount = (nullCount + 1);
                bool? tempResult5 = default(bool?);
                tempResult5 = null;
                if ((nullCount < itemsCount)) {
                    tempResult5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverStamina");
                }
                if ((tempResult5 != null)) {
                    result.NoNeedRecoverStamina = tempResult5.Value;
                }
                nullCount = (nullCount + 1);
            }
            else {
                int itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string tempKey = default(string);
                    tempKey = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "MemberName");
                    if ((tempKey != null)) {
                        memberName = tempKey;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "NoNeedRecoverStamina")) {
                        bool? tempResult6 = default(bool?);
                        tempResult6 = null;
                        tempResult6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverStamina");
                        if ((tempResult6 != null)) {
                            result.NoNeedRecoverStamina = tempResult6.Value;
                        }
                    }
                    else {
                        if ((memberName == "NoNeedRecoverGold")) {
                            bool? tempResult7 = default(bool?);
                            tempResult7 = null;
                            tempResult7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverGold");
                            if ((tempResult7 != null)) {
                                result.NoNeedRecoverGold = tempResult7.Value;
                            }
                        }
                        else {
                            if ((memberName == "NoNeedRecoverBP")) {
                                bool? tempResult8 = default(bool?);
                                tempResult8 = null;
                                tempResult8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverBP");
                                if ((tempResult8 != null)) {
                                    result.NoNeedRecoverBP = tempResult8.Value;
                                }
                            }
                            else {
                                if ((memberName == "NoNeedRecoverActionLevelPoint")) {
                                    bool? tempResult9 = default(bool?);
                                    tempResult9 = null;
                                    tempResult9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean NoNeedRecoverActionLevelPoint");
                                    if ((tempResult9 != null)) {
                                        result.NoNeedRecoverActionLevelPoint = tempResult9.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "MaxStaminaRecoveryNum")) {
                                        bool? tempResult10 = default(bool?);
                                        tempResult10 = null;
                                        tempResult10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean MaxStaminaRecoveryNum");
                                        if ((tempResult10 != null)) {
                                            result.MaxStaminaRecoveryNum = tempResult10.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "IncludingNgWordInName")) {
                                            bool? tempResult11 = default(bool?);
                                            tempResult11 = null;
                                            tempResult11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Players.PlayerError), "Boolean IncludingNgWordInName");
                                            if ((tempResult11 != null)) {
                                                result.IncludingNgWordInName = tempResult11.Value;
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
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
