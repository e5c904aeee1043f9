/*
 * Converts a Character object to and from MessagePack. The constructor fetches one element
 * serializer per member type from the SerializationContext and keeps it in a field. PackToCore
 * writes all 37 members as a positional array in alphabetical order by name. UnpackFromCore reads
 * either that array form, matching items to members by position, or a map form keyed by member
 * name. Both read paths start from a newly constructed Character and overwrite a property only
 * when the input supplies a value, so absent or nil items keep the constructor's values. The order
 * of writes in PackToCore and the index order in the array branch must stay in step.
 */
namespace Elsavio.MessagePackSerializers
{
    /// <summary>
    /// When Just My Code is enabled, the debugger treats this class as non-user code and steps over
    /// it rather than into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_Master_CharacterSerializer : MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Character>
    {
        /// <summary>
        /// Packs the seven byte members: Accuracy, Dodge, ImproveHealings, InitialEvolutionLevel,
        /// Position, ReduceEnergyCost and StatusType. Only PackToCore calls it; UnpackFromCore
        /// reads bytes through UnpackHelpers instead.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
        
        /// <summary>
        /// Used by PackToCore for all 14 uint members, from ActionID0 through OrderPriority; one
        /// instance serves every member of that type.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        /// <summary>
        /// Handles ActionSequences, array item 7. It is one of the four collection serializers that
        /// UnpackFromCore calls directly rather than going through UnpackHelpers.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterActionSequence[]> _serializer2;
        
        /// <summary>
        /// Packs the six float members. Agility, Intellect and Strength are each followed in the
        /// array by their Growth counterpart.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<float> _serializer3;
        
        /// <summary>
        /// Handles AnimationSounds, array item 10, on both the pack and unpack paths.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterAnimationSound[]> _serializer4;
        
        /// <summary>
        /// Packs the two ushort members, EnergyRegen and EvolutionType. They sit next to each other
        /// at items 13 and 14.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<ushort> _serializer5;
        
        /// <summary>
        /// Handles GearIDs, a jagged uint array at item 15. This one serializer writes and reads
        /// both nesting levels.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<uint[][]> _serializer6;
        
        /// <summary>
        /// Handles Gears, the jagged Gear array at item 16, immediately after GearIDs.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Gear[][]> _serializer7;
        
        /// <summary>
        /// Packs TagFlags and TextKey, items 33 and 34. Unpacking reads them with
        /// UnpackHelpers.UnpackStringValue instead.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer8;
        
        /// <summary>
        /// Packs UISoundID1 and UISoundID2, the last two items (35 and 36). These members are uint?
        /// and can hold no value, so they need a different serializer from the plain uint one.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<uint>> _serializer9;
        
        /// <summary>
        /// Resolves every element serializer once, at construction, so PackToCore and
        /// UnpackFromCore do no lookups per call. The same context is passed to the base class and
        /// queried here, so the nested Character parts are handled by whatever serializers that
        /// context supplies.
        /// </summary>
        public Elsavio_Core_WebApi_Response_Master_CharacterSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // Each schema is set to null, so no polymorphism schema is given for the member and
            // the context returns its ordinary serializer for the declared type.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // Fields 0 through 9 are filled in this order. Each field's type matches the member
            // types it is later used with in PackToCore.
            this._serializer0 = context.GetSerializer<byte>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            // The whole CharacterActionSequence array is handled by one serializer, so its item
            // count and elements are that serializer's concern rather than this class's.
            this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterActionSequence[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<float>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterAnimationSound[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<ushort>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            // uint[][] is requested as a single type, so one serializer covers both nesting
            // levels. This class never loops over the inner arrays itself.
            this._serializer6 = context.GetSerializer<uint[][]>(schema6);
            MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.Gear[][]>(schema7);
            MsgPack.Serialization.PolymorphismSchema schema8 = default(MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer8 = context.GetSerializer<string>(schema8);
            MsgPack.Serialization.PolymorphismSchema schema9 = default(MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            // Nullable<uint> is fetched separately from the plain uint serializer in _serializer1,
            // because UISoundID1 and UISoundID2 are declared as uint?.
            this._serializer9 = context.GetSerializer<global::System.Nullable<uint>>(schema9);
        }
        
        /// <summary>
        /// Writes the object as a MessagePack array rather than a map, so no member names go on the
        /// wire and the reader must know each member's position. Each member goes through the
        /// element serializer for its type. The order of the calls below fixes the positions, from
        /// Accuracy at 0 to UISoundID2 at 36.
        /// </summary>
        protected override void PackToCore(MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.Character objectTree)
        {
            // The header count must equal the number of PackTo calls that follow, which is 37. A
            // new member needs this number raised, its call placed at the right position, and the
            // matching read placed at the same index in UnpackFromCore.
            packer.PackArrayHeader(37);
            // Item 0. Members are laid out alphabetically by name, so members of one type, such as
            // the seven bytes, are scattered through the array rather than grouped.
            this._serializer0.PackTo(packer, objectTree.Accuracy);
            // Items 1 to 6 are the six action IDs in numeric order, all written with the shared
            // uint serializer.
            this._serializer1.PackTo(packer, objectTree.ActionID0);
            this._serializer1.PackTo(packer, objectTree.ActionID1);
            this._serializer1.PackTo(packer, objectTree.ActionID2);
            this._serializer1.PackTo(packer, objectTree.ActionID3);
            this._serializer1.PackTo(packer, objectTree.ActionID4);
            this._serializer1.PackTo(packer, objectTree.ActionID5);
            // Item 7 nests a whole array inside this one. Its elements are written by the
            // CharacterActionSequence array serializer, not by this method.
            this._serializer2.PackTo(packer, objectTree.ActionSequences);
            this._serializer3.PackTo(packer, objectTree.Agility);
            this._serializer3.PackTo(packer, objectTree.AgilityGrowth);
            // Item 10 is the second nested array. It falls between the float AgilityGrowth and the
            // uint ArmorPenetration purely because of alphabetical order.
            this._serializer4.PackTo(packer, objectTree.AnimationSounds);
            this._serializer1.PackTo(packer, objectTree.ArmorPenetration);
            this._serializer0.PackTo(packer, objectTree.Dodge);
            this._serializer5.PackTo(packer, objectTree.EnergyRegen);
            this._serializer5.PackTo(packer, objectTree.EvolutionType);
            // Items 15 and 16 are both jagged arrays. GearIDs comes before Gears because of
            // alphabetical order, and UnpackFromCore reads them in that same order.
            this._serializer6.PackTo(packer, objectTree.GearIDs);
            this._serializer7.PackTo(packer, objectTree.Gears);
            this._serializer1.PackTo(packer, objectTree.HPRegen);
            this._serializer1.PackTo(packer, objectTree.ID);
            this._serializer1.PackTo(packer, objectTree.IgnoreMagicResistance);
            this._serializer0.PackTo(packer, objectTree.ImproveHealings);
            this._serializer0.PackTo(packer, objectTree.InitialEvolutionLevel);
            this._serializer3.PackTo(packer, objectTree.Intellect);
            this._serializer3.PackTo(packer, objectTree.IntellectGrowth);
            this._serializer1.PackTo(packer, objectTree.LifeStealRating);
            this._serializer1.PackTo(packer, objectTree.MagicCrit);
            this._serializer1.PackTo(packer, objectTree.OrderInLayer);
            this._serializer1.PackTo(packer, objectTree.OrderPriority);
            this._serializer0.PackTo(packer, objectTree.Position);
            this._serializer0.PackTo(packer, objectTree.ReduceEnergyCost);
            this._serializer0.PackTo(packer, objectTree.StatusType);
            this._serializer3.PackTo(packer, objectTree.Strength);
            this._serializer3.PackTo(packer, objectTree.StrengthGrowth);
            // Items 33 and 34 are the only string members. Both go through _serializer8.
            this._serializer8.PackTo(packer, objectTree.TagFlags);
            this._serializer8.PackTo(packer, objectTree.TextKey);
            // The last two items are the uint? sound IDs. Unlike the other numeric members, they
            // can be written without a number.
            this._serializer9.PackTo(packer, objectTree.UISoundID1);
            this._serializer9.PackTo(packer, objectTree.UISoundID2);
        }
        
        /// <summary>
        /// Builds a new Character and fills it from the current item, which may be a positional
        /// array as PackToCore writes or a name-keyed map. Both branches first ask for the item
        /// count, so the unpacker must already sit on the object's collection header. The returned
        /// object is never null. Members the input leaves out, or gives as nil, keep their
        /// constructor values.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Master.Character UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.Master.Character result = default(global::Elsavio.Core.WebApi.Response.Master.Character);
            // The object is created before anything is read, which makes every later read
            // optional: each branch assigns only the properties it actually receives.
            result = new global::Elsavio.Core.WebApi.Response.Master.Character();
            // In the array branch, items map to members purely by position. Any other header is
            // handled by the name-keyed branch below.
            if (unpacker.IsArrayHeader)
            {
                // unpacking is the index of the item about to be read. It is advanced after every
                // member whether or not that member was read, so each block compares its own fixed
                // position with itemsCount.
                int unpacking = 0;
                // For example, an array of 20 items fills members 0 through 19, Accuracy through
                // IgnoreMagicResistance. Every later member keeps its constructor value, and the
                // unpacker is not touched for it. Items beyond the 37th are not read by this
                // branch.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<byte> nullable0 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    // The helper advances the unpacker itself, unlike the collection members
                    // below, which call Read first. The type-and-name text identifies the member
                    // being read.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte Accuracy");
                }
                // HasValue is false both when the array is too short to reach item 0 and when the
                // helper returns no value. In either case Accuracy keeps its constructor value.
                if (nullable0.HasValue)
                {
                    result.Accuracy = nullable0.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // Item 1. With itemsCount 1 this check fails, so ActionID0 and every later
                    // member keep their defaults.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID0");
                }
                if (nullable1.HasValue)
                {
                    result.ActionID0 = nullable1.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // Item 2. Each block declares a fresh nullable local, so one member's result
                    // can never carry over into the next member's assignment.
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID1");
                }
                if (nullable2.HasValue)
                {
                    result.ActionID1 = nullable2.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // Item 3 is ActionID2. With itemsCount 3 this read is skipped, so ActionID0
                    // and ActionID1 are filled while ActionID2 through ActionID5 keep their
                    // defaults.
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID2");
                }
                if (nullable3.HasValue)
                {
                    result.ActionID2 = nullable3.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable4 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID3");
                }
                if (nullable4.HasValue)
                {
                    result.ActionID3 = nullable4.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable5 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID4");
                }
                if (nullable5.HasValue)
                {
                    result.ActionID4 = nullable5.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable6 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // Item 6, the last action ID. The six ActionID blocks differ only in the index
                    // they check and the property they set.
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID5");
                }
                if (nullable6.HasValue)
                {
                    result.ActionID5 = nullable6.Value;
                }
                unpacking = (unpacking + 1);
                // Collection members cannot use a scalar helper, so this block reads the item
                // header itself and hands the collection to _serializer2.
                global::Elsavio.Core.WebApi.Response.Master.CharacterActionSequence[] nullable7 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterActionSequence[]);
                if ((unpacking < itemsCount))
                {
                    // Read moves onto item 7. If the stream ends there even though itemsCount
                    // promised more items, NewMissingItem(7) reports that index as missing.
                    bool read0 = unpacker.Read();
                    if (!read0)
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    // An item that is neither an array nor a map is passed to the element
                    // serializer on the current unpacker. A real collection is read through a
                    // subtree unpacker limited to that collection.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable7 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        // ReadSubtree confines the nested serializer to the items of the
                        // ActionSequences collection, so the nested read stays inside that value.
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable7 = this._serializer2.UnpackFrom(subtreeUnpacker0);
                        }
                        finally
                        {
                            // The subtree unpacker is disposed in finally, so it is released even
                            // when the element serializer throws partway through the collection.
                            if ((subtreeUnpacker0 != null))
                            {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                // When the result is null, ActionSequences keeps the constructor's value rather
                // than being set to null.
                if ((nullable7 != null))
                {
                    result.ActionSequences = nullable7;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<float> nullable8 = default(global::System.Nullable<float>);
                if ((unpacking < itemsCount))
                {
                    // Items 8 and 9 are the floats Agility and AgilityGrowth. The values are
                    // assigned exactly as read, with no scaling or rounding.
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single Agility");
                }
                if (nullable8.HasValue)
                {
                    result.Agility = nullable8.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<float> nullable9 = default(global::System.Nullable<float>);
                if ((unpacking < itemsCount))
                {
                    // AgilityGrowth is item 9. Like every scalar block, it runs only when
                    // itemsCount is at least one more than its index, here 10.
                    nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single AgilityGrowth");
                }
                if (nullable9.HasValue)
                {
                    result.AgilityGrowth = nullable9.Value;
                }
                unpacking = (unpacking + 1);
                global::Elsavio.Core.WebApi.Response.Master.CharacterAnimationSound[] nullable10 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterAnimationSound[]);
                if ((unpacking < itemsCount))
                {
                    // AnimationSounds at index 10 uses the same collection pattern as item 7. Its
                    // index is the number passed to NewMissingItem.
                    bool read1 = unpacker.Read();
                    if (!read1)
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(10);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        // Non-collection items go straight to _serializer4. Whatever it returns is
                        // accepted only if it is not null.
                        nullable10 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable10 = this._serializer4.UnpackFrom(subtreeUnpacker1);
                        }
                        finally
                        {
                            if ((subtreeUnpacker1 != null))
                            {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable10 != null))
                {
                    result.AnimationSounds = nullable10;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable11 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ArmorPenetration");
                }
                if (nullable11.HasValue)
                {
                    result.ArmorPenetration = nullable11.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<byte> nullable12 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    // Dodge is item 12, right after ArmorPenetration. Its position comes from
                    // PackToCore, not from any key in the data.
                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte Dodge");
                }
                if (nullable12.HasValue)
                {
                    result.Dodge = nullable12.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<ushort> nullable13 = default(global::System.Nullable<ushort>);
                if ((unpacking < itemsCount))
                {
                    // Items 13 and 14 are read as UInt16, matching the ushort type PackToCore
                    // writes them with.
                    nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt16 EnergyRegen");
                }
                if (nullable13.HasValue)
                {
                    result.EnergyRegen = nullable13.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<ushort> nullable14 = default(global::System.Nullable<ushort>);
                if ((unpacking < itemsCount))
                {
                    nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt16 EvolutionType");
                }
                if (nullable14.HasValue)
                {
                    result.EvolutionType = nullable14.Value;
                }
                unpacking = (unpacking + 1);
                uint[][] nullable15 = default(uint[][]);
                if ((unpacking < itemsCount))
                {
                    // GearIDs at index 15 uses the collection pattern. The whole uint[][], inner
                    // arrays included, is read inside one subtree.
                    bool read2 = unpacker.Read();
                    if (!read2)
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(15);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable15 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker2 = null;
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try
                        {
                            nullable15 = this._serializer6.UnpackFrom(subtreeUnpacker2);
                        }
                        finally
                        {
                            if ((subtreeUnpacker2 != null))
                            {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable15 != null))
                {
                    result.GearIDs = nullable15;
                }
                unpacking = (unpacking + 1);
                global::Elsavio.Core.WebApi.Response.Master.Gear[][] nullable16 = default(global::Elsavio.Core.WebApi.Response.Master.Gear[][]);
                if ((unpacking < itemsCount))
                {
                    // Gears at index 16 is read the same way, through _serializer7, and reports 16
                    // if the item is missing.
                    bool read3 = unpacker.Read();
                    if (!read3)
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(16);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable16 = this._serializer7.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker3 = null;
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try
                        {
                            nullable16 = this._serializer7.UnpackFrom(subtreeUnpacker3);
                        }
                        finally
                        {
                            if ((subtreeUnpacker3 != null))
                            {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable16 != null))
                {
                    result.Gears = nullable16;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable17 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // HPRegen, item 17, is the first scalar member after the two jagged arrays.
                    nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 HPRegen");
                }
                if (nullable17.HasValue)
                {
                    result.HPRegen = nullable17.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable18 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // ID is item 18 rather than the first item, because positions follow
                    // alphabetical member order. Reaching it means reading the 18 items before it.
                    nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ID");
                }
                if (nullable18.HasValue)
                {
                    result.ID = nullable18.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable19 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 IgnoreMagicResistance");
                }
                if (nullable19.HasValue)
                {
                    result.IgnoreMagicResistance = nullable19.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<byte> nullable20 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    // Items 20 and 21 are bytes. They sit between the uint and float groups
                    // because of alphabetical order.
                    nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte ImproveHealings");
                }
                if (nullable20.HasValue)
                {
                    result.ImproveHealings = nullable20.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<byte> nullable21 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte InitialEvolutionLevel");
                }
                if (nullable21.HasValue)
                {
                    result.InitialEvolutionLevel = nullable21.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<float> nullable22 = default(global::System.Nullable<float>);
                if ((unpacking < itemsCount))
                {
                    nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single Intellect");
                }
                if (nullable22.HasValue)
                {
                    result.Intellect = nullable22.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<float> nullable23 = default(global::System.Nullable<float>);
                if ((unpacking < itemsCount))
                {
                    nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single IntellectGrowth");
                }
                if (nullable23.HasValue)
                {
                    result.IntellectGrowth = nullable23.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable24 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // Items 24 through 27 are uints read with the same helper as the action IDs.
                    nullable24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 LifeStealRating");
                }
                if (nullable24.HasValue)
                {
                    result.LifeStealRating = nullable24.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable25 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 MagicCrit");
                }
                if (nullable25.HasValue)
                {
                    result.MagicCrit = nullable25.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable26 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 OrderInLayer");
                }
                if (nullable26.HasValue)
                {
                    result.OrderInLayer = nullable26.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable27 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 OrderPriority");
                }
                if (nullable27.HasValue)
                {
                    result.OrderPriority = nullable27.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<byte> nullable28 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    // Position, item 28, is a byte member. Its name refers to the property, not to
                    // its array index.
                    nullable28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte Position");
                }
                if (nullable28.HasValue)
                {
                    result.Position = nullable28.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<byte> nullable29 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    // Items 29 and 30 are the last two bytes, ReduceEnergyCost and StatusType.
                    nullable29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte ReduceEnergyCost");
                }
                if (nullable29.HasValue)
                {
                    result.ReduceEnergyCost = nullable29.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<byte> nullable30 = default(global::System.Nullable<byte>);
                if ((unpacking < itemsCount))
                {
                    nullable30 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte StatusType");
                }
                if (nullable30.HasValue)
                {
                    result.StatusType = nullable30.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<float> nullable31 = default(global::System.Nullable<float>);
                if ((unpacking < itemsCount))
                {
                    nullable31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single Strength");
                }
                if (nullable31.HasValue)
                {
                    result.Strength = nullable31.Value;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<float> nullable32 = default(global::System.Nullable<float>);
                if ((unpacking < itemsCount))
                {
                    // StrengthGrowth, item 32, is the last float member.
                    nullable32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single StrengthGrowth");
                }
                if (nullable32.HasValue)
                {
                    result.StrengthGrowth = nullable32.Value;
                }
                unpacking = (unpacking + 1);
                string nullable33 = default(string);
                if ((unpacking < itemsCount))
                {
                    // UnpackStringValue returns a reference rather than a Nullable, so the null
                    // check below takes the place of HasValue.
                    nullable33 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.String TagFlags");
                }
                // A null result leaves TagFlags as the constructor set it instead of clearing it.
                if ((nullable33 != null))
                {
                    result.TagFlags = nullable33;
                }
                unpacking = (unpacking + 1);
                string nullable34 = default(string);
                if ((unpacking < itemsCount))
                {
                    // TextKey, item 34, follows the same string pattern as TagFlags.
                    nullable34 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.String TextKey");
                }
                if ((nullable34 != null))
                {
                    result.TextKey = nullable34;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable35 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // Item 35. The nullable itself is assigned, not .Value, because UISoundID1 is
                    // declared as uint?. Assignment happens only when HasValue is true, so a read
                    // without a value never overwrites the property with null.
                    nullable35 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.Nullable`1[System.UInt32] UISoundID1");
                }
                if (nullable35.HasValue)
                {
                    result.UISoundID1 = nullable35;
                }
                unpacking = (unpacking + 1);
                global::System.Nullable<uint> nullable36 = default(global::System.Nullable<uint>);
                if ((unpacking < itemsCount))
                {
                    // UISoundID2 at index 36 is the final item. It is read only when the array
                    // holds all 37 items.
                    nullable36 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.Nullable`1[System.UInt32] UISoundID2");
                }
                if (nullable36.HasValue)
                {
                    result.UISoundID2 = nullable36;
                }
                unpacking = (unpacking + 1);
            }
            else
            {
                // In the map branch, itemsCount is the number of key/value pairs. Each pass reads
                // one key and then exactly one value, so the next pass starts on the next key.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking = 0; (unpacking < itemsCount); unpacking = (unpacking + 1))
                {
                    // nullable37 is assigned only from a non-null key, and it is what the switch
                    // below matches on.
                    string nullable37 = default(string);
                    string key0 = default(string);
                    // Keys must be strings. A null key throws NewNullIsProhibited naming
                    // MemberName instead of being matched or skipped.
                    key0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "MemberName");
                    if ((key0 != null))
                    {
                        nullable37 = key0;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys match member names by exact, case-sensitive string comparison. The
                    // order of the cases has no effect, and the map may list members in any order.
                    switch (nullable37)
                    {
                        // Unlike in the array branch, a member here is touched only if its key
                        // appears. If the same key appears twice, the later value wins because
                        // each case simply assigns again.
                        case "UISoundID2":
                        {
                            global::System.Nullable<uint> nullable38 = default(global::System.Nullable<uint>);
                            nullable38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.Nullable`1[System.UInt32] UISoundID2");
                            if (nullable38.HasValue)
                            {
                                // As in the array branch, the nullable itself is assigned, and
                                // only when it holds a value.
                                result.UISoundID2 = nullable38;
                            }
                            break;
                        }
                        // Each case reads one value with the same helper and label text as the
                        // array branch, so both forms handle a given member's value the same way.
                        case "UISoundID1":
                        {
                            global::System.Nullable<uint> nullable39 = default(global::System.Nullable<uint>);
                            nullable39 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.Nullable`1[System.UInt32] UISoundID1");
                            if (nullable39.HasValue)
                            {
                                result.UISoundID1 = nullable39;
                            }
                            break;
                        }
                        // String members use the same null-check rule here as in the array branch.
                        case "TextKey":
                        {
                            string nullable40 = default(string);
                            nullable40 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.String TextKey");
                            if ((nullable40 != null))
                            {
                                result.TextKey = nullable40;
                            }
                            break;
                        }
                        case "TagFlags":
                        {
                            string nullable41 = default(string);
                            nullable41 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "System.String TagFlags");
                            if ((nullable41 != null))
                            {
                                result.TagFlags = nullable41;
                            }
                            break;
                        }
                        case "StrengthGrowth":
                        {
                            global::System.Nullable<float> nullable42 = default(global::System.Nullable<float>);
                            nullable42 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single StrengthGrowth");
                            if (nullable42.HasValue)
                            {
                                result.StrengthGrowth = nullable42.Value;
                            }
                            break;
                        }
                        case "Strength":
                        {
                            global::System.Nullable<float> nullable43 = default(global::System.Nullable<float>);
                            nullable43 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single Strength");
                            if (nullable43.HasValue)
                            {
                                result.Strength = nullable43.Value;
                            }
                            break;
                        }
                        case "StatusType":
                        {
                            global::System.Nullable<byte> nullable44 = default(global::System.Nullable<byte>);
                            nullable44 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte StatusType");
                            if (nullable44.HasValue)
                            {
                                result.StatusType = nullable44.Value;
                            }
                            break;
                        }
                        case "ReduceEnergyCost":
                        {
                            global::System.Nullable<byte> nullable45 = default(global::System.Nullable<byte>);
                            nullable45 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte ReduceEnergyCost");
                            if (nullable45.HasValue)
                            {
                                result.ReduceEnergyCost = nullable45.Value;
                            }
                            break;
                        }
                        // The key "Position" selects the Position property. Map keys carry member
                        // names, not array indices.
                        case "Position":
                        {
                            global::System.Nullable<byte> nullable46 = default(global::System.Nullable<byte>);
                            nullable46 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte Position");
                            if (nullable46.HasValue)
                            {
                                result.Position = nullable46.Value;
                            }
                            break;
                        }
                        case "OrderPriority":
                        {
                            global::System.Nullable<uint> nullable47 = default(global::System.Nullable<uint>);
                            nullable47 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 OrderPriority");
                            if (nullable47.HasValue)
                            {
                                result.OrderPriority = nullable47.Value;
                            }
                            break;
                        }
                        case "OrderInLayer":
                        {
                            global::System.Nullable<uint> nullable48 = default(global::System.Nullable<uint>);
                            nullable48 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 OrderInLayer");
                            if (nullable48.HasValue)
                            {
                                result.OrderInLayer = nullable48.Value;
                            }
                            break;
                        }
                        case "MagicCrit":
                        {
                            global::System.Nullable<uint> nullable49 = default(global::System.Nullable<uint>);
                            nullable49 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 MagicCrit");
                            if (nullable49.HasValue)
                            {
                                result.MagicCrit = nullable49.Value;
                            }
                            break;
                        }
                        case "LifeStealRating":
                        {
                            global::System.Nullable<uint> nullable50 = default(global::System.Nullable<uint>);
                            nullable50 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 LifeStealRating");
                            if (nullable50.HasValue)
                            {
                                result.LifeStealRating = nullable50.Value;
                            }
                            break;
                        }
                        case "IntellectGrowth":
                        {
                            global::System.Nullable<float> nullable51 = default(global::System.Nullable<float>);
                            nullable51 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single IntellectGrowth");
                            if (nullable51.HasValue)
                            {
                                result.IntellectGrowth = nullable51.Value;
                            }
                            break;
                        }
                        case "Intellect":
                        {
                            global::System.Nullable<float> nullable52 = default(global::System.Nullable<float>);
                            nullable52 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single Intellect");
                            if (nullable52.HasValue)
                            {
                                result.Intellect = nullable52.Value;
                            }
                            break;
                        }
                        case "InitialEvolutionLevel":
                        {
                            global::System.Nullable<byte> nullable53 = default(global::System.Nullable<byte>);
                            nullable53 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte InitialEvolutionLevel");
                            if (nullable53.HasValue)
                            {
                                result.InitialEvolutionLevel = nullable53.Value;
                            }
                            break;
                        }
                        case "ImproveHealings":
                        {
                            global::System.Nullable<byte> nullable54 = default(global::System.Nullable<byte>);
                            nullable54 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte ImproveHealings");
                            if (nullable54.HasValue)
                            {
                                result.ImproveHealings = nullable54.Value;
                            }
                            break;
                        }
                        case "IgnoreMagicResistance":
                        {
                            global::System.Nullable<uint> nullable55 = default(global::System.Nullable<uint>);
                            nullable55 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 IgnoreMagicResistance");
                            if (nullable55.HasValue)
                            {
                                result.IgnoreMagicResistance = nullable55.Value;
                            }
                            break;
                        }
                        // ID can appear anywhere in the map, even last, whereas the array form
                        // always puts it at item 18.
                        case "ID":
                        {
                            global::System.Nullable<uint> nullable56 = default(global::System.Nullable<uint>);
                            nullable56 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ID");
                            if (nullable56.HasValue)
                            {
                                result.ID = nullable56.Value;
                            }
                            break;
                        }
                        case "HPRegen":
                        {
                            global::System.Nullable<uint> nullable57 = default(global::System.Nullable<uint>);
                            nullable57 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 HPRegen");
                            if (nullable57.HasValue)
                            {
                                result.HPRegen = nullable57.Value;
                            }
                            break;
                        }
                        // Collection values need an explicit Read to land on their header, because
                        // reading the key consumed only the key.
                        case "Gears":
                        {
                            global::Elsavio.Core.WebApi.Response.Master.Gear[][] nullable58 = default(global::Elsavio.Core.WebApi.Response.Master.Gear[][]);
                            bool read4 = unpacker.Read();
                            if (!read4)
                            {
                                // A map value has no fixed index, so the pass counter is reported
                                // instead. For example, a value missing in the fourth pair reports
                                // 3.
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable58 = this._serializer7.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker subtreeUnpacker4 = default(global::MsgPack.Unpacker);
                                subtreeUnpacker4 = null;
                                // Reading through a subtree keeps _serializer7 within the Gears
                                // value.
                                subtreeUnpacker4 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable58 = this._serializer7.UnpackFrom(subtreeUnpacker4);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker4 != null))
                                    {
                                        subtreeUnpacker4.Dispose();
                                    }
                                }
                            }
                            if ((nullable58 != null))
                            {
                                result.Gears = nullable58;
                            }
                            break;
                        }
                        // GearIDs uses the same Read, header check and subtree steps as Gears,
                        // with _serializer6 and the pass counter as the reported index.
                        case "GearIDs":
                        {
                            uint[][] nullable59 = default(uint[][]);
                            bool read5 = unpacker.Read();
                            if (!read5)
                            {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable59 = this._serializer6.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker subtreeUnpacker5 = default(global::MsgPack.Unpacker);
                                subtreeUnpacker5 = null;
                                subtreeUnpacker5 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable59 = this._serializer6.UnpackFrom(subtreeUnpacker5);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker5 != null))
                                    {
                                        subtreeUnpacker5.Dispose();
                                    }
                                }
                            }
                            if ((nullable59 != null))
                            {
                                result.GearIDs = nullable59;
                            }
                            break;
                        }
                        case "EvolutionType":
                        {
                            global::System.Nullable<ushort> nullable60 = default(global::System.Nullable<ushort>);
                            nullable60 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt16 EvolutionType");
                            if (nullable60.HasValue)
                            {
                                result.EvolutionType = nullable60.Value;
                            }
                            break;
                        }
                        case "EnergyRegen":
                        {
                            global::System.Nullable<ushort> nullable61 = default(global::System.Nullable<ushort>);
                            nullable61 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt16 EnergyRegen");
                            if (nullable61.HasValue)
                            {
                                result.EnergyRegen = nullable61.Value;
                            }
                            break;
                        }
                        case "Dodge":
                        {
                            global::System.Nullable<byte> nullable62 = default(global::System.Nullable<byte>);
                            nullable62 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte Dodge");
                            if (nullable62.HasValue)
                            {
                                result.Dodge = nullable62.Value;
                            }
                            break;
                        }
                        case "ArmorPenetration":
                        {
                            global::System.Nullable<uint> nullable63 = default(global::System.Nullable<uint>);
                            nullable63 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ArmorPenetration");
                            if (nullable63.HasValue)
                            {
                                result.ArmorPenetration = nullable63.Value;
                            }
                            break;
                        }
                        case "AnimationSounds":
                        {
                            global::Elsavio.Core.WebApi.Response.Master.CharacterAnimationSound[] nullable64 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterAnimationSound[]);
                            bool read6 = unpacker.Read();
                            if (!read6)
                            {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable64 = this._serializer4.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker subtreeUnpacker6 = default(global::MsgPack.Unpacker);
                                subtreeUnpacker6 = null;
                                subtreeUnpacker6 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable64 = this._serializer4.UnpackFrom(subtreeUnpacker6);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker6 != null))
                                    {
                                        subtreeUnpacker6.Dispose();
                                    }
                                }
                            }
                            if ((nullable64 != null))
                            {
                                result.AnimationSounds = nullable64;
                            }
                            break;
                        }
                        case "AgilityGrowth":
                        {
                            global::System.Nullable<float> nullable65 = default(global::System.Nullable<float>);
                            nullable65 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single AgilityGrowth");
                            if (nullable65.HasValue)
                            {
                                result.AgilityGrowth = nullable65.Value;
                            }
                            break;
                        }
                        case "Agility":
                        {
                            global::System.Nullable<float> nullable66 = default(global::System.Nullable<float>);
                            nullable66 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Single Agility");
                            if (nullable66.HasValue)
                            {
                                result.Agility = nullable66.Value;
                            }
                            break;
                        }
                        // ActionSequences in map form. As at item 7 in the array branch, a null
                        // result leaves the property untouched.
                        case "ActionSequences":
                        {
                            global::Elsavio.Core.WebApi.Response.Master.CharacterActionSequence[] nullable67 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterActionSequence[]);
                            bool read7 = unpacker.Read();
                            if (!read7)
                            {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable67 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker subtreeUnpacker7 = default(global::MsgPack.Unpacker);
                                subtreeUnpacker7 = null;
                                subtreeUnpacker7 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable67 = this._serializer2.UnpackFrom(subtreeUnpacker7);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker7 != null))
                                    {
                                        subtreeUnpacker7.Dispose();
                                    }
                                }
                            }
                            if ((nullable67 != null))
                            {
                                result.ActionSequences = nullable67;
                            }
                            break;
                        }
                        case "ActionID5":
                        {
                            global::System.Nullable<uint> nullable68 = default(global::System.Nullable<uint>);
                            nullable68 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID5");
                            if (nullable68.HasValue)
                            {
                                result.ActionID5 = nullable68.Value;
                            }
                            break;
                        }
                        case "ActionID4":
                        {
                            global::System.Nullable<uint> nullable69 = default(global::System.Nullable<uint>);
                            nullable69 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID4");
                            if (nullable69.HasValue)
                            {
                                result.ActionID4 = nullable69.Value;
                            }
                            break;
                        }
                        case "ActionID3":
                        {
                            global::System.Nullable<uint> nullable70 = default(global::System.Nullable<uint>);
                            nullable70 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID3");
                            if (nullable70.HasValue)
                            {
                                result.ActionID3 = nullable70.Value;
                            }
                            break;
                        }
                        case "ActionID2":
                        {
                            global::System.Nullable<uint> nullable71 = default(global::System.Nullable<uint>);
                            nullable71 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID2");
                            if (nullable71.HasValue)
                            {
                                result.ActionID2 = nullable71.Value;
                            }
                            break;
                        }
                        case "ActionID1":
                        {
                            global::System.Nullable<uint> nullable72 = default(global::System.Nullable<uint>);
                            nullable72 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID1");
                            if (nullable72.HasValue)
                            {
                                result.ActionID1 = nullable72.Value;
                            }
                            break;
                        }
                        case "ActionID0":
                        {
                            global::System.Nullable<uint> nullable73 = default(global::System.Nullable<uint>);
                            nullable73 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "UInt32 ActionID0");
                            if (nullable73.HasValue)
                            {
                                result.ActionID0 = nullable73.Value;
                            }
                            break;
                        }
                        // Accuracy is the last case listed, but because it is matched by name it
                        // can sit at any position in the map.
                        case "Accuracy":
                        {
                            global::System.Nullable<byte> nullable74 = default(global::System.Nullable<byte>);
                            nullable74 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Master.Character), "Byte Accuracy");
                            if (nullable74.HasValue)
                            {
                                result.Accuracy = nullable74.Value;
                            }
                            break;
                        }
                        // The value for an unrecognised key is skipped whole, including any nested
                        // collection, so the next pass starts on a key. Unknown members therefore
                        // do not cause a failure.
                        default:
                        {
                            unpacker.Skip();
                            break;
                        }
                    }
                }
            }
            // Both branches return this same object. After an empty array or an empty map, it
            // holds only its constructor values.
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
