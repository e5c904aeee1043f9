/*
 * Maps a training ListResponse to and from MessagePack through its Trainings array. At
 * construction the Training[] serializer is fetched from the context and kept. PackToCore writes
 * Trainings as the sole element of a one-slot array. UnpackFromCore reconstructs a new
 * ListResponse from either that positional form or a name-keyed map, with the cached array
 * serializer doing the element work in both.
 */
namespace Elsavio.MessagePackSerializers {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Training_ListResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Training.ListResponse> {
        
        /// <summary>
        /// Training[] serializer reused by every pack and unpack call on this instance.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Training.Training[]> _serializer0;
        
        public Elsavio_Core_WebApi_Response_Training_ListResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // The serializer is fetched once here with a null polymorphism schema rather than on
            // each call.
            this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Training.Training[]>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Training.ListResponse objectTree) {
            // One slot, index 0 = Trainings. The array branch of UnpackFromCore must read the same
            // index.
            packer.PackArrayHeader(1);
            this._serializer0.PackTo(packer, objectTree.Trainings);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.Training.ListResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Training.ListResponse result = default(global::Elsavio.Core.WebApi.Response.Training.ListResponse);
            result = new global::Elsavio.Core.WebApi.Response.Training.ListResponse();
            // An array header means positional input; otherwise the count is taken as a number of
            // map entries.
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Elsavio.Core.WebApi.Response.Training.Training[] unpacked0 = default(global::Elsavio.Core.WebApi.Response.Training.Training[]);
                // Slot 0 is read only when the header reports at least one item. For example, []
                // produces a ListResponse with Trainings left at its default.
                if (nullCheck0 < itemsCount0) {
                    // Ending the stream before the element raises a missing-item error for index
                    // 0.
                    if (!unpacker.Read()) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // Nil or another scalar goes straight to the array serializer. A nested array
                    // opens a subtree reader bounded to that collection, which the finally block
                    // disposes on success or failure.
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
                // Null is never written into Trainings; a nil element simply leaves the default in
                // place.
                if ((unpacked0 != null)) {
                    result.Trainings = unpacked0;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each iteration reads one key and then handles its value, so the reader ends each
                // pass on the next key.
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName0 = default(string);
                    string value0 = default(string);
                    value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.ListResponse), "MemberName");
                    if ((value0 != null)) {
                        memberName0 = value0;
                    }
                    else {
                        // A nil member name is rejected with a null-prohibited error.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // This is the only name matched; with duplicates, the last non-null array is
                    // kept.
                    if ((memberName0 == "Trainings")) {
                        global::Elsavio.Core.WebApi.Response.Training.Training[] unpacked1 = default(global::Elsavio.Core.WebApi.Response.Training.Training[]);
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
                            result.Trainings = unpacked1;
                        }
                    }
                    else {
                        // The value of any other key is skipped so unexpected members are
                        // tolerated.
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
