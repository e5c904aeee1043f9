namespace Elsavio.MessagePackSerializers{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Possession_AdditionalResultInformationSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation> {
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.CharacterEvolutionResult[]> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Character.CharacterSummonsResult[]> _serializer2;
        
        public Elsavio_Core_WebApi_Response_Possession_AdditionalResultInformationSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Character.CharacterEvolutionResult[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Character.CharacterSummonsResult[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation objectTree) {
            packer.PackArrayHeader(3);
            this._serializer0.PackTo(packer, objectTree.AddPlayerExpResult);
            this._serializer1.PackTo(packer, objectTree.CharacterEvolutionResults);
            this._serializer2.PackTo(packer, objectTree.CharacterSummonsResults);
        }
        
        protected override Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation result = default(Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation);
            result = new Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation();
            if (unpacker.IsArrayHeader) {
                int memberIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult unpacked_member;
                unpacked_member = null;
                if ((memberIndex < unpacking_length)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false))) {
                        unpacked_member = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker disposable_nested_unpacker = unpacker.ReadSubtree()) {
                            unpacked_member = this._serializer0.UnpackFrom(disposable_nested_unpacker);
                        }
                    }
                }
                if ((unpacked_member != null)) {
                    result.AddPlayerExpResult = unpacked_member;
                }
                memberIndex = (memberIndex + 1);
                Elsavio.Core.WebApi.Response.Character.CharacterEvolutionResult[] unpacked_member0;
                unpacked_member0 = null;
                if ((memberIndex < unpacking_length)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false))) {
                        unpacked_member0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker disposable_nested_unpacker0 = unpacker.ReadSubtree()) {
                            unpacked_member0 = this._serializer1.UnpackFrom(disposable_nested_unpacker0);
                        }
                    }
                }
                if ((unpacked_member0 != null)) {
                    result.CharacterEvolutionResults = unpacked_member0;
                }
                memberIndex = (memberIndex + 1);
                Elsavio.Core.WebApi.Response.Character.CharacterSummonsResult[] unpacked_member1;
                unpacked_member1 = null;
                if ((memberIndex < unpacking_length)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false))) {
                        unpacked_member1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker disposable_nested_unpacker1 = unpacker.ReadSubtree()) {
                            unpacked_member1 = this._serializer2.UnpackFrom(disposable_nested_unpacker1);
                        }
                    }
                }
                if ((unpacked_member1 != null)) {
                    result.CharacterSummonsResults = unpacked_member1;
                }
                memberIndex = (memberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName;
                    memberName = null;
                    string unpacked_member2;
                    unpacked_member2 = null;
                    unpacked_member2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Possession.AdditionalResultInformation), "MemberName");
                    if ((unpacked_member2 != null)) {
                        memberName = unpacked_member2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "CharacterSummonsResults")) {
                        Elsavio.Core.WebApi.Response.Character.CharacterSummonsResult[] unpacked_member3;
                        unpacked_member3 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false)
                                    && (unpacker.IsMapHeader == false))) {
                            unpacked_member3 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker disposable_nested_unpacker2 = unpacker.ReadSubtree()) {
                                unpacked_member3 = this._serializer2.UnpackFrom(disposable_nested_unpacker2);
                            }
                        }
                        if ((unpacked_member3 != null)) {
                            result.CharacterSummonsResults = unpacked_member3;
                        }
                    }
                    else {
                        if ((memberName == "CharacterEvolutionResults")) {
                            Elsavio.Core.WebApi.Response.Character.CharacterEvolutionResult[] unpacked_member4;
                            unpacked_member4 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false)
                                        && (unpacker.IsMapHeader == false))) {
                                unpacked_member4 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                using (MsgPack.Unpacker disposable_nested_unpacker3 = unpacker.ReadSubtree()) {
                                    unpacked_member4 = this._serializer1.UnpackFrom(disposable_nested_unpacker3);
                                }
                            }
                            if ((unpacked_member4 != null)) {
                                result.CharacterEvolutionResults = unpacked_member4;
                            }
                        }
                        else {
                            if ((memberName == "AddPlayerExpResult")) {
                                Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult unpacked_member5;
                                unpacked_member5 = null;
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false)
                                            && (unpacker.IsMapHeader == false))) {
                                    unpacked_member5 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else {
                                    using (MsgPack.Unpacker disposable_nested_unpacker4 = unpacker.ReadSubtree()) {
                                        unpacked_member5 = this._serializer0.UnpackFrom(disposable_nested_unpacker4);
                                    }
                                }
                                if ((unpacked_member5 != null)) {
                                    result.AddPlayerExpResult = unpacked_member5;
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
