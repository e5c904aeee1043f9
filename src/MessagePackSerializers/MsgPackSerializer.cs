/*
 * Converts seven player-holding response types to and from MessagePack. Each class derives from
 * MessagePackSerializer<T> and overrides PackToCore and UnpackFromCore. Packing always writes a
 * fixed-length array of uint fields in a set order. Unpacking accepts either that array form,
 * matched by position, or a map form, matched by member-name keys. Each instance takes one uint
 * serializer from the SerializationContext in its constructor and uses it for every field, so a
 * serializer must be built through a context before it packs anything.
 */
#pragma warning disable 1591
#pragma warning disable 1573
namespace Elsavio.MessagePackSerializers
{
	
	
	/// <summary>
	/// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerMiscItem
	/// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerMiscItemSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerMiscItem>
    {
        
        /// <summary>
        /// The one uint serializer used for every field this class packs. It is set once in the
        /// constructor and never reassigned, so an instance relies on the context it was built
        /// with.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        /// <summary>
        /// Gets the uint serializer from the context up front, so that PackToCore does no lookup on
        /// each call.
        /// </summary>
        public Elsavio_Core_WebApi_Response_PlayerMiscItemSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            // A null schema asks the context for the plain uint serializer, with no polymorphism
            // settings attached.
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerMiscItem objectTree)
        {
            // The header count must equal the number of PackTo calls below. If a field is added
            // without raising this 2, the array no longer matches its elements and any reader,
            // including UnpackFromCore, gets out of step.
            packer.PackArrayHeader(2);
            // MiscItemID goes first and PossessionsCount second. The array branch of
            // UnpackFromCore reads in this same order, so swapping these lines alone would load
            // each value into the other property.
            this._serializer0.PackTo(packer, objectTree.MiscItemID);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
        }
        
        /// <summary>
        /// Builds a fresh PlayerMiscItem and fills only the properties it finds in the input. A
        /// property that is absent, or that the helper reads as having no value, keeps whatever the
        /// parameterless constructor gave it.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.PlayerMiscItem UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerMiscItem result = default(global::Elsavio.Core.WebApi.Response.PlayerMiscItem);
            // The object is created before reading starts, so it is a complete object even when
            // the input holds no usable fields, for example an empty array or an empty map.
            result = new global::Elsavio.Core.WebApi.Response.PlayerMiscItem();
            // The current header decides the format. An array is read by position, which is the
            // form PackToCore writes. Anything else goes to the keyed branch, which expects a map
            // of member names to values.
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                // This is the element count declared by the array header. The two position guards
                // below compare against it, so a short array stops the reads early instead of
                // pulling values past its end.
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                // Position 0 is read only if the array has at least one element. For an empty
                // array (count 0) nothing is read, and MiscItemID stays at its constructor value.
                if ((unpackedCount < nullableCheck))
                {
                    // The member description passed here goes to the helper, presumably so it can
                    // name the field in any error it reports for this position.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerMiscItem), "UInt32 MiscItemID");
                }
                // The nullable wrapper makes a skipped position and a read with no value behave
                // the same: in both cases the property is not assigned.
                if (nullable0.HasValue)
                {
                    result.MiscItemID = nullable0.Value;
                }
                // The counter advances even when nothing was read. This keeps position 1 tied to
                // PossessionsCount: with a count of 1 the check 1 < 1 fails and only MiscItemID is
                // taken.
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                // Example: the array [7, 3] has a count of 2. Position 0 sets MiscItemID = 7, the
                // counter becomes 1, 1 < 2 holds, and position 1 sets PossessionsCount = 3.
                if ((unpackedCount < nullableCheck))
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerMiscItem), "UInt32 PossessionsCount");
                }
                if (nullable1.HasValue)
                {
                    result.PossessionsCount = nullable1.Value;
                }
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                // In the keyed branch this is the number of key/value pairs. The loop reads
                // exactly one key and one value per pair, so the unpacker ends after the last
                // pair.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    // Each pair starts with its key, which must be a string naming a member. The
                    // type and "MemberName" are passed to the helper as context for any error it
                    // raises.
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerMiscItem), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        // A nil key cannot be matched to any member, so the whole unpack fails
                        // with an exception and returns no partly filled object.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with exact, case-sensitive string equality, and may arrive
                    // in any order. If a key appears twice, each match overwrites the property, so
                    // the last value wins.
                    if ((memberName == "PossessionsCount"))
                    {
                        global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                        nullable2 = null;
                        // Unlike the array branch, this read needs no count guard, because the
                        // matched key guarantees a value follows it.
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerMiscItem), "UInt32 PossessionsCount");
                        if (nullable2.HasValue)
                        {
                            result.PossessionsCount = nullable2.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "MiscItemID"))
                        {
                            global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                            nullable3 = null;
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerMiscItem), "UInt32 MiscItemID");
                            if (nullable3.HasValue)
                            {
                                result.MiscItemID = nullable3.Value;
                            }
                        }
                        else
                        {
                            // The value of an unknown key is still consumed, so the next loop pass
                            // starts on a key and not in the middle of a value. Example: for
                            // {"PossessionsCount": 3, "Other": "x", "MiscItemID": 9}, pass 0 sets
                            // 3, pass 1 skips "x", and pass 2 sets 9.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Both branches return the same instance. Fields never supplied keep their constructor
            // values, so the result is never null.
            return result;
        }
        
        /// <summary>
        /// Returns one of two values that were both already evaluated when the method was called.
        /// This differs from the ?: operator, which evaluates only the chosen branch. It is not
        /// called anywhere in this class.
        /// </summary>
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
    
    /// <summary>
    /// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerItem
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerItemSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerItem>
    {
        
        /// <summary>
        /// As in the other classes, one uint serializer handles all three fields. It comes from the
        /// context passed to the constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PlayerItemSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // Resolved once per instance. PackToCore relies on it being non-null, so this instance
            // can only be created through a constructor that supplies a context.
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerItem objectTree)
        {
            // PlayerItem is the only type here with three fields, so its header is 3. The three
            // PackTo calls below must stay in step with this number and with the three positional
            // reads in UnpackFromCore.
            packer.PackArrayHeader(3);
            // The order ItemID, PlayerID, PossessionsCount defines the array layout. Positions 0,
            // 1 and 2 of the array branch depend on it.
            this._serializer0.PackTo(packer, objectTree.ItemID);
            this._serializer0.PackTo(packer, objectTree.PlayerID);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.PlayerItem UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerItem result = default(global::Elsavio.Core.WebApi.Response.PlayerItem);
            // Properties that are absent from the input keep the values the parameterless
            // PlayerItem constructor sets.
            result = new global::Elsavio.Core.WebApi.Response.PlayerItem();
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                // Example with a short array: [5, 7] gives a count of 2. ItemID = 5 and PlayerID =
                // 7 are read. At position 2 the check 2 < 2 fails, so PossessionsCount is not read
                // and keeps its constructor value.
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                if ((unpackedCount < nullableCheck))
                {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "UInt32 ItemID");
                }
                if (nullable0.HasValue)
                {
                    result.ItemID = nullable0.Value;
                }
                // The counter goes up after every slot, read or not. That keeps each guard aligned
                // with its field's fixed position.
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                if ((unpackedCount < nullableCheck))
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "UInt32 PlayerID");
                }
                if (nullable1.HasValue)
                {
                    result.PlayerID = nullable1.Value;
                }
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                nullable2 = null;
                // PossessionsCount is the third slot, so only arrays with at least three elements
                // set it.
                if ((unpackedCount < nullableCheck))
                {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "UInt32 PossessionsCount");
                }
                if (nullable2.HasValue)
                {
                    result.PossessionsCount = nullable2.Value;
                }
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each loop pass consumes one name and one value, matching the pair count taken
                // from the header.
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        // A nil member name stops unpacking with an exception instead of skipping
                        // the pair.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The nested checks cover the three known names in the order PossessionsCount,
                    // PlayerID, ItemID. The order of checks does not affect the result, because
                    // each name matches at most one branch.
                    if ((memberName == "PossessionsCount"))
                    {
                        global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                        nullable3 = null;
                        nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "UInt32 PossessionsCount");
                        if (nullable3.HasValue)
                        {
                            result.PossessionsCount = nullable3.Value;
                        }
                    }
                    else
                    {
                        // Matched by exact spelling. A key written in a different letter case,
                        // such as "playerId", is treated as unknown and its value is skipped.
                        if ((memberName == "PlayerID"))
                        {
                            global::System.Nullable<uint> nullable4 = default(global::System.Nullable<uint>);
                            nullable4 = null;
                            nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "UInt32 PlayerID");
                            if (nullable4.HasValue)
                            {
                                result.PlayerID = nullable4.Value;
                            }
                        }
                        else
                        {
                            if ((memberName == "ItemID"))
                            {
                                global::System.Nullable<uint> nullable5 = default(global::System.Nullable<uint>);
                                nullable5 = null;
                                nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerItem), "UInt32 ItemID");
                                if (nullable5.HasValue)
                                {
                                    result.ItemID = nullable5.Value;
                                }
                            }
                            else
                            {
                                // Reached for any key that is not one of the three member names.
                                // The value is skipped so the loop stays aligned on the next key.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Both arguments are evaluated before the choice is made, so any side effects in them
        /// happen whichever value is returned.
        /// </summary>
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
    
    /// <summary>
    /// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerGear
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerGearSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerGear>
    {
        
        /// <summary>
        /// One uint serializer is shared by GearID and PossessionsCount.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PlayerGearSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerGear objectTree)
        {
            // Two fields, so the header is 2. PlayerGear uses the same layout as PlayerMiscItem:
            // the item's ID first, then PossessionsCount.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.GearID);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.PlayerGear UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerGear result = default(global::Elsavio.Core.WebApi.Response.PlayerGear);
            result = new global::Elsavio.Core.WebApi.Response.PlayerGear();
            // An array header means the positional form that PackToCore writes. Any other header
            // is handled by the keyed branch below.
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                // For an empty array the count is 0, so neither guard passes, no element is read,
                // and the object comes back with constructor values only.
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                if ((unpackedCount < nullableCheck))
                {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGear), "UInt32 GearID");
                }
                if (nullable0.HasValue)
                {
                    result.GearID = nullable0.Value;
                }
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                if ((unpackedCount < nullableCheck))
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGear), "UInt32 PossessionsCount");
                }
                if (nullable1.HasValue)
                {
                    result.PossessionsCount = nullable1.Value;
                }
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // The loop runs once per map pair. A map with zero pairs leaves the object as
                // constructed.
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    // Keys must be strings. A nil key does not fall through to Skip; it throws
                    // instead.
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGear), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "PossessionsCount"))
                    {
                        global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                        nullable2 = null;
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGear), "UInt32 PossessionsCount");
                        if (nullable2.HasValue)
                        {
                            result.PossessionsCount = nullable2.Value;
                        }
                    }
                    else
                    {
                        // GearID is checked after PossessionsCount, but since keys may arrive in
                        // any order, this order of checks has no effect on which values end up
                        // set.
                        if ((memberName == "GearID"))
                        {
                            global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                            nullable3 = null;
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGear), "UInt32 GearID");
                            if (nullable3.HasValue)
                            {
                                result.GearID = nullable3.Value;
                            }
                        }
                        else
                        {
                            // Discards the value of any unrecognised key, whatever its type, so
                            // input with extra keys still unpacks without error.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // The result is returned even when no key matched, in which case every property holds
            // its constructor value.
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
    
    /// <summary>
    /// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerRaidTicket
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerRaidTicketSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerRaidTicket>
    {
        
        /// <summary>
        /// Shared uint serializer for both PlayerRaidTicket fields. It is resolved in the
        /// constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PlayerRaidTicketSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerRaidTicket objectTree)
        {
            // Unlike the other two-field types here, PlayerRaidTicket packs PossessionsCount first
            // and RaidTicketID second. Code that reads this array by position must use this order,
            // not the ID-first order of its neighbours.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
            // RaidTicketID lands at position 1 in the array.
            this._serializer0.PackTo(packer, objectTree.RaidTicketID);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.PlayerRaidTicket UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerRaidTicket result = default(global::Elsavio.Core.WebApi.Response.PlayerRaidTicket);
            result = new global::Elsavio.Core.WebApi.Response.PlayerRaidTicket();
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                // The declared element count. The two guards below compare the running position
                // against it.
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                if ((unpackedCount < nullableCheck))
                {
                    // Position 0 is PossessionsCount here, matching the pack order above. Example:
                    // [4, 12] sets PossessionsCount = 4 and RaidTicketID = 12.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerRaidTicket), "UInt32 PossessionsCount");
                }
                if (nullable0.HasValue)
                {
                    result.PossessionsCount = nullable0.Value;
                }
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                if ((unpackedCount < nullableCheck))
                {
                    // A one-element array [4] sets only PossessionsCount. The check 1 < 1 fails,
                    // so RaidTicketID keeps its constructor value.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerRaidTicket), "UInt32 RaidTicketID");
                }
                if (nullable1.HasValue)
                {
                    result.RaidTicketID = nullable1.Value;
                }
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerRaidTicket), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // In the keyed branch, position does not matter. A map with RaidTicketID
                    // listed before or after PossessionsCount gives the same result.
                    if ((memberName == "RaidTicketID"))
                    {
                        global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                        nullable2 = null;
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerRaidTicket), "UInt32 RaidTicketID");
                        if (nullable2.HasValue)
                        {
                            result.RaidTicketID = nullable2.Value;
                        }
                    }
                    else
                    {
                        // Matched only on this exact name. Other spellings fall through to Skip.
                        if ((memberName == "PossessionsCount"))
                        {
                            global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                            nullable3 = null;
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerRaidTicket), "UInt32 PossessionsCount");
                            if (nullable3.HasValue)
                            {
                                result.PossessionsCount = nullable3.Value;
                            }
                        }
                        else
                        {
                            // Skips the value of an unrecognised key. The loop count already
                            // includes such pairs, so the reads stay aligned.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // The properties hold whatever was found, and the constructor values for the rest.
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
    
    /// <summary>
    /// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerExchangeCashGift
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerExchangeCashGiftSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift>
    {
        
        /// <summary>
        /// Shared uint serializer for ExchangeCashGiftID and PossessionsCount.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PlayerExchangeCashGiftSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // Resolved once, so every pack call reuses the same serializer instance.
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift objectTree)
        {
            // Two elements: ExchangeCashGiftID first, then PossessionsCount. The array branch
            // reads them back in this order.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.ExchangeCashGiftID);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift result = default(global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift);
            result = new global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift();
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                // A count of 1 means only ExchangeCashGiftID is read. A count of 0 means nothing
                // is read.
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                if ((unpackedCount < nullableCheck))
                {
                    // The helper's result is assigned only when it has a value. Otherwise
                    // ExchangeCashGiftID keeps its constructor value.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift), "UInt32 ExchangeCashGiftID");
                }
                if (nullable0.HasValue)
                {
                    result.ExchangeCashGiftID = nullable0.Value;
                }
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                if ((unpackedCount < nullableCheck))
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift), "UInt32 PossessionsCount");
                }
                if (nullable1.HasValue)
                {
                    result.PossessionsCount = nullable1.Value;
                }
                // The counter reaches 2 after both slots whether or not they were read. Nothing
                // after this uses it.
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    // Each map pair begins with its name string. The value read next depends on
                    // which name this is.
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are matched against the exact property names used in this file. A
                    // repeated name overwrites the earlier value.
                    if ((memberName == "PossessionsCount"))
                    {
                        global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                        nullable2 = null;
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift), "UInt32 PossessionsCount");
                        if (nullable2.HasValue)
                        {
                            result.PossessionsCount = nullable2.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "ExchangeCashGiftID"))
                        {
                            global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                            nullable3 = null;
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerExchangeCashGift), "UInt32 ExchangeCashGiftID");
                            if (nullable3.HasValue)
                            {
                                result.ExchangeCashGiftID = nullable3.Value;
                            }
                        }
                        else
                        {
                            // Unknown keys are consumed together with their values and otherwise
                            // ignored. They cause neither an error nor any change to the result.
                            unpacker.Skip();
                        }
                    }
                }
            }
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
    
    /// <summary>
    /// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerGearPiece
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerGearPieceSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerGearPiece>
    {
        
        /// <summary>
        /// The one uint serializer shared by GearPieceID and PossessionsCount.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PlayerGearPieceSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // Obtained from the context given to the constructor. Packing has no other source for
            // it.
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerGearPiece objectTree)
        {
            // The array holds GearPieceID at position 0 and PossessionsCount at position 1. The
            // header count of 2 must match the number of PackTo calls.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.GearPieceID);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.PlayerGearPiece UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerGearPiece result = default(global::Elsavio.Core.WebApi.Response.PlayerGearPiece);
            result = new global::Elsavio.Core.WebApi.Response.PlayerGearPiece();
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                // The declared element count limits how many of the two fixed slots are read.
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                // This guard fails for an empty array. In that case GearPieceID is not read and
                // stays as constructed.
                if ((unpackedCount < nullableCheck))
                {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearPiece), "UInt32 GearPieceID");
                }
                if (nullable0.HasValue)
                {
                    result.GearPieceID = nullable0.Value;
                }
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                if ((unpackedCount < nullableCheck))
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearPiece), "UInt32 PossessionsCount");
                }
                if (nullable1.HasValue)
                {
                    result.PossessionsCount = nullable1.Value;
                }
                // The counter is incremented unconditionally, so the position stays correct for
                // any field added after this one.
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Runs once per map pair. The header count sets the number of iterations, so this
                // loop cannot run past the map's end.
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    // Reads the key. Its value is read only after the key has been matched, by the
                    // helper of the matching branch or by Skip.
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearPiece), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Example: {"GearPieceID": 8, "PossessionsCount": 2}. The first pass fails
                    // this check and matches GearPieceID below, giving 8. The second pass matches
                    // here and sets 2.
                    if ((memberName == "PossessionsCount"))
                    {
                        global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                        nullable2 = null;
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearPiece), "UInt32 PossessionsCount");
                        if (nullable2.HasValue)
                        {
                            result.PossessionsCount = nullable2.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "GearPieceID"))
                        {
                            global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                            nullable3 = null;
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearPiece), "UInt32 GearPieceID");
                            if (nullable3.HasValue)
                            {
                                result.GearPieceID = nullable3.Value;
                            }
                        }
                        else
                        {
                            // Any other key has its value skipped, so the next pass reads a key
                            // again.
                            unpacker.Skip();
                        }
                    }
                }
            }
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
    
    /// <summary>
    /// MessagePackSerializer for Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Elsavio_Core_WebApi_Response_PlayerGearEnchantMaterialSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial>
    {
        
        /// <summary>
        /// Shared uint serializer for GearEnchantMaterialID and PossessionsCount. It is resolved in
        /// the constructor.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
        
        public Elsavio_Core_WebApi_Response_PlayerGearEnchantMaterialSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<uint>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial objectTree)
        {
            // Two elements, ID first and PossessionsCount second, the same layout as PlayerGear
            // and PlayerGearPiece.
            packer.PackArrayHeader(2);
            this._serializer0.PackTo(packer, objectTree.GearEnchantMaterialID);
            this._serializer0.PackTo(packer, objectTree.PossessionsCount);
        }
        
        protected override global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial result = default(global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial);
            result = new global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial();
            // An array is read by position. Any other header is read as name/value pairs.
            if (unpacker.IsArrayHeader)
            {
                int nullableCheck = default(int);
                int unpackedCount = default(int);
                unpackedCount = 0;
                nullableCheck = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> nullable0 = default(global::System.Nullable<uint>);
                nullable0 = null;
                // Position 0 is read only when the array declares at least one element.
                if ((unpackedCount < nullableCheck))
                {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial), "UInt32 GearEnchantMaterialID");
                }
                if (nullable0.HasValue)
                {
                    result.GearEnchantMaterialID = nullable0.Value;
                }
                unpackedCount = (unpackedCount + 1);
                global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
                nullable1 = null;
                if ((unpackedCount < nullableCheck))
                {
                    // Example: [15, 6] gives GearEnchantMaterialID = 15 from position 0 and
                    // PossessionsCount = 6 from position 1.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial), "UInt32 PossessionsCount");
                }
                if (nullable1.HasValue)
                {
                    result.PossessionsCount = nullable1.Value;
                }
                unpackedCount = (unpackedCount + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // The map loop, the same as in the other classes. Each pass reads one key, then
                // reads or skips one value.
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string tempMemberName = default(string);
                    tempMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial), "MemberName");
                    if ((tempMemberName != null))
                    {
                        memberName = tempMemberName;
                    }
                    else
                    {
                        // A nil key aborts unpacking with an exception.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "PossessionsCount"))
                    {
                        global::System.Nullable<uint> nullable2 = default(global::System.Nullable<uint>);
                        nullable2 = null;
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial), "UInt32 PossessionsCount");
                        if (nullable2.HasValue)
                        {
                            result.PossessionsCount = nullable2.Value;
                        }
                    }
                    else
                    {
                        // An exact match on the property name. A duplicate key means the later
                        // value replaces the earlier one.
                        if ((memberName == "GearEnchantMaterialID"))
                        {
                            global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
                            nullable3 = null;
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.PlayerGearEnchantMaterial), "UInt32 GearEnchantMaterialID");
                            if (nullable3.HasValue)
                            {
                                result.GearEnchantMaterialID = nullable3.Value;
                            }
                        }
                        else
                        {
                            // The value of an unmatched key is consumed and discarded so the
                            // stream stays positioned on a key boundary.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Returns the one object created at the start, filled with whatever values were found.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if the condition holds and whenFalse otherwise. Both were evaluated
        /// before the call.
        /// </summary>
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
#pragma warning restore 1591
#pragma warning restore 1573
