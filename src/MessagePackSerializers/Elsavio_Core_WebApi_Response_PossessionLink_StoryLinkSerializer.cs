namespace Elsavio.MessagePackSerializers{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PossessionLink_StoryLinkSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PossessionLink.StoryLink> {
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<bool> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.Story.StoryCategory> _serializer3;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<Elsavio.Core.Game.Story.StoryCategory>> _serializer4;
        
        public Elsavio_Core_WebApi_Response_PossessionLink_StoryLinkSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<bool>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<string>(schema2);
            this._serializer3 = context.GetSerializer<Elsavio.Core.Game.Story.StoryCategory>(MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(Elsavio.Core.Game.Story.StoryCategory), MsgPack.Serialization.EnumMemberSerializationMethod.Default));
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer4 = context.GetSerializer<System.Nullable<Elsavio.Core.Game.Story.StoryCategory>>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PossessionLink.StoryLink objectTree) {
            packer.PackArrayHeader(6);
            this._serializer0.PackTo(packer, objectTree.ChapterID);
            this._serializer0.PackTo(packer, objectTree.EpisodeID);
            this._serializer1.PackTo(packer, objectTree.IsOpen);
            this._serializer0.PackTo(packer, objectTree.StageID);
            this._serializer2.PackTo(packer, objectTree.StageTextKey);
            this._serializer3.PackTo(packer, objectTree.StoryCategory);
        }
        
        protected override Elsavio.Core.WebApi.Response.PossessionLink.StoryLink UnpackFromCore(MsgPack.Unpacker unpacker) {
            Elsavio.Core.WebApi.Response.PossessionLink.StoryLink result = default(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink);
            result = new Elsavio.Core.WebApi.Response.PossessionLink.StoryLink();
            if (unpacker.IsArrayHeader) {
                int memberIndex = 0;
                int unpacking_length = 0;
                unpacking_length = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> unpacked_member;
                unpacked_member = default(System.Nullable<uint>);
                if ((memberIndex < unpacking_length)) {
                    unpacked_member = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "UInt32 ChapterID");
                }
                if (unpacked_member.HasValue) {
                    result.ChapterID = unpacked_member.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<uint> unpacked_member0;
                unpacked_member0 = default(System.Nullable<uint>);
                if ((memberIndex < unpacking_length)) {
                    unpacked_member0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "UInt32 EpisodeID");
                }
                if (unpacked_member0.HasValue) {
                    result.EpisodeID = unpacked_member0.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<bool> unpacked_member1;
                unpacked_member1 = default(System.Nullable<bool>);
                if ((memberIndex < unpacking_length)) {
                    unpacked_member1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "Boolean IsOpen");
                }
                if (unpacked_member1.HasValue) {
                    result.IsOpen = unpacked_member1.Value;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<uint> unpacked_member2;
                unpacked_member2 = default(System.Nullable<uint>);
                if ((memberIndex < unpacking_length)) {
                    unpacked_member2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "UInt32 StageID");
                }
                if (unpacked_member2.HasValue) {
                    result.StageID = unpacked_member2.Value;
                }
                memberIndex = (memberIndex + 1);
                string unpacked_member3;
                unpacked_member3 = null;
                if ((memberIndex < unpacking_length)) {
                    unpacked_member3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "System.String StageTextKey");
                }
                if ((unpacked_member3 != null)) {
                    result.StageTextKey = unpacked_member3;
                }
                memberIndex = (memberIndex + 1);
                System.Nullable<Elsavio.Core.Game.Story.StoryCategory> unpacked_member4;
                unpacked_member4 = default(System.Nullable<Elsavio.Core.Game.Story.StoryCategory>);
                if ((memberIndex < unpacking_length)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false)
                                && (unpacker.IsMapHeader == false))) {
                        unpacked_member4 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker disposable_nested_unpacker = unpacker.ReadSubtree()) {
                            unpacked_member4 = this._serializer4.UnpackFrom(disposable_nested_unpacker);
                        }
                    }
                }
                if (unpacked_member4.HasValue) {
                    result.StoryCategory = unpacked_member4.Value;
                }
                memberIndex = (memberIndex + 1);
            }
            else {
                int unpacking_length0 = 0;
                unpacking_length0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpacking_length0); i = (i + 1)) {
                    string memberName;
                    memberName = null;
                    string unpacked_member5;
                    unpacked_member5 = null;
                    unpacked_member5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "MemberName");
                    if ((unpacked_member5 != null)) {
                        memberName = unpacked_member5;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "StoryCategory")) {
                        System.Nullable<Elsavio.Core.Game.Story.StoryCategory> unpacked_member6;
                        unpacked_member6 = default(System.Nullable<Elsavio.Core.Game.Story.StoryCategory>);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false)
                                    && (unpacker.IsMapHeader == false))) {
                            unpacked_member6 = this._serializer4.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker disposable_nested_unpacker0 = unpacker.ReadSubtree()) {
                                unpacked_member6 = this._serializer4.UnpackFrom(disposable_nested_unpacker0);
                            }
                        }
                        if (unpacked_member6.HasValue) {
                            result.StoryCategory = unpacked_member6.Value;
                        }
                    }
                    else {
                        if ((memberName == "StageTextKey")) {
                            string unpacked_member7;
                            unpacked_member7 = null;
                            unpacked_member7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "System.String StageTextKey");
                            if ((unpacked_member7 != null)) {
                                result.StageTextKey = unpacked_member7;
                            }
                        }
                        else {
                            if ((memberName == "StageID")) {
                                System.Nullable<uint> unpacked_member8;
                                unpacked_member8 = default(System.Nullable<uint>);
                                unpacked_member8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "UInt32 StageID");
                                if (unpacked_member8.HasValue) {
                                    result.StageID = unpacked_member8.Value;
                                }
                            }
                            else {
                                if ((memberName == "IsOpen")) {
                                    System.Nullable<bool> unpacked_member9;
                                    unpacked_member9 = default(System.Nullable<bool>);
                                    unpacked_member9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "Boolean IsOpen");
                                    if (unpacked_member9.HasValue) {
                                        result.IsOpen = unpacked_member9.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "EpisodeID")) {
                                        System.Nullable<uint> unpacked_member10;
                                        unpacked_member10 = default(System.Nullable<uint>);
                                        unpacked_member10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "UInt32 EpisodeID");
                                        if (unpacked_member10.HasValue) {
                                            result.EpisodeID = unpacked_member10.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "ChapterID")) {
                                            System.Nullable<uint> unpacked_member11;
                                            unpacked_member11 = default(System.Nullable<uint>);
                                            unpacked_member11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.PossessionLink.StoryLink), "UInt32 ChapterID");
                                            if (unpacked_member11.HasValue) {
                                                result.ChapterID = unpacked_member11.Value;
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
