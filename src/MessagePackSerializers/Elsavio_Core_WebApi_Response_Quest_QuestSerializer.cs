/*
 * Converts Quest objects to and from MessagePack. PackToCore always writes an 11-element array
 * whose positions follow the member names in alphabetical order. UnpackFromCore reads either that
 * array form, matching items by position, or a map form, matching items by key name. Both read
 * paths start from a freshly constructed Quest and assign a property only when a non-null value
 * arrives, so absent, short or nil input leaves the constructor's defaults in place. The four
 * element serializers are fetched once in the constructor and reused across calls; only the array
 * serializer takes part in unpacking, since scalars are read through UnpackHelpers directly.
 */
namespace Elsavio.MessagePackSerializers {

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
public class Elsavio_Core_WebApi_Response_Quest_QuestSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Quest.Quest> {
    
    /// <summary>
    /// Shared by both bool members, CanReceiveReward and HasAlreadyReceivedReward, when packing.
    /// </summary>
    private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
    
    /// <summary>
    /// Shared by all six uint members when packing; unpacking reads uints through UnpackHelpers
    /// instead of this field.
    /// </summary>
    private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
    
    /// <summary>
    /// Writes Description and TextKey; on the reading side strings also go through UnpackHelpers
    /// rather than this field.
    /// </summary>
    private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer2;
    
    /// <summary>
    /// The only element serializer used on both paths: it writes PossessionObjects and reads them
    /// back, whether the value arrives on the outer unpacker or inside a subtree.
    /// </summary>
    private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer3;
    
    /// <summary>
    /// Resolves every element serializer from the context up front, each with a null polymorphism
    /// schema, so packing and unpacking only use the cached instances and never query the context
    /// per call.
    /// </summary>
    public Elsavio_Core_WebApi_Response_Quest_QuestSerializer(global::MsgPack.Serialization.SerializationContext context) : 
            base(context) {
        global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema0 = null;
        this._serializer0 = context.GetSerializer<bool>(schema0);
        global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema1 = null;
        this._serializer1 = context.GetSerializer<uint>(schema1);
        global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema2 = null;
        this._serializer2 = context.GetSerializer<string>(schema2);
        global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
        schema3 = null;
        this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema3);
    }
    
    /// <summary>
    /// Writes the Quest as a positional array with no member names, so the order of the eleven
    /// PackTo calls below is the wire format. Moving, inserting or removing one call shifts every
    /// later item and breaks the array branch of UnpackFromCore, which expects CanReceiveReward at
    /// index 0 and TriggerID at index 10.
    /// </summary>
    protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Quest.Quest objectTree) {
        // The header count must equal the number of PackTo calls that follow; otherwise any reader
        // sees a wrong item count for the stream.
        packer.PackArrayHeader(11);
        this._serializer0.PackTo(packer, objectTree.CanReceiveReward);
        this._serializer1.PackTo(packer, objectTree.Current);
        this._serializer2.PackTo(packer, objectTree.Description);
        this._serializer1.PackTo(packer, objectTree.GameContentID);
        this._serializer0.PackTo(packer, objectTree.HasAlreadyReceivedReward);
        this._serializer1.PackTo(packer, objectTree.ID);
        this._serializer1.PackTo(packer, objectTree.OrderPriority);
        // Index 7 is the only nested item; the array serializer writes the whole PossessionObject
        // array, header included, as a single item of this outer array.
        this._serializer3.PackTo(packer, objectTree.PossessionObjects);
        this._serializer2.PackTo(packer, objectTree.TextKey);
        this._serializer1.PackTo(packer, objectTree.Threshold);
        this._serializer1.PackTo(packer, objectTree.TriggerID);
    }
    
    /// <summary>
    /// Handles two shapes. When the current item is an array header, items are taken by position;
    /// otherwise the item is treated as a map, and each key names the member that its value fills.
    /// The result starts as new Quest() and every assignment is guarded, so missing or nil values
    /// never overwrite the constructed defaults.
    /// </summary>
    protected override global::Elsavio.Core.WebApi.Response.Quest.Quest UnpackFromCore(global::MsgPack.Unpacker unpacker) {
        global::Elsavio.Core.WebApi.Response.Quest.Quest result = default(global::Elsavio.Core.WebApi.Response.Quest.Quest);
        result = new global::Elsavio.Core.WebApi.Response.Quest.Quest();
        // The unpacker must already stand on the Quest's own header, since no Read happens before
        // this check.
        if (unpacker.IsArrayHeader) {
            int unpacked0 = 0;
            int itemsCount0 = 0;
            // This is the number of items the sender put in the array. Each of the eleven reads
            // below is guarded by unpacked0 < itemsCount0, so a shorter array is accepted: with
            // itemsCount0 = 3, only CanReceiveReward, Current and Description are read, and the
            // other eight members keep their defaults.
            itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            bool? nullable0 = default(bool?);
            nullable0 = null;
            if ((unpacked0 < itemsCount0)) {
                // The type and member text are passed to the helper for its error reporting. A nil
                // item yields null here, and the HasValue check below then leaves the property
                // unchanged.
                nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "Boolean CanReceiveReward");
            }
            if (nullable0.HasValue) {
                result.CanReceiveReward = nullable0.Value;
            }
            // Advanced after every slot, read or not, so unpacked0 always equals the index of the
            // next slot; that index is what the guards compare against itemsCount0.
            unpacked0 = (unpacked0 + 1);
            uint? nullable1 = default(uint?);
            nullable1 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 Current");
            }
            if (nullable1.HasValue) {
                result.Current = nullable1.Value;
            }
            unpacked0 = (unpacked0 + 1);
            string string0 = default(string);
            string0 = null;
            if ((unpacked0 < itemsCount0)) {
                string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "System.String Description");
            }
            // A null string, whether from a nil item or from an absent slot, is not assigned, so
            // Description keeps whatever new Quest() set.
            if ((string0 != null)) {
                result.Description = string0;
            }
            unpacked0 = (unpacked0 + 1);
            uint? nullable2 = default(uint?);
            nullable2 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 GameContentID");
            }
            if (nullable2.HasValue) {
                result.GameContentID = nullable2.Value;
            }
            unpacked0 = (unpacked0 + 1);
            bool? nullable3 = default(bool?);
            nullable3 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "Boolean HasAlreadyReceivedReward");
            }
            if (nullable3.HasValue) {
                result.HasAlreadyReceivedReward = nullable3.Value;
            }
            unpacked0 = (unpacked0 + 1);
            uint? nullable4 = default(uint?);
            nullable4 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 ID");
            }
            if (nullable4.HasValue) {
                result.ID = nullable4.Value;
            }
            unpacked0 = (unpacked0 + 1);
            uint? nullable5 = default(uint?);
            nullable5 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 OrderPriority");
            }
            if (nullable5.HasValue) {
                result.OrderPriority = nullable5.Value;
            }
            unpacked0 = (unpacked0 + 1);
            global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] array0 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
            array0 = null;
            // Unlike the scalar slots, the array slot is read by hand: Read moves the unpacker
            // onto the item so its header can be inspected before choosing how to pass it on.
            if ((unpacked0 < itemsCount0)) {
                if ((unpacker.Read() == false)) {
                    // Read returning false means the stream ended although the array header
                    // promised an item at index 7, so this is reported as a missing item at that
                    // fixed position.
                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                }
                global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                // A scalar item such as nil is handed to the array serializer on the current
                // unpacker. An array or map header is handed over through a subtree reader, so the
                // nested serializer works only on that collection's items.
                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                            == false)) {
                    array0 = this._serializer3.UnpackFrom(unpacker);
                }
                else {
                    disposable0 = null;
                    disposable0 = unpacker.ReadSubtree();
                    try {
                        array0 = this._serializer3.UnpackFrom(disposable0);
                    }
                    finally {
                        // The subtree reader is disposed in finally, so it is released even when
                        // the nested unpacking throws.
                        if ((disposable0 != null)) {
                            disposable0.Dispose();
                        }
                    }
                }
            }
            // A null result leaves PossessionObjects unchanged instead of overwriting it.
            if ((array0 != null)) {
                result.PossessionObjects = array0;
            }
            unpacked0 = (unpacked0 + 1);
            string string1 = default(string);
            string1 = null;
            if ((unpacked0 < itemsCount0)) {
                string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "System.String TextKey");
            }
            if ((string1 != null)) {
                result.TextKey = string1;
            }
            unpacked0 = (unpacked0 + 1);
            uint? nullable6 = default(uint?);
            nullable6 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 Threshold");
            }
            if (nullable6.HasValue) {
                result.Threshold = nullable6.Value;
            }
            unpacked0 = (unpacked0 + 1);
            uint? nullable7 = default(uint?);
            nullable7 = null;
            if ((unpacked0 < itemsCount0)) {
                nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 TriggerID");
            }
            if (nullable7.HasValue) {
                result.TriggerID = nullable7.Value;
            }
            // This branch consumes at most the first eleven items; anything after index 10 is not
            // read here.
            unpacked0 = (unpacked0 + 1);
        }
        else {
            // Map form: memberItemsCount0 is the number of key/value pairs. Each pass of the loop
            // reads one key and then exactly one value, so the stream stays aligned on the next
            // key.
            int memberUnpacked0 = 0;
            int memberItemsCount0 = 0;
            memberItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            for (; (memberUnpacked0 < memberItemsCount0); memberUnpacked0 = (memberUnpacked0 + 1)) {
                string memberName0 = default(string);
                memberName0 = null;
                string nullCheckTemp1 = default(string);
                // Keys must be strings. A nil key makes the helper return null, which is rejected
                // below instead of being matched against member names.
                nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "MemberName");
                if ((nullCheckTemp1 != null)) {
                    memberName0 = nullCheckTemp1;
                }
                else {
                    throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                // Keys are compared with ==, which for strings is ordinal and case-sensitive, so
                // "triggerID" matches nothing and its value is skipped. Keys may come in any
                // order, and a repeated key is assigned each time it appears, so the last
                // occurrence wins.
                if ((memberName0 == "TriggerID")) {
                    uint? nullable8 = default(uint?);
                    nullable8 = null;
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 TriggerID");
                    if (nullable8.HasValue) {
                        result.TriggerID = nullable8.Value;
                    }
                }
                else {
                    if ((memberName0 == "Threshold")) {
                        uint? nullable9 = default(uint?);
                        nullable9 = null;
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 Threshold");
                        if (nullable9.HasValue) {
                            result.Threshold = nullable9.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "TextKey")) {
                            string string2 = default(string);
                            string2 = null;
                            string2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "System.String TextKey");
                            if ((string2 != null)) {
                                result.TextKey = string2;
                            }
                        }
                        else {
                            if ((memberName0 == "PossessionObjects")) {
                                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] array1 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
                                array1 = null;
                                // Here the missing-item error carries memberUnpacked0, the
                                // position of this pair in the map, instead of a fixed index.
                                if ((unpacker.Read() == false)) {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberUnpacked0);
                                }
                                global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                                // Same scalar-or-subtree choice as in the array branch, so a
                                // nested PossessionObject array is read the same way in either
                                // form.
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false)) {
                                    array1 = this._serializer3.UnpackFrom(unpacker);
                                }
                                else {
                                    disposable1 = null;
                                    disposable1 = unpacker.ReadSubtree();
                                    try {
                                        array1 = this._serializer3.UnpackFrom(disposable1);
                                    }
                                    finally {
                                        if ((disposable1 != null)) {
                                            disposable1.Dispose();
                                        }
                                    }
                                }
                                if ((array1 != null)) {
                                    result.PossessionObjects = array1;
                                }
                            }
                            else {
                                if ((memberName0 == "OrderPriority")) {
                                    uint? nullable10 = default(uint?);
                                    nullable10 = null;
                                    nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 OrderPriority");
                                    if (nullable10.HasValue) {
                                        result.OrderPriority = nullable10.Value;
                                    }
                                }
                                else {
                                    if ((memberName0 == "ID")) {
                                        uint? nullable11 = default(uint?);
                                        nullable11 = null;
                                        nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 ID");
                                        if (nullable11.HasValue) {
                                            result.ID = nullable11.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "HasAlreadyReceivedReward")) {
                                            bool? nullable12 = default(bool?);
                                            nullable12 = null;
                                            nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "Boolean HasAlreadyReceivedReward");
                                            if (nullable12.HasValue) {
                                                result.HasAlreadyReceivedReward = nullable12.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "GameContentID")) {
                                                uint? nullable13 = default(uint?);
                                                nullable13 = null;
                                                nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 GameContentID");
                                                if (nullable13.HasValue) {
                                                    result.GameContentID = nullable13.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName0 == "Description")) {
                                                    string string3 = default(string);
                                                    string3 = null;
                                                    string3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "System.String Description");
                                                    if ((string3 != null)) {
                                                        result.Description = string3;
                                                    }
                                                }
                                                else {
                                                    if ((memberName0 == "Current")) {
                                                        uint? nullable14 = default(uint?);
                                                        nullable14 = null;
                                                        nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "UInt32 Current");
                                                        if (nullable14.HasValue) {
                                                            result.Current = nullable14.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName0 == "CanReceiveReward")) {
                                                            bool? nullable15 = default(bool?);
                                                            nullable15 = null;
                                                            nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Quest.Quest), "Boolean CanReceiveReward");
                                                            if (nullable15.HasValue) {
                                                                result.CanReceiveReward = nullable15.Value;
                                                            }
                                                        }
                                                        else {
                                                            // The value of an unknown key is skipped as a whole,
                                                            // so extra members in the input do not misalign the
                                                            // keys that follow.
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
        }
        return result;
    }
    
    /// <summary>
    /// Returns whenTrue if condition holds and whenFalse otherwise; unlike the ?: operator, both
    /// arguments are evaluated before the call, whichever one is returned.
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
