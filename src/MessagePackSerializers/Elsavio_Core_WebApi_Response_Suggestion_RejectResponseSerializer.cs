/*
 * Reads and writes a RejectResponse as MessagePack, carrying its single Suggestion member. The
 * constructor obtains the Suggestion serializer from the context and keeps it. PackToCore writes
 * it as slot 0 of a one-item array. UnpackFromCore rebuilds a fresh RejectResponse from either
 * that array shape or a map whose keys are member names, and in both shapes it lets the cached
 * serializer decode the nested object.
 */
namespace Elsavio.MessagePackSerializers {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Suggestion_RejectResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse> {
        
        /// <summary>
        /// Suggestion serializer shared by PackToCore and both unpack branches; it is assigned once
        /// in the constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Suggestion_RejectResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse objectTree) {
            // Array length 1 with Suggestion at index 0; the positional branch of UnpackFromCore
            // depends on this exact position.
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Suggestion);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse result = default(global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse);
            result = new global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse();
            // Chooses the positional path when the value starts with an array header; otherwise
            // the entries are read as name/value pairs.
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion unpacked0 = default(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion);
                // With a zero-length array nothing is read, and Suggestion keeps whatever value
                // the parameterless constructor gave it.
                if (nullCheck0 < itemsCount0) {
                    // Moves onto the element; if no data remains, a missing-item error for
                    // position 0 is raised.
                    if (!unpacker.Read()) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A Suggestion is usually packed as an array, so this normally takes the
                    // subtree route. There the nested reader is limited to that array or map and
                    // is always disposed in the finally block.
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
                // Nil decodes to null and is not assigned, so the property is never cleared by the
                // input.
                if ((unpacked0 != null)) {
                    result.Suggestion = unpacked0;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                // Each loop pass consumes one key and then either its decoded value or a skipped
                // value, keeping the reader aligned on key boundaries.
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    string value0 = default(string);
                    value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Suggestion.RejectResponse), "MemberName");
                    if ((value0 != null)) {
                        memberName0 = value0;
                    }
                    else {
                        // Keys must be non-null strings; a nil key throws rather than being
                        // skipped.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // With duplicate "Suggestion" keys, each non-null occurrence overwrites the
                    // previous one.
                    if ((memberName0 == "Suggestion")) {
                        global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion unpacked1 = default(global::Elsavio.Core.WebApi.Response.Suggestion.Suggestion);
                        if (!unpacker.Read()) {
                            // A key with no following value raises a missing-item error carrying
                            // the loop index i.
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
                            result.Suggestion = unpacked1;
                        }
                    }
                    else {
                        // Values under unknown keys are discarded so that extra members sent by a
                        // peer do not break decoding.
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
