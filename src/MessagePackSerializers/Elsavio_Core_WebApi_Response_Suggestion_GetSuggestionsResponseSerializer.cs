/*
 * Converts a GetSuggestionsResponse to and from MessagePack, where its UnconfirmedSuggestions
 * array is the only member written. The constructor fetches the Suggestion[] serializer once from
 * the shared SerializationContext. PackToCore emits a one-element array. UnpackFromCore accepts
 * either that positional array or a map keyed by member name, and both read paths hand the array
 * contents to the same cached serializer.
 */
namespace Elsavio.MessagePackSerializers {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Suggestion_GetSuggestionsResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse> {
        
        /// <summary>
        /// Cached Suggestion[] serializer used by both packing and unpacking; the constructor must
        /// set it before either of them runs.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion[]> _serializer0;
        
        /// <summary>
        /// Requests the array serializer with a null polymorphism schema and keeps it, so later
        /// calls reuse one instance instead of querying the context each time.
        /// </summary>
        public Elsavio_Core_WebApi_Response_Suggestion_GetSuggestionsResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion[]>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse objectTree) {
            // Positional layout: slot 0 holds UnconfirmedSuggestions. The array branch of
            // UnpackFromCore reads that slot back, so both sides must agree on order and count.
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.UnconfirmedSuggestions);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse result = default(global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse);
            result = new global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse();
            // An array header selects positional reading; any other header is treated as a map and
            // read by member name in the loop below.
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion[] unpacked0 = default(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion[]);
                // nullCheck0 is the slot index. Slot 0 is read only when the array has at least
                // one item, so an empty array leaves UnconfirmedSuggestions as the constructor set
                // it.
                if (nullCheck0 < itemsCount0) {
                    if (!unpacker.Read()) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar such as nil is unpacked in place. A nested array or map is read
                    // through a subtree reader that confines the element serializer to that
                    // collection, and the finally block disposes the reader even if unpacking
                    // throws.
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
                        unpacked0 = this._serializer0.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subReader0 = default(global::MsgPack.Unpacker);
                        subReader0 = unpacker.ReadSubtree();
                        try {
                            unpacked0 = this._serializer0.UnpackFrom(subReader0);
                        }
                        finally {
                            if ((subReader0 != null)) {
                                subReader0.Dispose();
                            }
                        }
                    }
                }
                // A null result, for example from nil, leaves the property untouched instead of
                // overwriting it.
                if ((unpacked0 != null)) {
                    result.UnconfirmedSuggestions = unpacked0;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                // Map form: each entry is a key string followed by its value. For example,
                // {"UnconfirmedSuggestions": [...], "Extra": 1} runs two iterations.
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    string value0 = default(string);
                    value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.GetSuggestionsResponse), "MemberName");
                    if ((value0 != null)) {
                        memberName0 = value0;
                    }
                    else {
                        // A nil key cannot name a member, so reading stops with a null-prohibited
                        // error.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // If this key appears twice, the later non-null value is the one kept.
                    if ((memberName0 == "UnconfirmedSuggestions")) {
                        global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion[] unpacked1 = default(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion[]);
                        if (!unpacker.Read()) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
                            unpacked1 = this._serializer0.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subReader1 = default(global::MsgPack.Unpacker);
                            subReader1 = unpacker.ReadSubtree();
                            try {
                                unpacked1 = this._serializer0.UnpackFrom(subReader1);
                            }
                            finally {
                                if ((subReader1 != null)) {
                                    subReader1.Dispose();
                                }
                            }
                        }
                        if ((unpacked1 != null)) {
                            result.UnconfirmedSuggestions = unpacked1;
                        }
                    }
                    else {
                        // Skipping the value of an unknown key leaves the reader on the next key.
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
