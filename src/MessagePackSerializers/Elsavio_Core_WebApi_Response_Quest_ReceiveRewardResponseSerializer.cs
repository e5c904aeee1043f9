/*
 * Converts ReceiveRewardResponse objects to and from MessagePack, handing each nested member to
 * the serializer the context supplies for AddPlayerExpResult, Quest or QuestError. PackToCore
 * writes a four-element positional array in alphabetical member order. UnpackFromCore accepts
 * either that array or a map keyed by member name. Every nested value is read the same way: the
 * unpacker is moved onto the item, then an array or map goes to the member's serializer through a
 * disposable subtree reader, while a scalar such as nil is passed on the unpacker itself. Null
 * results are never assigned, so the response keeps its constructed defaults for anything absent.
 */
namespace Elsavio.MessagePackSerializers {

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
public class Elsavio_Core_WebApi_Response_Quest_ReceiveRewardResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse> {
    
    private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult> _serializer0;
    
    /// <summary>
    /// One Quest serializer serves both NewQuest and Quest, for packing and unpacking alike,
    /// because the two members have the same type.
    /// </summary>
    private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Quest.Quest> _serializer1;
    
    private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Quest.QuestError> _serializer2;
    
    /// <summary>
    /// Fetches the three member serializers once, each with a null polymorphism schema, so no
    /// lookup happens per message.
    /// </summary>
    public Elsavio_Core_WebApi_Response_Quest_ReceiveRewardResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
            base(context) {
        global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema0 = null;
        this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult>(schema0);
        global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema1 = null;
        this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Quest.Quest>(schema1);
        global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema2 = null;
        this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Quest.QuestError>(schema2);
    }
    
    /// <summary>
    /// The order of the four PackTo calls is the wire format for the array branch of
    /// UnpackFromCore: AddPlayerExpResult at index 0, NewQuest at 1, Quest at 2 and QuestError at
    /// 3. Because NewQuest and Quest share a type, swapping them would go unnoticed on the reading
    /// side and silently exchange the two values.
    /// </summary>
    protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse objectTree) {
        // Must match the four PackTo calls; each nested object is written by its own serializer as
        // a single item of this array.
        packer.PackArrayHeader(4);
        this._serializer0.PackTo(packer, objectTree.AddPlayerExpResult);
        this._serializer1.PackTo(packer, objectTree.NewQuest);
        this._serializer1.PackTo(packer, objectTree.Quest);
        this._serializer2.PackTo(packer, objectTree.QuestError);
    }
    
    /// <summary>
    /// Starts from new ReceiveRewardResponse() and fills members from either a positional array or
    /// a key/value map. Any member whose value is absent, or whose serializer returns null, keeps
    /// its constructed default.
    /// </summary>
    protected override global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
        global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse result = default(global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse);
        result = new global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse();
        // The unpacker must already stand on the response's own header, since no Read happens
        // before this check.
        if (unpacker.IsArrayHeader) {
            int unpacked0 = 0;
            int itemsCount0 = 0;
            // Each of the four slots is read only while unpacked0 < itemsCount0. For example, an
            // array of two items fills AddPlayerExpResult and NewQuest and leaves Quest and
            // QuestError at their defaults.
            itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult nullable0 = default(global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult);
            nullable0 = null;
            if ((unpacked0 < itemsCount0)) {
                // Read places the unpacker on the slot's item so its header can be checked. False
                // means the stream ended before the item the header counted, which is reported
                // with this slot's fixed index 0.
                if ((unpacker.Read() == false)) {
                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                }
                global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                // A nested object arriving as an array or map goes through a subtree reader
                // limited to that collection. Any other item, for instance nil, is passed to the
                // serializer on the outer unpacker.
                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                            == false)) {
                    nullable0 = this._serializer0.UnpackFrom(unpacker);
                }
                else {
                    disposable0 = null;
                    disposable0 = unpacker.ReadSubtree();
                    try {
                        nullable0 = this._serializer0.UnpackFrom(disposable0);
                    }
                    finally {
                        // The subtree reader is disposed in finally, so it is released even when
                        // the nested serializer throws.
                        if ((disposable0 != null)) {
                            disposable0.Dispose();
                        }
                    }
                }
            }
            if ((nullable0 != null)) {
                result.AddPlayerExpResult = nullable0;
            }
            // Incremented after every slot, whether or not it was read, so unpacked0 stays equal
            // to the index of the next slot.
            unpacked0 = (unpacked0 + 1);
            global::Elsavio.Core.WebApi.Response.Quest.Quest nullable1 = default(global::Elsavio.Core.WebApi.Response.Quest.Quest);
            nullable1 = null;
            if ((unpacked0 < itemsCount0)) {
                if ((unpacker.Read() == false)) {
                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                }
                global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                            == false)) {
                    nullable1 = this._serializer1.UnpackFrom(unpacker);
                }
                else {
                    disposable1 = null;
                    disposable1 = unpacker.ReadSubtree();
                    try {
                        nullable1 = this._serializer1.UnpackFrom(disposable1);
                    }
                    finally {
                        if ((disposable1 != null)) {
                            disposable1.Dispose();
                        }
                    }
                }
            }
            if ((nullable1 != null)) {
                // The Quest item at index 1 goes to NewQuest and the one at index 2 goes to Quest;
                // in this form only their positions tell them apart.
                result.NewQuest = nullable1;
            }
            unpacked0 = (unpacked0 + 1);
            global::Elsavio.Core.WebApi.Response.Quest.Quest nullable2 = default(global::Elsavio.Core.WebApi.Response.Quest.Quest);
            nullable2 = null;
            if ((unpacked0 < itemsCount0)) {
                if ((unpacker.Read() == false)) {
                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                }
                global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                            == false)) {
                    nullable2 = this._serializer1.UnpackFrom(unpacker);
                }
                else {
                    disposable2 = null;
                    disposable2 = unpacker.ReadSubtree();
                    try {
                        nullable2 = this._serializer1.UnpackFrom(disposable2);
                    }
                    finally {
                        if ((disposable2 != null)) {
                            disposable2.Dispose();
                        }
                    }
                }
            }
            if ((nullable2 != null)) {
                result.Quest = nullable2;
            }
            unpacked0 = (unpacked0 + 1);
            global::Elsavio.Core.WebApi.Response.Quest.QuestError nullable3 = default(global::Elsavio.Core.WebApi.Response.Quest.QuestError);
            nullable3 = null;
            if ((unpacked0 < itemsCount0)) {
                if ((unpacker.Read() == false)) {
                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                }
                global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                            == false)) {
                    nullable3 = this._serializer2.UnpackFrom(unpacker);
                }
                else {
                    disposable3 = null;
                    disposable3 = unpacker.ReadSubtree();
                    try {
                        nullable3 = this._serializer2.UnpackFrom(disposable3);
                    }
                    finally {
                        if ((disposable3 != null)) {
                            disposable3.Dispose();
                        }
                    }
                }
            }
            if ((nullable3 != null)) {
                result.QuestError = nullable3;
            }
            // Items after index 3 are not read by this branch.
            unpacked0 = (unpacked0 + 1);
        }
        else {
            // Map form: one string key and then one value per pair, repeated memberItemsCount0
            // times, so each pass leaves the unpacker on the next key.
            int memberUnpacked0 = 0;
            int memberItemsCount0 = 0;
            memberItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            for (; (memberUnpacked0 < memberItemsCount0); memberUnpacked0 = (memberUnpacked0 + 1)) {
                string memberName0 = default(string);
                memberName0 = null;
                string nullCheckTemp1 = default(string);
                // A nil key comes back as null and is rejected below instead of being compared
                // with member names.
                nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.ReceiveRewardResponse), "MemberName");
                if ((nullCheckTemp1 != null)) {
                    memberName0 = nullCheckTemp1;
                }
                else {
                    throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                // Keys are matched with ordinal, case-sensitive ==, in any order. A repeated key
                // is assigned again, so its last value wins.
                if ((memberName0 == "QuestError")) {
                    global::Elsavio.Core.WebApi.Response.Quest.QuestError nullable4 = default(global::Elsavio.Core.WebApi.Response.Quest.QuestError);
                    nullable4 = null;
                    if ((unpacker.Read() == false)) {
                        // In the map form the missing-item error reports memberUnpacked0, the
                        // pair's position in the map, rather than a fixed slot index.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberUnpacked0);
                    }
                    global::MsgPack.Unpacker disposable4 = default(global::MsgPack.Unpacker);
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable4 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        disposable4 = null;
                        disposable4 = unpacker.ReadSubtree();
                        try {
                            nullable4 = this._serializer2.UnpackFrom(disposable4);
                        }
                        finally {
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                    if ((nullable4 != null)) {
                        result.QuestError = nullable4;
                    }
                }
                else {
                    if ((memberName0 == "Quest")) {
                        global::Elsavio.Core.WebApi.Response.Quest.Quest nullable5 = default(global::Elsavio.Core.WebApi.Response.Quest.Quest);
                        nullable5 = null;
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberUnpacked0);
                        }
                        global::MsgPack.Unpacker disposable5 = default(global::MsgPack.Unpacker);
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable5 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            disposable5 = null;
                            disposable5 = unpacker.ReadSubtree();
                            try {
                                nullable5 = this._serializer1.UnpackFrom(disposable5);
                            }
                            finally {
                                if ((disposable5 != null)) {
                                    disposable5.Dispose();
                                }
                            }
                        }
                        if ((nullable5 != null)) {
                            result.Quest = nullable5;
                        }
                    }
                    else {
                        // Here the two Quest-typed members are told apart by key name rather than
                        // position, so their order in the map does not matter.
                        if ((memberName0 == "NewQuest")) {
                            global::Elsavio.Core.WebApi.Response.Quest.Quest nullable6 = default(global::Elsavio.Core.WebApi.Response.Quest.Quest);
                            nullable6 = null;
                            if ((unpacker.Read() == false)) {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberUnpacked0);
                            }
                            global::MsgPack.Unpacker disposable6 = default(global::MsgPack.Unpacker);
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable6 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                disposable6 = null;
                                disposable6 = unpacker.ReadSubtree();
                                try {
                                    nullable6 = this._serializer1.UnpackFrom(disposable6);
                                }
                                finally {
                                    if ((disposable6 != null)) {
                                        disposable6.Dispose();
                                    }
                                }
                            }
                            if ((nullable6 != null)) {
                                result.NewQuest = nullable6;
                            }
                        }
                        else {
                            if ((memberName0 == "AddPlayerExpResult")) {
                                global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult nullable7 = default(global::Elsavio.Core.WebApi.Response.Players.AddPlayerExpResult);
                                nullable7 = null;
                                if ((unpacker.Read() == false)) {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberUnpacked0);
                                }
                                global::MsgPack.Unpacker disposable7 = default(global::MsgPack.Unpacker);
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false)) {
                                    nullable7 = this._serializer0.UnpackFrom(unpacker);
                                }
                                else {
                                    disposable7 = null;
                                    disposable7 = unpacker.ReadSubtree();
                                    try {
                                        nullable7 = this._serializer0.UnpackFrom(disposable7);
                                    }
                                    finally {
                                        if ((disposable7 != null)) {
                                            disposable7.Dispose();
                                        }
                                    }
                                }
                                if ((nullable7 != null)) {
                                    result.AddPlayerExpResult = nullable7;
                                }
                            }
                            else {
                                // The value of an unknown key is skipped as a whole, including any
                                // nested collection, keeping the loop aligned on the next key.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
        }
        return result;
    }
    
    /// <summary>
    /// Returns whenTrue or whenFalse depending on condition; as with any method call, both
    /// arguments are evaluated first, unlike with the ?: operator.
    /// </summary>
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
