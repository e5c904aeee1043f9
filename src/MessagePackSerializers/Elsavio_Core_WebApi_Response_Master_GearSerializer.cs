/*
 * Converts Gear objects to and from MessagePack. Packing writes one 32-element array whose slots
 * follow the alphabetical order of the member names, using seven per-type serializers that the
 * constructor fetches once from the SerializationContext. Unpacking starts from a new Gear and
 * accepts either that positional array, filled slot by slot in the same order, or a map keyed by
 * member name in any order. In both forms a member that is absent or yields no value keeps the
 * value the Gear constructor gave it. The two array-typed members are read through the same
 * context serializers that packing uses.
 */
namespace Elsavio.MessagePackSerializers
{
     /// <summary>
     /// DebuggerNonUserCode, applied below this attribute, makes the debugger step over these
     /// members by default. To trace a failing pack or unpack, set breakpoints inside the methods
     /// or turn off the debugger's just-my-code setting.
     /// </summary>
     [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_GearSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Gear> {
        
        /// <summary>
        /// Serializer for the three byte members: Accuracy, MaxEnchantLevel and ReduceEnergyCost.
        /// Only PackToCore reads this field. Both unpack branches read byte members through
        /// UnpackHelpers.UnpackNullableByteValue instead, so a change to this serializer affects
        /// writing but not reading.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
        
        /// <summary>
        /// Serializer for the three ushort members: ActionLevelUP, GearEnchantExp and Level. As
        /// with the byte serializer, only the packing path uses it. Unpacking reads these slots
        /// through UnpackNullableUInt16Value, so the two directions do not share code for these
        /// members.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
        
        /// <summary>
        /// Serializer for the eleven float members: Agility, AgilityGrowth, Dodge, EnergyRegen,
        /// HPRegen, ImproveHealings, Intellect, IntellectGrowth, LifeStealRating, Strength and
        /// StrengthGrowth. It is used only by PackToCore. Reading uses UnpackNullableSingleValue.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<float> _serializer2;
        
        /// <summary>
        /// Serializer for the twelve uint members: Armor, ArmorPenetration, HP, ID,
        /// IgnoreMagicResistance, MagicCrit, MagicPower, MagicResistance, MaxEnchantExp,
        /// PhysicalAttack, PhysicalCrit and Rarity. Together with the other six fields this covers
        /// all 32 slots: 3 byte, 3 ushort, 11 float, 12 uint, and one each for the two arrays and
        /// the string.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer3;
        
        /// <summary>
        /// Serializer for the GearEnchantLevels array. Unlike the scalar serializers, it is used in
        /// all three paths: packing, the array branch of unpacking and the map branch. The layout
        /// of each GearEnchantLevel element is whatever the context's serializer for that type
        /// produces, not anything decided in this class.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.GearEnchantLevel[]> _serializer4;
        
        /// <summary>
        /// Serializer for the NecessaryEnchantExpMaps ushort array. Like the GearEnchantLevel array
        /// serializer, it is shared by packing and by both unpacking branches. The element layout
        /// comes from the context, so the encoding of this member matches whatever other code using
        /// the same context produces for ushort[].
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort[]> _serializer5;
        
        /// <summary>
        /// Serializer for TextKey, the only string member. It is used only when packing. Both
        /// unpack branches read TextKey with UnpackHelpers.UnpackStringValue.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer6;
        
        /// <summary>
        /// Resolves all seven member serializers once and keeps them in fields, so PackToCore and
        /// UnpackFromCore do no per-call lookups. Any configuration of the context meant to affect
        /// byte, ushort, float, uint, string or the two array types has to be in place before this
        /// constructor runs. Later changes to the context do not replace the instances already
        /// stored here.
        /// </summary>
        public Elsavio_Core_WebApi_Response_Master_GearSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Every request below passes a null PolymorphismSchema, so the context is asked for
            // its ordinary serializer for the declared type, with no type information written or
            // expected for these members. The same three-step pattern repeats for each of the
            // seven fields.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // The byte serializer is requested first. The order of these requests does not matter
            // to the wire format, which is fixed by the order of the PackTo calls in PackToCore.
            this._serializer0 = context.GetSerializer<byte>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<ushort>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<float>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<uint>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            // The GearEnchantLevel array serializer is itself built by the context. Constructing
            // this Gear serializer therefore also makes the context resolve serialization for
            // GearEnchantLevel elements at this point.
            this._serializer4 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.GearEnchantLevel[]>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            // Resolves the serializer for the ushort array that NecessaryEnchantExpMaps is packed
            // and unpacked with.
            this._serializer5 = context.GetSerializer<ushort[]>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            // Resolves the string serializer for TextKey, the last field filled, leaving every
            // field set before any pack or unpack call can happen.
            this._serializer6 = context.GetSerializer<string>(schema6);
        }
        
        /// <summary>
        /// Writes a Gear as a positional array rather than a map, so member names never appear on
        /// the wire and a reader must know the slot order. The order is alphabetical by member
        /// name. The array branch of UnpackFromCore relies on exactly this order.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.Gear objectTree) {
            // The announced length must equal the number of PackTo calls that follow, which is 32.
            // When a member is added, this count, the list of calls and the matching slot block in
            // UnpackFromCore's array branch all have to change together, at the same index.
            // Otherwise a reader's element count no longer matches the data that follows.
            packer.PackArrayHeader(32);
            // Slot 0. Each call writes one value using the serializer chosen by the member's type.
            // For example, Accuracy is a byte and goes through _serializer0, while ActionLevelUP
            // on the next line is a ushort and goes through _serializer1.
            this._serializer0.PackTo(packer, objectTree.Accuracy);
            this._serializer1.PackTo(packer, objectTree.ActionLevelUP);
            this._serializer2.PackTo(packer, objectTree.Agility);
            this._serializer2.PackTo(packer, objectTree.AgilityGrowth);
            this._serializer3.PackTo(packer, objectTree.Armor);
            this._serializer3.PackTo(packer, objectTree.ArmorPenetration);
            this._serializer2.PackTo(packer, objectTree.Dodge);
            this._serializer2.PackTo(packer, objectTree.EnergyRegen);
            this._serializer1.PackTo(packer, objectTree.GearEnchantExp);
            // Slot 9 holds the whole GearEnchantLevels array as one nested element. This is the
            // index that the array branch of UnpackFromCore reports through NewMissingItem(9) when
            // the stream ends before this element.
            this._serializer4.PackTo(packer, objectTree.GearEnchantLevels);
            this._serializer3.PackTo(packer, objectTree.HP);
            this._serializer2.PackTo(packer, objectTree.HPRegen);
            // Slot 12. ID sits in the middle of the array because the order is alphabetical by
            // name, not by importance. Code that reads these bytes directly cannot assume the
            // identifier comes first.
            this._serializer3.PackTo(packer, objectTree.ID);
            this._serializer3.PackTo(packer, objectTree.IgnoreMagicResistance);
            this._serializer2.PackTo(packer, objectTree.ImproveHealings);
            this._serializer2.PackTo(packer, objectTree.Intellect);
            this._serializer2.PackTo(packer, objectTree.IntellectGrowth);
            this._serializer1.PackTo(packer, objectTree.Level);
            this._serializer2.PackTo(packer, objectTree.LifeStealRating);
            this._serializer3.PackTo(packer, objectTree.MagicCrit);
            this._serializer3.PackTo(packer, objectTree.MagicPower);
            this._serializer3.PackTo(packer, objectTree.MagicResistance);
            this._serializer3.PackTo(packer, objectTree.MaxEnchantExp);
            // Slot 23. MaxEnchantLevel is one of the three byte-typed members, so its property
            // range is 0 to 255.
            this._serializer0.PackTo(packer, objectTree.MaxEnchantLevel);
            // Slot 24 holds the NecessaryEnchantExpMaps array as a single nested element. It
            // corresponds to NewMissingItem(24) in the array branch of UnpackFromCore.
            this._serializer5.PackTo(packer, objectTree.NecessaryEnchantExpMaps);
            this._serializer3.PackTo(packer, objectTree.PhysicalAttack);
            this._serializer3.PackTo(packer, objectTree.PhysicalCrit);
            this._serializer3.PackTo(packer, objectTree.Rarity);
            this._serializer0.PackTo(packer, objectTree.ReduceEnergyCost);
            this._serializer2.PackTo(packer, objectTree.Strength);
            this._serializer2.PackTo(packer, objectTree.StrengthGrowth);
            // Slot 31, the last of the 32 elements. TextKey is the only string member, and it
            // closes the array announced by the header.
            this._serializer6.PackTo(packer, objectTree.TextKey);
        }
        
        /// <summary>
        /// Reads one Gear from an unpacker that is already positioned on the Gear's own header. The
        /// header is tested through IsArrayHeader without calling Read first. An array header
        /// selects positional decoding in schema order. Any other header is handled as a map of
        /// member names to values.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Master.Gear UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // The result is created before the branch, so both forms fill the same new instance. A
            // member that the input does not supply keeps whatever value the Gear parameterless
            // constructor set, and this method assigns no other defaults.
            global::Elsavio.Core.WebApi.Response.Master.Gear result = default(global::Elsavio.Core.WebApi.Response.Master.Gear);
            result = new global::Elsavio.Core.WebApi.Response.Master.Gear();
            // Array form, matching PackToCore: element k is decoded as the member PackToCore
            // writes at slot k.
            if (unpacker.IsArrayHeader) {
                int nullableCheck;
                int unpackCount;
                // nullableCheck is the index of the slot about to be handled, starting at 0.
                // unpackCount is the number of elements the array header announced. Comparing the
                // two decides, slot by slot, whether there is still an element to read.
                nullableCheck = 0;
                unpackCount = 0;
                // Takes the element count from the current array header. The 32-slot layout is not
                // required to be complete, and shorter arrays are accepted by the guards below.
                unpackCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each scalar slot starts as an empty nullable. If the guard skips the read
                // because the array is too short, the value stays empty and the property
                // assignment further down does not run.
                global::System.Nullable<byte> Tmp0 = default(global::System.Nullable<byte>);
                Tmp0 = default(global::System.Nullable<byte>);
                global::System.Nullable<byte> nullable0 = default(global::System.Nullable<byte>);
                nullable0 = Tmp0;
                // The guard reads the slot only if it lies within the announced count. For
                // example, with a 10-element array, slots 0 through 9 (Accuracy through
                // GearEnchantLevels) are read. HP and every later member are left untouched. With
                // a 0-element array, nothing is read and the result equals a new Gear.
                if ((nullableCheck < unpackCount)) {
                    // The helper reads the next item and converts it to a byte. The Gear type and
                    // the "Byte Accuracy" label identify the member to the helper. The helper is
                    // called only inside the guard, so it never reads beyond the announced element
                    // count.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Byte Accuracy");
                }
                // A value is assigned only when the helper returned one. An empty result, whether
                // the slot was skipped or the helper yielded no value, leaves the constructor's
                // Accuracy in place instead of writing zero.
                if (nullable0.HasValue) {
                    result.Accuracy = nullable0.Value;
                }
                // The increment sits outside the guard, so the index advances for every slot even
                // after the array has run out. This keeps nullableCheck equal to the slot number
                // at the start of each block: 1 here for ActionLevelUP, then 2, 3 and so on up to
                // 31.
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<ushort> Tmp1 = default(global::System.Nullable<ushort>);
                Tmp1 = default(global::System.Nullable<ushort>);
                global::System.Nullable<ushort> nullable1 = default(global::System.Nullable<ushort>);
                nullable1 = Tmp1;
                // Slot 1. The ushort helper targets the 0 to 65535 range of ActionLevelUP and
                // follows the same read-if-present, assign-if-value pattern as slot 0.
                if ((nullableCheck < unpackCount)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt16 ActionLevelUP");
                }
                if (nullable1.HasValue) {
                    result.ActionLevelUP = nullable1.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp2 = default(global::System.Nullable<float>);
                Tmp2 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable2 = default(global::System.Nullable<float>);
                nullable2 = Tmp2;
                if ((nullableCheck < unpackCount)) {
                    // Slot 2 reads Agility through the float helper. Slots 2, 3, 6 and 7 are
                    // floats, so their blocks differ only in the member name.
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Agility");
                }
                if (nullable2.HasValue) {
                    result.Agility = nullable2.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp3 = default(global::System.Nullable<float>);
                Tmp3 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable3 = default(global::System.Nullable<float>);
                nullable3 = Tmp3;
                if ((nullableCheck < unpackCount)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single AgilityGrowth");
                }
                if (nullable3.HasValue) {
                    result.AgilityGrowth = nullable3.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp4 = default(global::System.Nullable<uint>);
                Tmp4 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable4 = default(global::System.Nullable<uint>);
                nullable4 = Tmp4;
                // Slot 4 is the first of the uint slots, Armor, read through
                // UnpackNullableUInt32Value under the same count guard.
                if ((nullableCheck < unpackCount)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 Armor");
                }
                if (nullable4.HasValue) {
                    result.Armor = nullable4.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp5 = default(global::System.Nullable<uint>);
                Tmp5 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable5 = default(global::System.Nullable<uint>);
                nullable5 = Tmp5;
                if ((nullableCheck < unpackCount)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 ArmorPenetration");
                }
                if (nullable5.HasValue) {
                    result.ArmorPenetration = nullable5.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp6 = default(global::System.Nullable<float>);
                Tmp6 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable6 = default(global::System.Nullable<float>);
                nullable6 = Tmp6;
                if ((nullableCheck < unpackCount)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Dodge");
                }
                if (nullable6.HasValue) {
                    result.Dodge = nullable6.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp7 = default(global::System.Nullable<float>);
                Tmp7 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable7 = default(global::System.Nullable<float>);
                nullable7 = Tmp7;
                if ((nullableCheck < unpackCount)) {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single EnergyRegen");
                }
                if (nullable7.HasValue) {
                    result.EnergyRegen = nullable7.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<ushort> Tmp8 = default(global::System.Nullable<ushort>);
                Tmp8 = default(global::System.Nullable<ushort>);
                global::System.Nullable<ushort> nullable8 = default(global::System.Nullable<ushort>);
                nullable8 = Tmp8;
                // Slot 8, GearEnchantExp, a ushort. It is the last scalar before the first
                // array-valued slot.
                if ((nullableCheck < unpackCount)) {
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt16 GearEnchantExp");
                }
                if (nullable8.HasValue) {
                    result.GearEnchantExp = nullable8.Value;
                }
                nullableCheck = (nullableCheck + 1);
                // The array-valued slot uses a plain reference instead of a nullable wrapper. Null
                // here means nothing is to be assigned, whether the slot was beyond the count or
                // the element serializer returned null.
                global::Elsavio.Core.WebApi.Response.GearEnchantLevel[] nullable9 = default(global::Elsavio.Core.WebApi.Response.GearEnchantLevel[]);
                nullable9 = null;
                // Same guard as the scalar slots. An array with 9 or fewer elements never reaches
                // GearEnchantLevels, and the property keeps its constructor value.
                if ((nullableCheck < unpackCount)) {
                    // For array members this code calls Read itself rather than going through a
                    // helper. If the stream ends even though the header promised this element, the
                    // thrown error carries position 9, the slot index.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(9);
                    }
                    // A scalar item, such as a nil, is a single token. It is passed to the element
                    // serializer on the same unpacker, with no subtree needed.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable9 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        // An array or map item spans many tokens. ReadSubtree gives the element
                        // serializer an unpacker limited to this one container, so it cannot read
                        // on into slot 10.
                        global::MsgPack.Unpacker unpacker0 = default(global::MsgPack.Unpacker);
                        unpacker0 = null;
                        unpacker0 = unpacker.ReadSubtree();
                        // The try/finally disposes the subtree unpacker even when UnpackFrom
                        // throws, so the subtree is released on both success and failure.
                        try {
                            nullable9 = this._serializer4.UnpackFrom(unpacker0);
                        }
                        finally {
                            if ((unpacker0 != null)) {
                                unpacker0.Dispose();
                            }
                        }
                    }
                }
                // Only a non-null array replaces the property. A null result keeps the
                // constructor's GearEnchantLevels value.
                if ((nullable9 != null)) {
                    result.GearEnchantLevels = nullable9;
                }
                // The index moves to 10, so the next block handles HP, matching the slot order of
                // PackToCore.
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp10 = default(global::System.Nullable<uint>);
                Tmp10 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable10 = default(global::System.Nullable<uint>);
                nullable10 = Tmp10;
                // Slot 10, HP, read as a uint. An array cut short at exactly 10 elements stops
                // before this slot.
                if ((nullableCheck < unpackCount)) {
                    nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 HP");
                }
                if (nullable10.HasValue) {
                    result.HP = nullable10.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp11 = default(global::System.Nullable<float>);
                Tmp11 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable11 = default(global::System.Nullable<float>);
                nullable11 = Tmp11;
                if ((nullableCheck < unpackCount)) {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single HPRegen");
                }
                if (nullable11.HasValue) {
                    result.HPRegen = nullable11.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp12 = default(global::System.Nullable<uint>);
                Tmp12 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable12 = default(global::System.Nullable<uint>);
                nullable12 = Tmp12;
                if ((nullableCheck < unpackCount)) {
                    // Slot 12, ID. Because ID is written by position, a positional reader of any
                    // other kind must also count 12 elements to find it.
                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 ID");
                }
                if (nullable12.HasValue) {
                    result.ID = nullable12.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp13 = default(global::System.Nullable<uint>);
                Tmp13 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable13 = default(global::System.Nullable<uint>);
                nullable13 = Tmp13;
                if ((nullableCheck < unpackCount)) {
                    nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 IgnoreMagicResistance");
                }
                if (nullable13.HasValue) {
                    result.IgnoreMagicResistance = nullable13.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp14 = default(global::System.Nullable<float>);
                Tmp14 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable14 = default(global::System.Nullable<float>);
                nullable14 = Tmp14;
                if ((nullableCheck < unpackCount)) {
                    nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single ImproveHealings");
                }
                if (nullable14.HasValue) {
                    result.ImproveHealings = nullable14.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp15 = default(global::System.Nullable<float>);
                Tmp15 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable15 = default(global::System.Nullable<float>);
                nullable15 = Tmp15;
                if ((nullableCheck < unpackCount)) {
                    nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Intellect");
                }
                if (nullable15.HasValue) {
                    result.Intellect = nullable15.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp16 = default(global::System.Nullable<float>);
                Tmp16 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable16 = default(global::System.Nullable<float>);
                nullable16 = Tmp16;
                if ((nullableCheck < unpackCount)) {
                    nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single IntellectGrowth");
                }
                if (nullable16.HasValue) {
                    result.IntellectGrowth = nullable16.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<ushort> Tmp17 = default(global::System.Nullable<ushort>);
                Tmp17 = default(global::System.Nullable<ushort>);
                global::System.Nullable<ushort> nullable17 = default(global::System.Nullable<ushort>);
                nullable17 = Tmp17;
                if ((nullableCheck < unpackCount)) {
                    // Slot 17, Level, the third ushort member. It uses the same helper as
                    // ActionLevelUP and GearEnchantExp.
                    nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt16 Level");
                }
                if (nullable17.HasValue) {
                    result.Level = nullable17.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp18 = default(global::System.Nullable<float>);
                Tmp18 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable18 = default(global::System.Nullable<float>);
                nullable18 = Tmp18;
                if ((nullableCheck < unpackCount)) {
                    nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single LifeStealRating");
                }
                if (nullable18.HasValue) {
                    result.LifeStealRating = nullable18.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp19 = default(global::System.Nullable<uint>);
                Tmp19 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable19 = default(global::System.Nullable<uint>);
                nullable19 = Tmp19;
                if ((nullableCheck < unpackCount)) {
                    nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MagicCrit");
                }
                if (nullable19.HasValue) {
                    result.MagicCrit = nullable19.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp20 = default(global::System.Nullable<uint>);
                Tmp20 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable20 = default(global::System.Nullable<uint>);
                nullable20 = Tmp20;
                if ((nullableCheck < unpackCount)) {
                    nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MagicPower");
                }
                if (nullable20.HasValue) {
                    result.MagicPower = nullable20.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp21 = default(global::System.Nullable<uint>);
                Tmp21 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable21 = default(global::System.Nullable<uint>);
                nullable21 = Tmp21;
                if ((nullableCheck < unpackCount)) {
                    nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MagicResistance");
                }
                if (nullable21.HasValue) {
                    result.MagicResistance = nullable21.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp22 = default(global::System.Nullable<uint>);
                Tmp22 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable22 = default(global::System.Nullable<uint>);
                nullable22 = Tmp22;
                if ((nullableCheck < unpackCount)) {
                    nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MaxEnchantExp");
                }
                if (nullable22.HasValue) {
                    result.MaxEnchantExp = nullable22.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<byte> Tmp23 = default(global::System.Nullable<byte>);
                Tmp23 = default(global::System.Nullable<byte>);
                global::System.Nullable<byte> nullable23 = default(global::System.Nullable<byte>);
                nullable23 = Tmp23;
                if ((nullableCheck < unpackCount)) {
                    // Slot 23, MaxEnchantLevel, read through the byte helper. It is the second of
                    // the three byte slots.
                    nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Byte MaxEnchantLevel");
                }
                if (nullable23.HasValue) {
                    result.MaxEnchantLevel = nullable23.Value;
                }
                nullableCheck = (nullableCheck + 1);
                // Slot 24 repeats the pattern of slot 9 for the ushort array
                // NecessaryEnchantExpMaps: a null reference, a guarded Read, then either a direct
                // read or a subtree read.
                ushort[] nullable24 = default(ushort[]);
                nullable24 = null;
                if ((nullableCheck < unpackCount)) {
                    // The error reports position 24, the slot index of NecessaryEnchantExpMaps. It
                    // is raised when the stream ends before an element that the header counted.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(24);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        nullable24 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker unpacker1 = default(global::MsgPack.Unpacker);
                        unpacker1 = null;
                        // The subtree keeps the ushort array's contents from being confused with
                        // slot 25, PhysicalAttack, which follows it in the stream.
                        unpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable24 = this._serializer5.UnpackFrom(unpacker1);
                        }
                        finally {
                            if ((unpacker1 != null)) {
                                unpacker1.Dispose();
                            }
                        }
                    }
                }
                // A null result leaves NecessaryEnchantExpMaps at its constructor value, as with
                // GearEnchantLevels.
                if ((nullable24 != null)) {
                    result.NecessaryEnchantExpMaps = nullable24;
                }
                // The index moves to 25, where the uint slots PhysicalAttack, PhysicalCrit and
                // Rarity follow.
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp25 = default(global::System.Nullable<uint>);
                Tmp25 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable25 = default(global::System.Nullable<uint>);
                nullable25 = Tmp25;
                if ((nullableCheck < unpackCount)) {
                    nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 PhysicalAttack");
                }
                if (nullable25.HasValue) {
                    result.PhysicalAttack = nullable25.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp26 = default(global::System.Nullable<uint>);
                Tmp26 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable26 = default(global::System.Nullable<uint>);
                nullable26 = Tmp26;
                if ((nullableCheck < unpackCount)) {
                    nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 PhysicalCrit");
                }
                if (nullable26.HasValue) {
                    result.PhysicalCrit = nullable26.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<uint> Tmp27 = default(global::System.Nullable<uint>);
                Tmp27 = default(global::System.Nullable<uint>);
                global::System.Nullable<uint> nullable27 = default(global::System.Nullable<uint>);
                nullable27 = Tmp27;
                if ((nullableCheck < unpackCount)) {
                    nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 Rarity");
                }
                if (nullable27.HasValue) {
                    result.Rarity = nullable27.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<byte> Tmp28 = default(global::System.Nullable<byte>);
                Tmp28 = default(global::System.Nullable<byte>);
                global::System.Nullable<byte> nullable28 = default(global::System.Nullable<byte>);
                nullable28 = Tmp28;
                if ((nullableCheck < unpackCount)) {
                    nullable28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Byte ReduceEnergyCost");
                }
                if (nullable28.HasValue) {
                    result.ReduceEnergyCost = nullable28.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp29 = default(global::System.Nullable<float>);
                Tmp29 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable29 = default(global::System.Nullable<float>);
                nullable29 = Tmp29;
                if ((nullableCheck < unpackCount)) {
                    nullable29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Strength");
                }
                if (nullable29.HasValue) {
                    result.Strength = nullable29.Value;
                }
                nullableCheck = (nullableCheck + 1);
                global::System.Nullable<float> Tmp30 = default(global::System.Nullable<float>);
                Tmp30 = default(global::System.Nullable<float>);
                global::System.Nullable<float> nullable30 = default(global::System.Nullable<float>);
                nullable30 = Tmp30;
                if ((nullableCheck < unpackCount)) {
                    nullable30 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single StrengthGrowth");
                }
                if (nullable30.HasValue) {
                    result.StrengthGrowth = nullable30.Value;
                }
                nullableCheck = (nullableCheck + 1);
                string nullable31 = default(string);
                nullable31 = null;
                if ((nullableCheck < unpackCount)) {
                    // Slot 31, TextKey. Strings are reference types, so this uses
                    // UnpackStringValue, whose null result plays the role of the empty nullable
                    // used by the value-type slots.
                    nullable31 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "System.String TextKey");
                }
                // A null string leaves TextKey at its constructor value rather than overwriting it
                // with null.
                if ((nullable31 != null)) {
                    result.TextKey = nullable31;
                }
                // After the final increment the index is 32, equal to the packed length. Elements
                // past index 31 in a longer array are not read by this method.
                nullableCheck = (nullableCheck + 1);
            }
            else {
                // Map form: each entry is a member name followed by its value. Entries may come in
                // any order, any subset of members may be present, and members left out keep their
                // constructor values.
                int unpackCount0;
                unpackCount0 = 0;
                // For a map header the count is the number of name/value pairs, not the number of
                // tokens. The loop runs once per pair.
                unpackCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // The loop variable i counts entries, not schema slots. It is the index reported
                // by NewMissingItem in the array-valued cases, so an error there refers to the
                // entry's position in this map.
                for (int i = 0; (i < unpackCount0); i = (i + 1)) {
                    string nullable32 = default(string);
                    nullable32 = null;
                    string nullable33 = default(string);
                    nullable33 = null;
                    // The key is read as a string. The label "MemberName" identifies the key
                    // rather than any Gear member.
                    nullable33 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "MemberName");
                    // A non-null key becomes the name to dispatch on. A null key is rejected on
                    // the next branch rather than skipped.
                    if ((nullable33 != null)) {
                        nullable32 = nullable33;
                    }
                    else {
                        // A null member name stops the whole unpack with an exception. No partly
                        // filled Gear is returned in that case.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are matched with string equality, which is ordinal and case-sensitive,
                    // so "textkey" matches nothing and its value is skipped. The tests run in
                    // reverse alphabetical order. Since the names are distinct, this order changes
                    // only how many comparisons a key costs, not the result. A repeated key is
                    // assigned again, so its last occurrence wins.
                    if ((nullable32 == "TextKey")) {
                        string nullable34 = default(string);
                        nullable34 = null;
                        nullable34 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "System.String TextKey");
                        if ((nullable34 != null)) {
                            result.TextKey = nullable34;
                        }
                    }
                    else {
                        // Each branch consumes exactly one value, so the next loop pass starts on
                        // a key. A branch that read more or less than one value would make the
                        // following key read come from the wrong position.
                        if ((nullable32 == "StrengthGrowth")) {
                            global::System.Nullable<float> Tmp31 = default(global::System.Nullable<float>);
                            Tmp31 = default(global::System.Nullable<float>);
                            global::System.Nullable<float> nullable35 = default(global::System.Nullable<float>);
                            nullable35 = Tmp31;
                            nullable35 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single StrengthGrowth");
                            if (nullable35.HasValue) {
                                result.StrengthGrowth = nullable35.Value;
                            }
                        }
                        else {
                            if ((nullable32 == "Strength")) {
                                global::System.Nullable<float> Tmp32 = default(global::System.Nullable<float>);
                                Tmp32 = default(global::System.Nullable<float>);
                                global::System.Nullable<float> nullable36 = default(global::System.Nullable<float>);
                                nullable36 = Tmp32;
                                nullable36 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Strength");
                                if (nullable36.HasValue) {
                                    result.Strength = nullable36.Value;
                                }
                            }
                            else {
                                // ReduceEnergyCost uses the byte helper. As in the array form, a
                                // missing value leaves the property unchanged.
                                if ((nullable32 == "ReduceEnergyCost")) {
                                    global::System.Nullable<byte> Tmp33 = default(global::System.Nullable<byte>);
                                    Tmp33 = default(global::System.Nullable<byte>);
                                    global::System.Nullable<byte> nullable37 = default(global::System.Nullable<byte>);
                                    nullable37 = Tmp33;
                                    nullable37 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Byte ReduceEnergyCost");
                                    if (nullable37.HasValue) {
                                        result.ReduceEnergyCost = nullable37.Value;
                                    }
                                }
                                else {
                                    if ((nullable32 == "Rarity")) {
                                        global::System.Nullable<uint> Tmp34 = default(global::System.Nullable<uint>);
                                        Tmp34 = default(global::System.Nullable<uint>);
                                        global::System.Nullable<uint> nullable38 = default(global::System.Nullable<uint>);
                                        nullable38 = Tmp34;
                                        nullable38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 Rarity");
                                        if (nullable38.HasValue) {
                                            result.Rarity = nullable38.Value;
                                        }
                                    }
                                    else {
                                        if ((nullable32 == "PhysicalCrit")) {
                                            global::System.Nullable<uint> Tmp35 = default(global::System.Nullable<uint>);
                                            Tmp35 = default(global::System.Nullable<uint>);
                                            global::System.Nullable<uint> nullable39 = default(global::System.Nullable<uint>);
                                            nullable39 = Tmp35;
                                            nullable39 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 PhysicalCrit");
                                            if (nullable39.HasValue) {
                                                result.PhysicalCrit = nullable39.Value;
                                            }
                                        }
                                        else {
                                            if ((nullable32 == "PhysicalAttack")) {
                                                global::System.Nullable<uint> Tmp36 = default(global::System.Nullable<uint>);
                                                Tmp36 = default(global::System.Nullable<uint>);
                                                global::System.Nullable<uint> nullable40 = default(global::System.Nullable<uint>);
                                                nullable40 = Tmp36;
                                                nullable40 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 PhysicalAttack");
                                                if (nullable40.HasValue) {
                                                    result.PhysicalAttack = nullable40.Value;
                                                }
                                            }
                                            else {
                                                // Array-valued members in the map form follow the
                                                // same scalar-or-subtree steps as slots 9 and 24 of
                                                // the array form. The only difference is that no
                                                // count guard applies, because a key has already
                                                // announced the value.
                                                if ((nullable32 == "NecessaryEnchantExpMaps")) {
                                                    ushort[] nullable41 = default(ushort[]);
                                                    nullable41 = null;
                                                    // The reported index is the entry position i. For
                                                    // example, if NecessaryEnchantExpMaps is the third
                                                    // pair in the map, the error carries 2, not the
                                                    // schema slot 24.
                                                    if ((unpacker.Read() == false)) {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    // A scalar value, such as a nil, is handed straight
                                                    // to the ushort array serializer on the outer
                                                    // unpacker.
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                                        nullable41 = this._serializer5.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker unpacker2 = default(global::MsgPack.Unpacker);
                                                        unpacker2 = null;
                                                        // A container value is read through a subtree, so
                                                        // the array's elements cannot be mistaken for the
                                                        // next member name.
                                                        unpacker2 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable41 = this._serializer5.UnpackFrom(unpacker2);
                                                        }
                                                        finally {
                                                            if ((unpacker2 != null)) {
                                                                unpacker2.Dispose();
                                                            }
                                                        }
                                                    }
                                                    // A null result leaves NecessaryEnchantExpMaps
                                                    // unchanged. It does not clear a value assigned
                                                    // earlier by a duplicate key.
                                                    if ((nullable41 != null)) {
                                                        result.NecessaryEnchantExpMaps = nullable41;
                                                    }
                                                }
                                                else {
                                                    // MaxEnchantLevel uses the byte helper, exactly as
                                                    // slot 23 does in the array form.
                                                    if ((nullable32 == "MaxEnchantLevel")) {
                                                        global::System.Nullable<byte> Tmp37 = default(global::System.Nullable<byte>);
                                                        Tmp37 = default(global::System.Nullable<byte>);
                                                        global::System.Nullable<byte> nullable42 = default(global::System.Nullable<byte>);
                                                        nullable42 = Tmp37;
                                                        nullable42 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Byte MaxEnchantLevel");
                                                        if (nullable42.HasValue) {
                                                            result.MaxEnchantLevel = nullable42.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((nullable32 == "MaxEnchantExp")) {
                                                            global::System.Nullable<uint> Tmp38 = default(global::System.Nullable<uint>);
                                                            Tmp38 = default(global::System.Nullable<uint>);
                                                            global::System.Nullable<uint> nullable43 = default(global::System.Nullable<uint>);
                                                            nullable43 = Tmp38;
                                                            nullable43 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MaxEnchantExp");
                                                            if (nullable43.HasValue) {
                                                                result.MaxEnchantExp = nullable43.Value;
                                                            }
                                                        }
                                                        else {
                                                            if ((nullable32 == "MagicResistance")) {
                                                                global::System.Nullable<uint> Tmp39 = default(global::System.Nullable<uint>);
                                                                Tmp39 = default(global::System.Nullable<uint>);
                                                                global::System.Nullable<uint> nullable44 = default(global::System.Nullable<uint>);
                                                                nullable44 = Tmp39;
                                                                nullable44 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MagicResistance");
                                                                if (nullable44.HasValue) {
                                                                    result.MagicResistance = nullable44.Value;
                                                                }
                                                            }
                                                            else {
                                                                if ((nullable32 == "MagicPower")) {
                                                                    global::System.Nullable<uint> Tmp40 = default(global::System.Nullable<uint>);
                                                                    Tmp40 = default(global::System.Nullable<uint>);
                                                                    global::System.Nullable<uint> nullable45 = default(global::System.Nullable<uint>);
                                                                    nullable45 = Tmp40;
                                                                    nullable45 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MagicPower");
                                                                    if (nullable45.HasValue) {
                                                                        result.MagicPower = nullable45.Value;
                                                                    }
                                                                }
                                                                else {
                                                                    if ((nullable32 == "MagicCrit")) {
                                                                        global::System.Nullable<uint> Tmp41 = default(global::System.Nullable<uint>);
                                                                        Tmp41 = default(global::System.Nullable<uint>);
                                                                        global::System.Nullable<uint> nullable46 = default(global::System.Nullable<uint>);
                                                                        nullable46 = Tmp41;
                                                                        nullable46 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 MagicCrit");
                                                                        if (nullable46.HasValue) {
                                                                            result.MagicCrit = nullable46.Value;
                                                                        }
                                                                    }
                                                                    else {
                                                                        if ((nullable32 == "LifeStealRating")) {
                                                                            global::System.Nullable<float> Tmp42 = default(global::System.Nullable<float>);
                                                                            Tmp42 = default(global::System.Nullable<float>);
                                                                            global::System.Nullable<float> nullable47 = default(global::System.Nullable<float>);
                                                                            nullable47 = Tmp42;
                                                                            nullable47 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single LifeStealRating");
                                                                            if (nullable47.HasValue) {
                                                                                result.LifeStealRating = nullable47.Value;
                                                                            }
                                                                        }
                                                                        else {
                                                                            // Level is a ushort, read through the same helper as
                                                                            // slot 17 of the array form.
                                                                            if ((nullable32 == "Level")) {
                                                                                global::System.Nullable<ushort> Tmp43 = default(global::System.Nullable<ushort>);
                                                                                Tmp43 = default(global::System.Nullable<ushort>);
                                                                                global::System.Nullable<ushort> nullable48 = default(global::System.Nullable<ushort>);
                                                                                nullable48 = Tmp43;
                                                                                nullable48 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt16 Level");
                                                                                if (nullable48.HasValue) {
                                                                                    result.Level = nullable48.Value;
                                                                                }
                                                                            }
                                                                            else {
                                                                                if ((nullable32 == "IntellectGrowth")) {
                                                                                    global::System.Nullable<float> Tmp44 = default(global::System.Nullable<float>);
                                                                                    Tmp44 = default(global::System.Nullable<float>);
                                                                                    global::System.Nullable<float> nullable49 = default(global::System.Nullable<float>);
                                                                                    nullable49 = Tmp44;
                                                                                    nullable49 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single IntellectGrowth");
                                                                                    if (nullable49.HasValue) {
                                                                                        result.IntellectGrowth = nullable49.Value;
                                                                                    }
                                                                                }
                                                                                else {
                                                                                    if ((nullable32 == "Intellect")) {
                                                                                        global::System.Nullable<float> Tmp45 = default(global::System.Nullable<float>);
                                                                                        Tmp45 = default(global::System.Nullable<float>);
                                                                                        global::System.Nullable<float> nullable50 = default(global::System.Nullable<float>);
                                                                                        nullable50 = Tmp45;
                                                                                        nullable50 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Intellect");
                                                                                        if (nullable50.HasValue) {
                                                                                            result.Intellect = nullable50.Value;
                                                                                        }
                                                                                    }
                                                                                    else {
                                                                                        if ((nullable32 == "ImproveHealings")) {
                                                                                            global::System.Nullable<float> Tmp46 = default(global::System.Nullable<float>);
                                                                                            Tmp46 = default(global::System.Nullable<float>);
                                                                                            global::System.Nullable<float> nullable51 = default(global::System.Nullable<float>);
                                                                                            nullable51 = Tmp46;
                                                                                            nullable51 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single ImproveHealings");
                                                                                            if (nullable51.HasValue) {
                                                                                                result.ImproveHealings = nullable51.Value;
                                                                                            }
                                                                                        }
                                                                                        else {
                                                                                            if ((nullable32 == "IgnoreMagicResistance")) {
                                                                                                global::System.Nullable<uint> Tmp47 = default(global::System.Nullable<uint>);
                                                                                                Tmp47 = default(global::System.Nullable<uint>);
                                                                                                global::System.Nullable<uint> nullable52 = default(global::System.Nullable<uint>);
                                                                                                nullable52 = Tmp47;
                                                                                                nullable52 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 IgnoreMagicResistance");
                                                                                                if (nullable52.HasValue) {
                                                                                                    result.IgnoreMagicResistance = nullable52.Value;
                                                                                                }
                                                                                            }
                                                                                            else {
                                                                                                // ID carries no special treatment. A map without an
                                                                                                // "ID" key produces a Gear whose ID is the
                                                                                                // constructor value.
                                                                                                if ((nullable32 == "ID")) {
                                                                                                    global::System.Nullable<uint> Tmp48 = default(global::System.Nullable<uint>);
                                                                                                    Tmp48 = default(global::System.Nullable<uint>);
                                                                                                    global::System.Nullable<uint> nullable53 = default(global::System.Nullable<uint>);
                                                                                                    nullable53 = Tmp48;
                                                                                                    nullable53 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 ID");
                                                                                                    if (nullable53.HasValue) {
                                                                                                        result.ID = nullable53.Value;
                                                                                                    }
                                                                                                }
                                                                                                else {
                                                                                                    if ((nullable32 == "HPRegen")) {
                                                                                                        global::System.Nullable<float> Tmp49 = default(global::System.Nullable<float>);
                                                                                                        Tmp49 = default(global::System.Nullable<float>);
                                                                                                        global::System.Nullable<float> nullable54 = default(global::System.Nullable<float>);
                                                                                                        nullable54 = Tmp49;
                                                                                                        nullable54 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single HPRegen");
                                                                                                        if (nullable54.HasValue) {
                                                                                                            result.HPRegen = nullable54.Value;
                                                                                                        }
                                                                                                    }
                                                                                                    else {
                                                                                                        if ((nullable32 == "HP")) {
                                                                                                            global::System.Nullable<uint> Tmp50 = default(global::System.Nullable<uint>);
                                                                                                            Tmp50 = default(global::System.Nullable<uint>);
                                                                                                            global::System.Nullable<uint> nullable55 = default(global::System.Nullable<uint>);
                                                                                                            nullable55 = Tmp50;
                                                                                                            nullable55 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 HP");
                                                                                                            if (nullable55.HasValue) {
                                                                                                                result.HP = nullable55.Value;
                                                                                                            }
                                                                                                        }
                                                                                                        else {
                                                                                                            // GearEnchantLevels in map form goes through the
                                                                                                            // same serializer field as the array form and
                                                                                                            // packing, so all three paths agree on its element
                                                                                                            // layout.
                                                                                                            if ((nullable32 == "GearEnchantLevels")) {
                                                                                                                global::Elsavio.Core.WebApi.Response.GearEnchantLevel[] nullable56 = default(global::Elsavio.Core.WebApi.Response.GearEnchantLevel[]);
                                                                                                                nullable56 = null;
                                                                                                                // The error carries the entry index i. It is raised
                                                                                                                // when the stream ends right after the
                                                                                                                // "GearEnchantLevels" key.
                                                                                                                if ((unpacker.Read() == false)) {
                                                                                                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                                                                                }
                                                                                                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                                                                                                                    nullable56 = this._serializer4.UnpackFrom(unpacker);
                                                                                                                }
                                                                                                                else {
                                                                                                                    global::MsgPack.Unpacker unpacker3 = default(global::MsgPack.Unpacker);
                                                                                                                    unpacker3 = null;
                                                                                                                    unpacker3 = unpacker.ReadSubtree();
                                                                                                                    try {
                                                                                                                        nullable56 = this._serializer4.UnpackFrom(unpacker3);
                                                                                                                    }
                                                                                                                    finally {
                                                                                                                        if ((unpacker3 != null)) {
                                                                                                                            unpacker3.Dispose();
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                                // Only a non-null array is assigned. A null or nil
                                                                                                                // value leaves the earlier GearEnchantLevels in
                                                                                                                // place.
                                                                                                                if ((nullable56 != null)) {
                                                                                                                    result.GearEnchantLevels = nullable56;
                                                                                                                }
                                                                                                            }
                                                                                                            else {
                                                                                                                if ((nullable32 == "GearEnchantExp")) {
                                                                                                                    global::System.Nullable<ushort> Tmp51 = default(global::System.Nullable<ushort>);
                                                                                                                    Tmp51 = default(global::System.Nullable<ushort>);
                                                                                                                    global::System.Nullable<ushort> nullable57 = default(global::System.Nullable<ushort>);
                                                                                                                    nullable57 = Tmp51;
                                                                                                                    nullable57 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt16 GearEnchantExp");
                                                                                                                    if (nullable57.HasValue) {
                                                                                                                        result.GearEnchantExp = nullable57.Value;
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if ((nullable32 == "EnergyRegen")) {
                                                                                                                        global::System.Nullable<float> Tmp52 = default(global::System.Nullable<float>);
                                                                                                                        Tmp52 = default(global::System.Nullable<float>);
                                                                                                                        global::System.Nullable<float> nullable58 = default(global::System.Nullable<float>);
                                                                                                                        nullable58 = Tmp52;
                                                                                                                        nullable58 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single EnergyRegen");
                                                                                                                        if (nullable58.HasValue) {
                                                                                                                            result.EnergyRegen = nullable58.Value;
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if ((nullable32 == "Dodge")) {
                                                                                                                            global::System.Nullable<float> Tmp53 = default(global::System.Nullable<float>);
                                                                                                                            Tmp53 = default(global::System.Nullable<float>);
                                                                                                                            global::System.Nullable<float> nullable59 = default(global::System.Nullable<float>);
                                                                                                                            nullable59 = Tmp53;
                                                                                                                            nullable59 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Dodge");
                                                                                                                            if (nullable59.HasValue) {
                                                                                                                                result.Dodge = nullable59.Value;
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if ((nullable32 == "ArmorPenetration")) {
                                                                                                                                global::System.Nullable<uint> Tmp54 = default(global::System.Nullable<uint>);
                                                                                                                                Tmp54 = default(global::System.Nullable<uint>);
                                                                                                                                global::System.Nullable<uint> nullable60 = default(global::System.Nullable<uint>);
                                                                                                                                nullable60 = Tmp54;
                                                                                                                                nullable60 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 ArmorPenetration");
                                                                                                                                if (nullable60.HasValue) {
                                                                                                                                    result.ArmorPenetration = nullable60.Value;
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if ((nullable32 == "Armor")) {
                                                                                                                                    global::System.Nullable<uint> Tmp55 = default(global::System.Nullable<uint>);
                                                                                                                                    Tmp55 = default(global::System.Nullable<uint>);
                                                                                                                                    global::System.Nullable<uint> nullable61 = default(global::System.Nullable<uint>);
                                                                                                                                    nullable61 = Tmp55;
                                                                                                                                    nullable61 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt32 Armor");
                                                                                                                                    if (nullable61.HasValue) {
                                                                                                                                        result.Armor = nullable61.Value;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if ((nullable32 == "AgilityGrowth")) {
                                                                                                                                        global::System.Nullable<float> Tmp56 = default(global::System.Nullable<float>);
                                                                                                                                        Tmp56 = default(global::System.Nullable<float>);
                                                                                                                                        global::System.Nullable<float> nullable62 = default(global::System.Nullable<float>);
                                                                                                                                        nullable62 = Tmp56;
                                                                                                                                        nullable62 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single AgilityGrowth");
                                                                                                                                        if (nullable62.HasValue) {
                                                                                                                                            result.AgilityGrowth = nullable62.Value;
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if ((nullable32 == "Agility")) {
                                                                                                                                            global::System.Nullable<float> Tmp57 = default(global::System.Nullable<float>);
                                                                                                                                            Tmp57 = default(global::System.Nullable<float>);
                                                                                                                                            global::System.Nullable<float> nullable63 = default(global::System.Nullable<float>);
                                                                                                                                            nullable63 = Tmp57;
                                                                                                                                            nullable63 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Single Agility");
                                                                                                                                            if (nullable63.HasValue) {
                                                                                                                                                result.Agility = nullable63.Value;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if ((nullable32 == "ActionLevelUP")) {
                                                                                                                                                global::System.Nullable<ushort> Tmp58 = default(global::System.Nullable<ushort>);
                                                                                                                                                Tmp58 = default(global::System.Nullable<ushort>);
                                                                                                                                                global::System.Nullable<ushort> nullable64 = default(global::System.Nullable<ushort>);
                                                                                                                                                nullable64 = Tmp58;
                                                                                                                                                nullable64 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "UInt16 ActionLevelUP");
                                                                                                                                                if (nullable64.HasValue) {
                                                                                                                                                    result.ActionLevelUP = nullable64.Value;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                // Accuracy is the last name tested, so it costs the
                                                                                                                                                // most comparisons. This affects only speed, not the
                                                                                                                                                // result.
                                                                                                                                                if ((nullable32 == "Accuracy")) {
                                                                                                                                                    global::System.Nullable<byte> Tmp59 = default(global::System.Nullable<byte>);
                                                                                                                                                    Tmp59 = default(global::System.Nullable<byte>);
                                                                                                                                                    global::System.Nullable<byte> nullable65 = default(global::System.Nullable<byte>);
                                                                                                                                                    nullable65 = Tmp59;
                                                                                                                                                    nullable65 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Gear), "Byte Accuracy");
                                                                                                                                                    if (nullable65.HasValue) {
                                                                                                                                                        result.Accuracy = nullable65.Value;
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    // Any other name has its value skipped as a whole,
                                                                                                                                                    // so the reader stays aligned on the next key. For
                                                                                                                                                    // example, a map {"Accuracy": 3, "Extra": [1, 2]}
                                                                                                                                                    // sets Accuracy to 3, skips the two-element array,
                                                                                                                                                    // and leaves every other member at its constructor
                                                                                                                                                    // value.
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
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The same instance is returned from both forms. Members absent from the input, past
            // the array's count, or without a value keep their constructor values. In the map
            // form, a member named twice takes its last value.
            return result;
        }
        
        /// <summary>
        /// Returns one of two values based on a flag. Both whenTrue and whenFalse are evaluated by
        /// the caller before the call, unlike the ?: operator, so this helper must not be used
        /// where one branch has side effects or is costly.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            // The flag only picks which of the two already-evaluated arguments to return. No other
            // work happens in either branch.
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
}
