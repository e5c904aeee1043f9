/*
 * Serializes a Suggestion as MessagePack, either as a four-slot positional array or, when
 * decoding, as a name-keyed map. The constructor caches a string serializer and a uint serializer.
 * PackToCore uses them for the three URL and text fields and the numeric ID. UnpackFromCore
 * instead reads the scalar fields directly through UnpackHelpers, so on the read side the cached
 * serializers are not involved. Fields absent from the input, or sent as nil, keep the values from
 * the parameterless constructor.
 */
namespace Elsavio.MessagePackSerializers {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Suggestion_SuggestionSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion> {
        
        /// <summary>
        /// String serializer shared by AndroidExternalUrl, IosExternalUrl and TextKey when packing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the uint ID field when packing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        public Elsavio_Core_WebApi_Response_Suggestion_SuggestionSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion objectTree) {
            // Slot order is AndroidExternalUrl, ID, IosExternalUrl, TextKey. The positional unpack
            // below reads the same four slots in the same order, so reordering here without
            // changing it there would put values into the wrong members.
            packer.PackArrayHeader(4);
            this._serializer0.PackTo(packer, objectTree.AndroidExternalUrl);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.IosExternalUrl);
            this._serializer0.PackTo(packer, objectTree.TextKey);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion result = default(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion);
            result = new global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion();
            if (unpacker.IsArrayHeader) {
                // nullCheck0 walks the slot positions 0 to 3, and each slot is read only if it is
                // below the array's item count. For example, a two-item array ["a", 7] sets
                // AndroidExternalUrl to "a" and ID to 7 and leaves IosExternalUrl and TextKey
                // untouched.
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable_cond0 = default(string);
                nullable_cond0 = null;
                if (nullCheck0 < itemsCount0) {
                    // The helper reads the next value as a string; a nil value comes back as null.
                    nullable_cond0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "System.String AndroidExternalUrl");
                }
                // Only a non-null string is assigned, so nil in the stream never replaces the
                // constructor's default.
                if ((nullable_cond0 != null)) {
                    result.AndroidExternalUrl = nullable_cond0;
                }
                nullCheck0 = (nullCheck0 + 1);
                global::System.Nullable<uint> nullable_cond1 = default(global::System.Nullable<uint>);
                nullable_cond1 = default(global::System.Nullable<uint>);
                if (nullCheck0 < itemsCount0) {
                    // ID is read as a nullable uint, so a nil slot yields no value and leaves ID
                    // at its default; for example, a slot holding 42 sets ID to 42.
                    nullable_cond1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "UInt32 ID");
                }
                if (nullable_cond1.HasValue) {
                    result.ID = nullable_cond1.Value;
                }
                // Advancing the index after every slot, even one skipped because it was nil, keeps
                // the later slots aligned with their positions.
                nullCheck0 = (nullCheck0 + 1);
                string nullable_cond2 = default(string);
                nullable_cond2 = null;
                if (nullCheck0 < itemsCount0) {
                    nullable_cond2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "System.String IosExternalUrl");
                }
                if ((nullable_cond2 != null)) {
                    result.IosExternalUrl = nullable_cond2;
                }
                nullCheck0 = (nullCheck0 + 1);
                string nullable_cond3 = default(string);
                nullable_cond3 = null;
                if (nullCheck0 < itemsCount0) {
                    // Slot 3 is the last one consumed. Items beyond the fourth are not read by
                    // this method.
                    nullable_cond3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "System.String TextKey");
                }
                if ((nullable_cond3 != null)) {
                    result.TextKey = nullable_cond3;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                // Map form: keys may arrive in any order. For example, {"TextKey": "t", "ID": 3}
                // sets TextKey and ID and leaves both URLs at their defaults.
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    string value0 = default(string);
                    value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "MemberName");
                    if ((value0 != null)) {
                        memberName0 = value0;
                    }
                    else {
                        // A nil key throws, because without a name the following value cannot be
                        // matched to a member.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The key is compared by exact, case-sensitive string equality, so "textKey"
                    // would fall through to the skip branch.
                    if ((memberName0 == "TextKey")) {
                        string nullable_cond4 = default(string);
                        // Unlike the nested-object serializers, scalar members are read straight
                        // from the helper without a separate Read call, because the helper
                        // consumes the value itself.
                        nullable_cond4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "System.String TextKey");
                        if ((nullable_cond4 != null)) {
                            result.TextKey = nullable_cond4;
                        }
                    }
                    else {
                        if ((memberName0 == "IosExternalUrl")) {
                            string nullable_cond5 = default(string);
                            nullable_cond5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "System.String IosExternalUrl");
                            if ((nullable_cond5 != null)) {
                                result.IosExternalUrl = nullable_cond5;
                            }
                        }
                        else {
                            if ((memberName0 == "ID")) {
                                global::System.Nullable<uint> nullable_cond6 = default(global::System.Nullable<uint>);
                                nullable_cond6 = default(global::System.Nullable<uint>);
                                // Nil for ID produces an empty nullable and leaves the current ID
                                // unchanged; a duplicate ID key overwrites an earlier value.
                                nullable_cond6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "UInt32 ID");
                                if (nullable_cond6.HasValue) {
                                    result.ID = nullable_cond6.Value;
                                }
                            }
                            else {
                                if ((memberName0 == "AndroidExternalUrl")) {
                                    string nullable_cond7 = default(string);
                                    nullable_cond7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion), "System.String AndroidExternalUrl");
                                    if ((nullable_cond7 != null)) {
                                        result.AndroidExternalUrl = nullable_cond7;
                                    }
                                }
                                else {
                                    // Any other key has its value skipped whole, including nested
                                    // arrays or maps, so the next key is read from the right
                                    // position.
                                    unpacker.Skip();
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
