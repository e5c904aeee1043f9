namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// The default implementation of <see cref="global::MsgPack.Serialization.MessagePackSerializer{T}"/> for
    /// <see cref="global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse"/>.
    /// </summary>
    /// <remarks>
    /// You must not use this class directly from your code.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Shop_UnlockResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse> {
        
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError> _serializer1;
        
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer2;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.Shop> _serializer3;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Shop_UnlockResponseSerializer"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public Elsavio_Core_WebApi_Response_Shop_UnlockResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Shop.ShopError>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<ushort>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Shop.Shop>(schema3);
        }
        
        /// <summary>
        /// Packs values of the specified object graph.
        /// </summary>
        /// <param name="packer">The <see cref="global::MsgPack.Packer"/> to which serializing value are writing.</param>
        /// <param name="objectTree">A target object which has values to be serialized.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse objectTree) {
            packer.PackArrayHeader(5);
            this._serializer0.PackTo(packer, objectTree.CharacterID);
            this._serializer1.PackTo(packer, objectTree.Error);
            this._serializer2.PackTo(packer, objectTree.InitialEvolutionLevel3UnlockSoulNextNecessaryGem);
            this._serializer2.PackTo(packer, objectTree.InitialEvolutionLevel4UnlockSoulNextNecessaryGem);
            this._serializer3.PackTo(packer, objectTree.Shop);
        }
        
        /// <summary>
        /// Unpacks values to the specified object graph.
        /// </summary>
        /// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> which deserialized values should be read from.</param>
        /// <returns>An unpacked object.</returns>
        protected override global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse result = default(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse);
            result = new global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse();
            if (unpacker.IsArrayHeader) {
                int nullableCount = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> deserialized0 = default(System.Nullable<uint>);
                deserialized0 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "UInt32 CharacterID");
                }
                if (deserialized0.HasValue) {
                    result.CharacterID = deserialized0.Value;
                }
                nullableCount = (nullableCount + 1);
                global::Elsavio.Core.WebApi.Response.Shop.ShopError deserialized1 = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
                deserialized1 = null;
                if ((nullableCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        deserialized1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = null;
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            deserialized1 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((deserialized1 != null)) {
                    result.Error = deserialized1;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<ushort> deserialized2 = default(System.Nullable<ushort>);
                deserialized2 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "UInt16 InitialEvolutionLevel3UnlockSoulNextNecessaryGem");
                }
                if (deserialized2.HasValue) {
                    result.InitialEvolutionLevel3UnlockSoulNextNecessaryGem = deserialized2.Value;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<ushort> deserialized3 = default(System.Nullable<ushort>);
                deserialized3 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "UInt16 InitialEvolutionLevel4UnlockSoulNextNecessaryGem");
                }
                if (deserialized3.HasValue) {
                    result.InitialEvolutionLevel4UnlockSoulNextNecessaryGem = deserialized3.Value;
                }
                nullableCount = (nullableCount + 1);
                global::Elsavio.Core.WebApi.Response.Shop.Shop deserialized4 = default(global::Elsavio.Core.WebApi.Response.Shop.Shop);
                deserialized4 = null;
                if ((nullableCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        deserialized4 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                        disposable1 = null;
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            deserialized4 = this._serializer3.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((deserialized4 != null)) {
                    result.Shop = deserialized4;
                }
                nullableCount = (nullableCount + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string unpacked20 = default(string);
                    unpacked20 = null;
                    unpacked20 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "MemberName");
                    if ((unpacked20 != null)) {
                        memberName = unpacked20;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "Shop")) {
                        global::Elsavio.Core.WebApi.Response.Shop.Shop deserialized5 = default(global::Elsavio.Core.WebApi.Response.Shop.Shop);
                        deserialized5 = null;
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            deserialized5 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                            disposable2 = null;
                            disposable2 = unpacker.ReadSubtree();
                            try {
                                deserialized5 = this._serializer3.UnpackFrom(disposable2);
                            }
                            finally {
                                if ((disposable2 != null)) {
                                    disposable2.Dispose();
                                }
                            }
                        }
                        if ((deserialized5 != null)) {
                            result.Shop = deserialized5;
                        }
                    }
                    else {
                        if ((memberName == "InitialEvolutionLevel4UnlockSoulNextNecessaryGem")) {
                            System.Nullable<ushort> deserialized6 = default(System.Nullable<ushort>);
                            deserialized6 = null;
                            deserialized6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "UInt16 InitialEvolutionLevel4UnlockSoulNextNecessaryGem");
                            if (deserialized6.HasValue) {
                                result.InitialEvolutionLevel4UnlockSoulNextNecessaryGem = deserialized6.Value;
                            }
                        }
                        else {
                            if ((memberName == "InitialEvolutionLevel3UnlockSoulNextNecessaryGem")) {
                                System.Nullable<ushort> deserialized7 = default(System.Nullable<ushort>);
                                deserialized7 = null;
                                deserialized7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "UInt16 InitialEvolutionLevel3UnlockSoulNextNecessaryGem");
                                if (deserialized7.HasValue) {
                                    result.InitialEvolutionLevel3UnlockSoulNextNecessaryGem = deserialized7.Value;
                                }
                            }
                            else {
                                if ((memberName == "Error")) {
                                    global::Elsavio.Core.WebApi.Response.Shop.ShopError deserialized8 = default(global::Elsavio.Core.WebApi.Response.Shop.ShopError);
                                    deserialized8 = null;
                                    if ((unpacker.Read() == false)) {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false)) {
                                        deserialized8 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else {
                                        global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                                        disposable3 = null;
                                        disposable3 = unpacker.ReadSubtree();
                                        try {
                                            deserialized8 = this._serializer1.UnpackFrom(disposable3);
                                        }
                                        finally {
                                            if ((disposable3 != null)) {
                                                disposable3.Dispose();
                                            }
                                        }
                                    }
                                    if ((deserialized8 != null)) {
                                        result.Error = deserialized8;
                                    }
                                }
                                else {
                                    if ((memberName == "CharacterID")) {
                                        System.Nullable<uint> deserialized9 = default(System.Nullable<uint>);
                                        deserialized9 = null;
                                        deserialized9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.UnlockResponse), "UInt32 CharacterID");
                                        if (deserialized9.HasValue) {
                                            result.CharacterID = deserialized9.Value;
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
