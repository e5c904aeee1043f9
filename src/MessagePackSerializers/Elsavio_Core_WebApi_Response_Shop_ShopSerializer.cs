namespace Elsavio.MessagePackSerializers {
    
    
    /// <summary>
    /// The default implementation of <see cref="global::MsgPack.Serialization.MessagePackSerializer{T}"/> for
    /// <see cref="global::Elsavio.Core.WebApi.Response.Shop.Shop"/>.
    /// </summary>
    /// <remarks>
    /// You must not use this class directly from your code.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Shop_ShopSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.Shop> {
        
        private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;
        
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
        
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer3;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Shop.Merchandise[]> _serializer4;
        
        private global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<System.DateTime>> _serializer5;
        
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer6;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Shop_ShopSerializer"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public Elsavio_Core_WebApi_Response_Shop_ShopSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<bool>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Shop.Merchandise[]>(schema4);
            this._serializer5 = context.GetSerializer<System.Nullable<System.DateTime>>(global::MsgPack.Serialization.DateTimeMessagePackSerializerHelpers.DetermineDateTimeConversionMethod(context, global::MsgPack.Serialization.DateTimeMemberConversionMethod.Default));
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<string>(schema6);
        }
        
        /// <summary>
        /// Packs values of the specified object graph.
        /// </summary>
        /// <param name="packer">The <see cref="global::MsgPack.Packer"/> to which serializing value are writing.</param>
        /// <param name="objectTree">A target object which has values to be serialized.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Shop.Shop objectTree) {
            packer.PackArrayHeader(10);
            this._serializer0.PackTo(packer, objectTree.CanUpdateMerchandisesManually);
            this._serializer1.PackTo(packer, objectTree.CurrentMerchandiseManualUpdateNum);
            this._serializer2.PackTo(packer, objectTree.ID);
            this._serializer0.PackTo(packer, objectTree.IsOpen);
            this._serializer3.PackTo(packer, objectTree.ManualUpdatePossessionObject);
            this._serializer1.PackTo(packer, objectTree.MaxMerchandiseManualUpdateNum);
            this._serializer4.PackTo(packer, objectTree.Merchandises);
            this._serializer5.PackTo(packer, objectTree.NextMerchandiseScheduledUpdateTime);
            this._serializer3.PackTo(packer, objectTree.PaymentPossessionObject);
            this._serializer6.PackTo(packer, objectTree.TextKey);
        }
        
        /// <summary>
        /// Unpacks values to the specified object graph.
        /// </summary>
        /// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> which deserialized values should be read from.</param>
        /// <returns>An unpacked object.</returns>
        protected override global::Elsavio.Core.WebApi.Response.Shop.Shop UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Elsavio.Core.WebApi.Response.Shop.Shop result = default(global::Elsavio.Core.WebApi.Response.Shop.Shop);
            result = new global::Elsavio.Core.WebApi.Response.Shop.Shop();
            if (unpacker.IsArrayHeader) {
                int nullableCount = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<bool> deserialized0 = default(System.Nullable<bool>);
                deserialized0 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "Boolean CanUpdateMerchandisesManually");
                }
                if (deserialized0.HasValue) {
                    result.CanUpdateMerchandisesManually = deserialized0.Value;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<ushort> deserialized1 = default(System.Nullable<ushort>);
                deserialized1 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "UInt16 CurrentMerchandiseManualUpdateNum");
                }
                if (deserialized1.HasValue) {
                    result.CurrentMerchandiseManualUpdateNum = deserialized1.Value;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<uint> deserialized2 = default(System.Nullable<uint>);
                deserialized2 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "UInt32 ID");
                }
                if (deserialized2.HasValue) {
                    result.ID = deserialized2.Value;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<bool> deserialized3 = default(System.Nullable<bool>);
                deserialized3 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "Boolean IsOpen");
                }
                if (deserialized3.HasValue) {
                    result.IsOpen = deserialized3.Value;
                }
                nullableCount = (nullableCount + 1);
                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject deserialized4 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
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
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = null;
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            deserialized4 = this._serializer3.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((deserialized4 != null)) {
                    result.ManualUpdatePossessionObject = deserialized4;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<ushort> deserialized5 = default(System.Nullable<ushort>);
                deserialized5 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "UInt16 MaxMerchandiseManualUpdateNum");
                }
                if (deserialized5.HasValue) {
                    result.MaxMerchandiseManualUpdateNum = deserialized5.Value;
                }
                nullableCount = (nullableCount + 1);
                global::Elsavio.Core.WebApi.Response.Shop.Merchandise[] deserialized6 = default(global::Elsavio.Core.WebApi.Response.Shop.Merchandise[]);
                deserialized6 = null;
                if ((nullableCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        deserialized6 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                        disposable1 = null;
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            deserialized6 = this._serializer4.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((deserialized6 != null)) {
                    result.Merchandises = deserialized6;
                }
                nullableCount = (nullableCount + 1);
                System.Nullable<System.DateTime> deserialized7 = default(System.Nullable<System.DateTime>);
                deserialized7 = null;
                if ((nullableCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        deserialized7 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                        disposable2 = null;
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            deserialized7 = this._serializer5.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if (deserialized7.HasValue) {
                    result.NextMerchandiseScheduledUpdateTime = deserialized7;
                }
                nullableCount = (nullableCount + 1);
                global::Elsavio.Core.WebApi.Response.Possession.PossessionObject deserialized8 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                deserialized8 = null;
                if ((nullableCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(8);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        deserialized8 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                        disposable3 = null;
                        disposable3 = unpacker.ReadSubtree();
                        try {
                            deserialized8 = this._serializer3.UnpackFrom(disposable3);
                        }
                        finally {
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((deserialized8 != null)) {
                    result.PaymentPossessionObject = deserialized8;
                }
                nullableCount = (nullableCount + 1);
                string deserialized9 = default(string);
                deserialized9 = null;
                if ((nullableCount < itemsCount)) {
                    deserialized9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "System.String TextKey");
                }
                if ((deserialized9 != null)) {
                    result.TextKey = deserialized9;
                }
                nullableCount = (nullableCount + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string unpacked24 = default(string);
                    unpacked24 = null;
                    unpacked24 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "MemberName");
                    if ((unpacked24 != null)) {
                        memberName = unpacked24;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "TextKey")) {
                        string deserialized10 = default(string);
                        deserialized10 = null;
                        deserialized10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "System.String TextKey");
                        if ((deserialized10 != null)) {
                            result.TextKey = deserialized10;
                        }
                    }
                    else {
                        if ((memberName == "PaymentPossessionObject")) {
                            global::Elsavio.Core.WebApi.Response.Possession.PossessionObject deserialized11 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                            deserialized11 = null;
                            if ((unpacker.Read() == false)) {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                deserialized11 = this._serializer3.UnpackFrom(unpacker);
                            }
                            else {
                                global::MsgPack.Unpacker disposable4 = default(global::MsgPack.Unpacker);
                                disposable4 = null;
                                disposable4 = unpacker.ReadSubtree();
                                try {
                                    deserialized11 = this._serializer3.UnpackFrom(disposable4);
                                }
                                finally {
                                    if ((disposable4 != null)) {
                                        disposable4.Dispose();
                                    }
                                }
                            }
                            if ((deserialized11 != null)) {
                                result.PaymentPossessionObject = deserialized11;
                            }
                        }
                        else {
                            if ((memberName == "NextMerchandiseScheduledUpdateTime")) {
                                System.Nullable<System.DateTime> deserialized12 = default(System.Nullable<System.DateTime>);
                                deserialized12 = null;
                                if ((unpacker.Read() == false)) {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false)) {
                                    deserialized12 = this._serializer5.UnpackFrom(unpacker);
                                }
                                else {
                                    global::MsgPack.Unpacker disposable5 = default(global::MsgPack.Unpacker);
                                    disposable5 = null;
                                    disposable5 = unpacker.ReadSubtree();
                                    try {
                                        deserialized12 = this._serializer5.UnpackFrom(disposable5);
                                    }
                                    finally {
                                        if ((disposable5 != null)) {
                                            disposable5.Dispose();
                                        }
                                    }
                                }
                                if (deserialized12.HasValue) {
                                    result.NextMerchandiseScheduledUpdateTime = deserialized12;
                                }
                            }
                            else {
                                if ((memberName == "Merchandises")) {
                                    global::Elsavio.Core.WebApi.Response.Shop.Merchandise[] deserialized13 = default(global::Elsavio.Core.WebApi.Response.Shop.Merchandise[]);
                                    deserialized13 = null;
                                    if ((unpacker.Read() == false)) {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false)) {
                                        deserialized13 = this._serializer4.UnpackFrom(unpacker);
                                    }
                                    else {
                                        global::MsgPack.Unpacker disposable6 = default(global::MsgPack.Unpacker);
                                        disposable6 = null;
                                        disposable6 = unpacker.ReadSubtree();
                                        try {
                                            deserialized13 = this._serializer4.UnpackFrom(disposable6);
                                        }
                                        finally {
                                            if ((disposable6 != null)) {
                                                disposable6.Dispose();
                                            }
                                        }
                                    }
                                    if ((deserialized13 != null)) {
                                        result.Merchandises = deserialized13;
                                    }
                                }
                                else {
                                    if ((memberName == "MaxMerchandiseManualUpdateNum")) {
                                        System.Nullable<ushort> deserialized14 = default(System.Nullable<ushort>);
                                        deserialized14 = null;
                                        deserialized14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "UInt16 MaxMerchandiseManualUpdateNum");
                                        if (deserialized14.HasValue) {
                                            result.MaxMerchandiseManualUpdateNum = deserialized14.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "ManualUpdatePossessionObject")) {
                                            global::Elsavio.Core.WebApi.Response.Possession.PossessionObject deserialized15 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
                                            deserialized15 = null;
                                            if ((unpacker.Read() == false)) {
                                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                            }
                                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                        == false)) {
                                                deserialized15 = this._serializer3.UnpackFrom(unpacker);
                                            }
                                            else {
                                                global::MsgPack.Unpacker disposable7 = default(global::MsgPack.Unpacker);
                                                disposable7 = null;
                                                disposable7 = unpacker.ReadSubtree();
                                                try {
                                                    deserialized15 = this._serializer3.UnpackFrom(disposable7);
                                                }
                                                finally {
                                                    if ((disposable7 != null)) {
                                                        disposable7.Dispose();
                                                    }
                                                }
                                            }
                                            if ((deserialized15 != null)) {
                                                result.ManualUpdatePossessionObject = deserialized15;
                                            }
                                        }
                                        else {
                                            if ((memberName == "IsOpen")) {
                                                System.Nullable<bool> deserialized16 = default(System.Nullable<bool>);
                                                deserialized16 = null;
                                                deserialized16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "Boolean IsOpen");
                                                if (deserialized16.HasValue) {
                                                    result.IsOpen = deserialized16.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName == "ID")) {
                                                    System.Nullable<uint> deserialized17 = default(System.Nullable<uint>);
                                                    deserialized17 = null;
                                                    deserialized17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "UInt32 ID");
                                                    if (deserialized17.HasValue) {
                                                        result.ID = deserialized17.Value;
                                                    }
                                                }
                                                else {
                                                    if ((memberName == "CurrentMerchandiseManualUpdateNum")) {
                                                        System.Nullable<ushort> deserialized18 = default(System.Nullable<ushort>);
                                                        deserialized18 = null;
                                                        deserialized18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "UInt16 CurrentMerchandiseManualUpdateNum");
                                                        if (deserialized18.HasValue) {
                                                            result.CurrentMerchandiseManualUpdateNum = deserialized18.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName == "CanUpdateMerchandisesManually")) {
                                                            System.Nullable<bool> deserialized19 = default(System.Nullable<bool>);
                                                            deserialized19 = null;
                                                            deserialized19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Shop.Shop), "Boolean CanUpdateMerchandisesManually");
                                                            if (deserialized19.HasValue) {
                                                                result.CanUpdateMerchandisesManually = deserialized19.Value;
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
