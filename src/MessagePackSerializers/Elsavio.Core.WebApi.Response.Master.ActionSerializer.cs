/*
 * Packs an Action as a fixed 37-element MessagePack array and rebuilds one from either that array,
 * read by position, or a map of member names to values, read in any order. The array slots follow
 * the member names in ordinal order, so Arg10 sits between Arg1 and Arg2. The constructor caches
 * one element serializer per member type from the SerializationContext, and only PackToCore uses
 * them; UnpackFromCore reads every value through UnpackHelpers instead. PackToCore's write order
 * and the array branch's read order must stay identical, because nothing in the array names its
 * values.
 */
namespace Elsavio.MessagePackSerializers
{
    
    
    /// <summary>
    /// MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Master.Action"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Elsavio_Core_WebApi_Response_Master_ActionSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Action>
    {
        
        /// <summary>
        /// Int serializer fetched once in the constructor. PackToCore passes all ten Arg members
        /// through it, filling array slots 0 to 9. UnpackFromCore never touches it and reads ints
        /// through UnpackHelpers, so swapping this field changes only the packed form and not how
        /// data is read back.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer0;
        
        /// <summary>
        /// Shared by the five uint members that can't be null: AttributeID1, AttributeID2, ClassID,
        /// HitCharacterEffectID and ID. HitSoundID is also a uint but is declared nullable, so it
        /// goes through _serializer6; each member's declared type decides which of the two its
        /// PackTo call can use.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        /// <summary>
        /// Float serializer for the ten plain float members: AttributeIntercept1 and 2,
        /// AttributeSlope1 and 2, Intercept1 to 3 and Slope1 to 3. ExecutableProbability is a
        /// nullable float and is packed with _serializer5 instead.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<float> _serializer2;
        
        /// <summary>
        /// Byte serializer for DamageMagicalAttribute, DamageType, TargetStateID and TriggerID, the
        /// four byte members that are not nullable.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;
        
        /// <summary>
        /// Nullable byte serializer for ExecutableNum, ExecutorTargetable, MaxTargetNum and
        /// TargetSortType. PackToCore hands these members over even when they hold null, so each
        /// still fills its own slot and the positions of all later members stay fixed.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<byte?> _serializer4;
        
        /// <summary>
        /// Nullable float serializer; only ExecutableProbability, at array slot 20, is packed with
        /// it.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<float?> _serializer5;
        
        /// <summary>
        /// Nullable uint serializer; only HitSoundID, at array slot 23, is packed with it.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<uint?> _serializer6;
        
        /// <summary>
        /// Nullable ushort serializer for NecessaryEnergy at slot 29, the single ushort member;
        /// there is no plain ushort serializer because no member is a plain ushort.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<ushort?> _serializer7;
        
        /// <summary>
        /// String serializer for TextKey, the only reference-typed member, which fills slot 35.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer8;
        
        /// <summary>
        /// Looks up the nine element serializers once, when this serializer is built, and keeps
        /// them in fields so every PackToCore call reuses them. The same context is handed to the
        /// base class. It must be able to supply serializers for int, uint, float, byte, string and
        /// the four nullable types used below, since each field is filled from one GetSerializer
        /// call.
        /// </summary>
        public Elsavio_Core_WebApi_Response_Master_ActionSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // Every lookup follows the same three steps: declare a schema variable, set it to null
            // and pass it to GetSerializer. A null PolymorphismSchema supplies no polymorphism
            // settings for the requested element type.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<int>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<float>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            // The plain and nullable byte serializers are fetched separately because
            // MessagePackSerializer<byte> and MessagePackSerializer<byte?> are distinct types; the
            // same split applies to float between _serializer2 and _serializer5 and to uint
            // between _serializer1 and _serializer6.
            this._serializer3 = context.GetSerializer<byte>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<byte?>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<float?>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<uint?>(schema6);
            global::MsgPack.Serialization.PolymorphismSchema schema7 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<ushort?>(schema7);
            global::MsgPack.Serialization.PolymorphismSchema schema8 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            // The last of the nine lookups. PackToCore picks each field by the member's type, not
            // by the order filled here, so reordering these lookups would not change the packed
            // output.
            this._serializer8 = context.GetSerializer<string>(schema8);
        }
        
        /// <summary>
        /// Writes objectTree as an array with no member names: the header first, then exactly one
        /// value per member in ordinal name order. Changing the set of members means raising or
        /// lowering the header count, placing the PackTo call at the member's sorted position, and
        /// reading at that same slot in UnpackFromCore's array branch. If these three disagree,
        /// values written under one member are read back into another, with no error raised.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.Action objectTree)
        {
            // The count 37 is the sum of the member groups in sorted order: ten Arg values, two
            // AttributeIDs, two AttributeIntercepts, two AttributeSlopes, ClassID, two Damage
            // members, three Execut members, two Hit members, ID, three Intercepts, MaxTargetNum,
            // NecessaryEnergy, three Slopes, two Target members, TextKey and TriggerID, that is
            // 10+2+2+2+1+2+3+2+1+3+1+1+3+2+1+1. It must equal the number of PackTo calls that
            // follow.
            packer.PackArrayHeader(37);
            // Slot 0. Arg1 comes before Arg10 because, in ordinal order, a string that is a prefix
            // of another sorts first.
            this._serializer0.PackTo(packer, objectTree.Arg1);
            // Slot 1 is Arg10, not Arg2: comparing 'Arg10' with 'Arg2' stops at the fourth
            // character, where '1' sorts before '2'.
            this._serializer0.PackTo(packer, objectTree.Arg10);
            // Arg2 through Arg9 follow in slots 2 to 9, so for those members the slot equals the
            // digit in the name, while Arg1 and Arg10 break the pattern at slots 0 and 1.
            this._serializer0.PackTo(packer, objectTree.Arg2);
            this._serializer0.PackTo(packer, objectTree.Arg3);
            this._serializer0.PackTo(packer, objectTree.Arg4);
            this._serializer0.PackTo(packer, objectTree.Arg5);
            this._serializer0.PackTo(packer, objectTree.Arg6);
            this._serializer0.PackTo(packer, objectTree.Arg7);
            this._serializer0.PackTo(packer, objectTree.Arg8);
            this._serializer0.PackTo(packer, objectTree.Arg9);
            // Slots 10 and 11 hold the two attribute IDs, written as plain uint values.
            this._serializer1.PackTo(packer, objectTree.AttributeID1);
            this._serializer1.PackTo(packer, objectTree.AttributeID2);
            // Slots 12 to 15 are the four attribute floats; both intercepts come before both
            // slopes because 'AttributeI' sorts before 'AttributeS'.
            this._serializer2.PackTo(packer, objectTree.AttributeIntercept1);
            this._serializer2.PackTo(packer, objectTree.AttributeIntercept2);
            this._serializer2.PackTo(packer, objectTree.AttributeSlope1);
            this._serializer2.PackTo(packer, objectTree.AttributeSlope2);
            // Slot 16. ClassID follows every Attribute member since 'C' sorts after 'A'.
            this._serializer1.PackTo(packer, objectTree.ClassID);
            // Slots 17 and 18 are plain bytes; 'DamageM' sorts before 'DamageT'.
            this._serializer3.PackTo(packer, objectTree.DamageMagicalAttribute);
            this._serializer3.PackTo(packer, objectTree.DamageType);
            // Slot 19 opens the three Execut members. ExecutableNum is nullable, so a null here is
            // still written into its slot rather than left out.
            this._serializer4.PackTo(packer, objectTree.ExecutableNum);
            // Slot 20, the only nullable float; 'ExecutableN' sorts before 'ExecutableP'.
            this._serializer5.PackTo(packer, objectTree.ExecutableProbability);
            // Slot 21. 'ExecutorTargetable' comes after both Executable members because at the
            // seventh character 'o' sorts after 'a'.
            this._serializer4.PackTo(packer, objectTree.ExecutorTargetable);
            // Slot 22. HitCharacterEffectID is a plain uint, packed with _serializer1 like the ID
            // members.
            this._serializer1.PackTo(packer, objectTree.HitCharacterEffectID);
            // Slot 23. HitSoundID is the only nullable uint, which is why it uses _serializer6
            // rather than _serializer1.
            this._serializer6.PackTo(packer, objectTree.HitSoundID);
            // Slot 24. 'ID' sorts after 'HitSoundID' because 'I' follows 'H', and before
            // 'Intercept1' because uppercase 'D' has a lower code than lowercase 'n' in ordinal
            // comparison.
            this._serializer1.PackTo(packer, objectTree.ID);
            // Slots 25 to 27 are the three plain float intercepts, in digit order.
            this._serializer2.PackTo(packer, objectTree.Intercept1);
            this._serializer2.PackTo(packer, objectTree.Intercept2);
            this._serializer2.PackTo(packer, objectTree.Intercept3);
            // Slot 28, a nullable byte.
            this._serializer4.PackTo(packer, objectTree.MaxTargetNum);
            // Slot 29, the single ushort member, written through the nullable ushort serializer.
            this._serializer7.PackTo(packer, objectTree.NecessaryEnergy);
            // Slots 30 to 32 are the three plain float slopes, in digit order.
            this._serializer2.PackTo(packer, objectTree.Slope1);
            this._serializer2.PackTo(packer, objectTree.Slope2);
            this._serializer2.PackTo(packer, objectTree.Slope3);
            // Slot 33. 'TargetSortType' precedes 'TargetStateID' because the names first differ at
            // the eighth character, where 'o' sorts before 't'.
            this._serializer4.PackTo(packer, objectTree.TargetSortType);
            // Slot 34, a plain byte.
            this._serializer3.PackTo(packer, objectTree.TargetStateID);
            // Slot 35. 'TextKey' follows both Target members since at the second character 'e'
            // sorts after 'a'.
            this._serializer8.PackTo(packer, objectTree.TextKey);
            // Slot 36 and the 37th value written, matching the header; 'Tr' sorts after 'Te', so
            // TriggerID is last.
            this._serializer3.PackTo(packer, objectTree.TriggerID);
        }
        
        /// <summary>
        /// Creates an Action and fills it from the data at the unpacker's current position, which
        /// holds either an array in PackToCore's layout or a map keyed by member name. A member's
        /// setter is called only when a non-nil value is read for it, so a member missing from the
        /// input, or given nil, keeps whatever the parameterless constructor left. The object is
        /// returned whether or not all 37 members were supplied; neither branch checks for
        /// completeness.
        /// </summary>
        protected override global::Elsavio.Core.WebApi.Response.Master.Action UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // The default value is replaced on the next step; creating the object before any read
            // is what lets members that are never read keep their constructor values.
            global::Elsavio.Core.WebApi.Response.Master.Action result = default(global::Elsavio.Core.WebApi.Response.Master.Action);
            result = new global::Elsavio.Core.WebApi.Response.Master.Action();
            // IsArrayHeader selects the positional layout. Every other case goes to the else
            // branch, which treats the header's count as a number of name–value pairs.
            if (unpacker.IsArrayHeader)
            {
                // i is the slot of the member about to be read. It starts at 0 and rises by one
                // after each member whether or not that member was read, so at every step it
                // equals that member's slot in PackToCore.
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                // The array length taken from the header. A member is read only while its slot is
                // below this count: with itemsCount 20, slots 0 to 19 (Arg1 through ExecutableNum)
                // are read and ExecutableProbability onward keep their constructor values; with
                // itemsCount 0 nothing is read at all.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each member repeats one pattern: start from an empty Nullable, overwrite it with
                // the read value only if the slot is in range, then call the setter only if a
                // value is present. That single HasValue test covers both a slot past the end of
                // the array and a nil stored in the slot.
                global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                { 
                    nullable0 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked0 = default(global::System.Nullable<int>);
                unpacked0 = nullable0;
                if ((i < itemsCount))
                {
                    // Reads the next element as a nullable int, yielding null when the element is
                    // nil, which is how a nil reaches the HasValue test below instead of turning
                    // into 0.
                    unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg1");
                }
                if (unpacked0.HasValue)
                {
                    // Arg1 is a plain int, so the value is unwrapped; a nil in slot 0 therefore
                    // leaves Arg1 as constructed rather than setting it to 0.
                    result.Arg1 = unpacked0.Value;
                }
                // Keeps i aligned with the slots and runs even when the member was not read.
                // Without it every later range test would use a slot number one too low, so an
                // array that stops early would be read one element too far.
                i = (i + 1);
                global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                { 
                    nullable1 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked1 = default(global::System.Nullable<int>);
                unpacked1 = nullable1;
                // Slot 1 belongs to Arg10. Reads take elements strictly one after another, so
                // exchanging this block with Arg2's would put each of the two values into the
                // other member without any error.
                if ((i < itemsCount))
                {
                    unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg10");
                }
                if (unpacked1.HasValue)
                {
                    result.Arg10 = unpacked1.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable2 = default(global::System.Nullable<int>);
                { 
                    nullable2 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked2 = default(global::System.Nullable<int>);
                unpacked2 = nullable2;
                // Slot 2. From Arg2 to Arg9 a member needs itemsCount of at least its digit plus
                // one; for example, Arg5 is read only when the array holds 6 or more elements.
                if ((i < itemsCount))
                {
                    unpacked2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg2");
                }
                if (unpacked2.HasValue)
                {
                    result.Arg2 = unpacked2.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                { 
                    nullable3 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked3 = default(global::System.Nullable<int>);
                unpacked3 = nullable3;
                // Slot 3; Arg3 needs an array of at least 4 elements.
                if ((i < itemsCount))
                {
                    unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg3");
                }
                if (unpacked3.HasValue)
                {
                    result.Arg3 = unpacked3.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
                { 
                    nullable4 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked4 = default(global::System.Nullable<int>);
                unpacked4 = nullable4;
                // Slot 4; an array of exactly 4 elements stops before this read, leaving Arg4 and
                // everything after it unchanged.
                if ((i < itemsCount))
                {
                    unpacked4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg4");
                }
                if (unpacked4.HasValue)
                {
                    result.Arg4 = unpacked4.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable5 = default(global::System.Nullable<int>);
                { 
                    nullable5 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked5 = default(global::System.Nullable<int>);
                unpacked5 = nullable5;
                if ((i < itemsCount))
                {
                    unpacked5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg5");
                }
                if (unpacked5.HasValue)
                {
                    result.Arg5 = unpacked5.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable6 = default(global::System.Nullable<int>);
                { 
                    nullable6 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked6 = default(global::System.Nullable<int>);
                unpacked6 = nullable6;
                // Slot 6; Arg6 needs at least 7 elements.
                if ((i < itemsCount))
                {
                    unpacked6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg6");
                }
                if (unpacked6.HasValue)
                {
                    result.Arg6 = unpacked6.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable7 = default(global::System.Nullable<int>);
                { 
                    nullable7 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked7 = default(global::System.Nullable<int>);
                unpacked7 = nullable7;
                if ((i < itemsCount))
                {
                    unpacked7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg7");
                }
                if (unpacked7.HasValue)
                {
                    result.Arg7 = unpacked7.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable8 = default(global::System.Nullable<int>);
                { 
                    nullable8 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked8 = default(global::System.Nullable<int>);
                unpacked8 = nullable8;
                if ((i < itemsCount))
                {
                    unpacked8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg8");
                }
                if (unpacked8.HasValue)
                {
                    result.Arg8 = unpacked8.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable9 = default(global::System.Nullable<int>);
                { 
                    nullable9 = new global::System.Nullable<int>();
                }
                global::System.Nullable<int> unpacked9 = default(global::System.Nullable<int>);
                unpacked9 = nullable9;
                // Slot 9, the last int member. An array of exactly 10 elements ends here, leaving
                // the remaining 27 members at their constructor values.
                if ((i < itemsCount))
                {
                    unpacked9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg9");
                }
                if (unpacked9.HasValue)
                {
                    result.Arg9 = unpacked9.Value;
                }
                i = (i + 1);
                global::System.Nullable<uint> nullable10 = default(global::System.Nullable<uint>);
                { 
                    nullable10 = new global::System.Nullable<uint>();
                }
                global::System.Nullable<uint> unpacked10 = default(global::System.Nullable<uint>);
                unpacked10 = nullable10;
                // Slot 10 starts the uint members, read with the UInt32 helper to match the plain
                // uint that _serializer1 writes.
                if ((i < itemsCount))
                {
                    unpacked10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 AttributeID1");
                }
                if (unpacked10.HasValue)
                {
                    result.AttributeID1 = unpacked10.Value;
                }
                i = (i + 1);
                global::System.Nullable<uint> nullable11 = default(global::System.Nullable<uint>);
                { 
                    nullable11 = new global::System.Nullable<uint>();
                }
                global::System.Nullable<uint> unpacked11 = default(global::System.Nullable<uint>);
                unpacked11 = nullable11;
                // Slot 11; AttributeID2 needs at least 12 elements.
                if ((i < itemsCount))
                {
                    unpacked11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 AttributeID2");
                }
                if (unpacked11.HasValue)
                {
                    result.AttributeID2 = unpacked11.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable12 = default(global::System.Nullable<float>);
                { 
                    nullable12 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked12 = default(global::System.Nullable<float>);
                unpacked12 = nullable12;
                // Slot 12 starts the four attribute floats. The Single helper serves both the
                // plain float members and the nullable ExecutableProbability.
                if ((i < itemsCount))
                {
                    unpacked12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeIntercept1");
                }
                if (unpacked12.HasValue)
                {
                    result.AttributeIntercept1 = unpacked12.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable13 = default(global::System.Nullable<float>);
                { 
                    nullable13 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked13 = default(global::System.Nullable<float>);
                unpacked13 = nullable13;
                if ((i < itemsCount))
                {
                    unpacked13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeIntercept2");
                }
                if (unpacked13.HasValue)
                {
                    result.AttributeIntercept2 = unpacked13.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable14 = default(global::System.Nullable<float>);
                { 
                    nullable14 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked14 = default(global::System.Nullable<float>);
                unpacked14 = nullable14;
                if ((i < itemsCount))
                {
                    unpacked14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeSlope1");
                }
                if (unpacked14.HasValue)
                {
                    result.AttributeSlope1 = unpacked14.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable15 = default(global::System.Nullable<float>);
                { 
                    nullable15 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked15 = default(global::System.Nullable<float>);
                unpacked15 = nullable15;
                if ((i < itemsCount))
                {
                    unpacked15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeSlope2");
                }
                if (unpacked15.HasValue)
                {
                    result.AttributeSlope2 = unpacked15.Value;
                }
                i = (i + 1);
                global::System.Nullable<uint> nullable16 = default(global::System.Nullable<uint>);
                { 
                    nullable16 = new global::System.Nullable<uint>();
                }
                global::System.Nullable<uint> unpacked16 = default(global::System.Nullable<uint>);
                unpacked16 = nullable16;
                // Slot 16; ClassID needs at least 17 elements.
                if ((i < itemsCount))
                {
                    unpacked16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 ClassID");
                }
                if (unpacked16.HasValue)
                {
                    result.ClassID = unpacked16.Value;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable17 = default(global::System.Nullable<byte>);
                { 
                    nullable17 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked17 = default(global::System.Nullable<byte>);
                unpacked17 = nullable17;
                // Slot 17. DamageMagicalAttribute is a plain byte yet is read through the nullable
                // byte helper like every member in this branch, so a nil can be told apart from a
                // stored 0.
                if ((i < itemsCount))
                {
                    unpacked17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte DamageMagicalAttribute");
                }
                if (unpacked17.HasValue)
                {
                    result.DamageMagicalAttribute = unpacked17.Value;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable18 = default(global::System.Nullable<byte>);
                { 
                    nullable18 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked18 = default(global::System.Nullable<byte>);
                unpacked18 = nullable18;
                // Slot 18; DamageType needs at least 19 elements.
                if ((i < itemsCount))
                {
                    unpacked18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte DamageType");
                }
                if (unpacked18.HasValue)
                {
                    result.DamageType = unpacked18.Value;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable19 = default(global::System.Nullable<byte>);
                { 
                    nullable19 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked19 = default(global::System.Nullable<byte>);
                unpacked19 = nullable19;
                // Slot 19, the first nullable member in the array. The read is identical to the
                // plain byte reads; only the assignment that follows differs.
                if ((i < itemsCount))
                {
                    unpacked19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] ExecutableNum");
                }
                if (unpacked19.HasValue)
                {
                    // ExecutableNum is byte?, so the Nullable is stored whole instead of its
                    // Value. The HasValue test still guards the setter, so a nil in this slot does
                    // not set the member to null; it keeps the constructor's value.
                    result.ExecutableNum = unpacked19;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable20 = default(global::System.Nullable<float>);
                { 
                    nullable20 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked20 = default(global::System.Nullable<float>);
                unpacked20 = nullable20;
                if ((i < itemsCount))
                {
                    // Slot 20, the nullable float; like ExecutableNum, it is stored whole and only
                    // when a value was read.
                    unpacked20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Single] ExecutableProbability");
                }
                if (unpacked20.HasValue)
                {
                    result.ExecutableProbability = unpacked20;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable21 = default(global::System.Nullable<byte>);
                { 
                    nullable21 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked21 = default(global::System.Nullable<byte>);
                unpacked21 = nullable21;
                if ((i < itemsCount))
                {
                    // Slot 21, a nullable byte handled the same way as ExecutableNum.
                    unpacked21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] ExecutorTargetable");
                }
                if (unpacked21.HasValue)
                {
                    result.ExecutorTargetable = unpacked21;
                }
                i = (i + 1);
                global::System.Nullable<uint> nullable22 = default(global::System.Nullable<uint>);
                { 
                    nullable22 = new global::System.Nullable<uint>();
                }
                global::System.Nullable<uint> unpacked22 = default(global::System.Nullable<uint>);
                unpacked22 = nullable22;
                if ((i < itemsCount))
                {
                    // Slot 22, a plain uint unwrapped with Value.
                    unpacked22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 HitCharacterEffectID");
                }
                if (unpacked22.HasValue)
                {
                    result.HitCharacterEffectID = unpacked22.Value;
                }
                i = (i + 1);
                global::System.Nullable<uint> nullable23 = default(global::System.Nullable<uint>);
                { 
                    nullable23 = new global::System.Nullable<uint>();
                }
                global::System.Nullable<uint> unpacked23 = default(global::System.Nullable<uint>);
                unpacked23 = nullable23;
                if ((i < itemsCount))
                {
                    // Slot 23. HitSoundID is uint?, so the read Nullable is stored whole, as with
                    // the other nullable members.
                    unpacked23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.UInt32] HitSoundID");
                }
                if (unpacked23.HasValue)
                {
                    result.HitSoundID = unpacked23;
                }
                i = (i + 1);
                global::System.Nullable<uint> nullable24 = default(global::System.Nullable<uint>);
                { 
                    nullable24 = new global::System.Nullable<uint>();
                }
                global::System.Nullable<uint> unpacked24 = default(global::System.Nullable<uint>);
                unpacked24 = nullable24;
                if ((i < itemsCount))
                {
                    // Slot 24; ID is a plain uint and is read only from an array of at least 25
                    // elements.
                    unpacked24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 ID");
                }
                if (unpacked24.HasValue)
                {
                    result.ID = unpacked24.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable25 = default(global::System.Nullable<float>);
                { 
                    nullable25 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked25 = default(global::System.Nullable<float>);
                unpacked25 = nullable25;
                if ((i < itemsCount))
                {
                    // Slots 25 to 27 read the three intercept floats in digit order.
                    unpacked25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Intercept1");
                }
                if (unpacked25.HasValue)
                {
                    result.Intercept1 = unpacked25.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable26 = default(global::System.Nullable<float>);
                { 
                    nullable26 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked26 = default(global::System.Nullable<float>);
                unpacked26 = nullable26;
                if ((i < itemsCount))
                {
                    unpacked26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Intercept2");
                }
                if (unpacked26.HasValue)
                {
                    result.Intercept2 = unpacked26.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable27 = default(global::System.Nullable<float>);
                { 
                    nullable27 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked27 = default(global::System.Nullable<float>);
                unpacked27 = nullable27;
                if ((i < itemsCount))
                {
                    unpacked27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Intercept3");
                }
                if (unpacked27.HasValue)
                {
                    result.Intercept3 = unpacked27.Value;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable28 = default(global::System.Nullable<byte>);
                { 
                    nullable28 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked28 = default(global::System.Nullable<byte>);
                unpacked28 = nullable28;
                if ((i < itemsCount))
                {
                    // Slot 28, a nullable byte stored whole.
                    unpacked28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] MaxTargetNum");
                }
                if (unpacked28.HasValue)
                {
                    result.MaxTargetNum = unpacked28;
                }
                i = (i + 1);
                global::System.Nullable<ushort> nullable29 = default(global::System.Nullable<ushort>);
                { 
                    nullable29 = new global::System.Nullable<ushort>();
                }
                global::System.Nullable<ushort> unpacked29 = default(global::System.Nullable<ushort>);
                unpacked29 = nullable29;
                if ((i < itemsCount))
                {
                    // Slot 29 uses the UInt16 helper, the only one in this branch, matching
                    // NecessaryEnergy's ushort? type.
                    unpacked29 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.UInt16] NecessaryEnergy");
                }
                if (unpacked29.HasValue)
                {
                    result.NecessaryEnergy = unpacked29;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable30 = default(global::System.Nullable<float>);
                { 
                    nullable30 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked30 = default(global::System.Nullable<float>);
                unpacked30 = nullable30;
                if ((i < itemsCount))
                {
                    // Slots 30 to 32 read the three slope floats in digit order.
                    unpacked30 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Slope1");
                }
                if (unpacked30.HasValue)
                {
                    result.Slope1 = unpacked30.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable31 = default(global::System.Nullable<float>);
                { 
                    nullable31 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked31 = default(global::System.Nullable<float>);
                unpacked31 = nullable31;
                if ((i < itemsCount))
                {
                    unpacked31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Slope2");
                }
                if (unpacked31.HasValue)
                {
                    result.Slope2 = unpacked31.Value;
                }
                i = (i + 1);
                global::System.Nullable<float> nullable32 = default(global::System.Nullable<float>);
                { 
                    nullable32 = new global::System.Nullable<float>();
                }
                global::System.Nullable<float> unpacked32 = default(global::System.Nullable<float>);
                unpacked32 = nullable32;
                if ((i < itemsCount))
                {
                    unpacked32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Slope3");
                }
                if (unpacked32.HasValue)
                {
                    result.Slope3 = unpacked32.Value;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable33 = default(global::System.Nullable<byte>);
                { 
                    nullable33 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked33 = default(global::System.Nullable<byte>);
                unpacked33 = nullable33;
                if ((i < itemsCount))
                {
                    // Slot 33, the last nullable byte member.
                    unpacked33 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] TargetSortType");
                }
                if (unpacked33.HasValue)
                {
                    result.TargetSortType = unpacked33;
                }
                i = (i + 1);
                global::System.Nullable<byte> nullable34 = default(global::System.Nullable<byte>);
                { 
                    nullable34 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked34 = default(global::System.Nullable<byte>);
                unpacked34 = nullable34;
                if ((i < itemsCount))
                {
                    // Slot 34, a plain byte; needs at least 35 elements.
                    unpacked34 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte TargetStateID");
                }
                if (unpacked34.HasValue)
                {
                    result.TargetStateID = unpacked34.Value;
                }
                i = (i + 1);
                // TextKey is a string, so no Nullable wrapper is used: null stands for nothing
                // read, and the one null test that follows covers both a slot past the end and a
                // nil element.
                string unpacked35 = default(string);
                unpacked35 = null;
                if ((i < itemsCount))
                {
                    // Slot 35, read with the string helper, which returns null for a nil element.
                    unpacked35 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.String TextKey");
                }
                // A null result never reaches the setter, so this layout cannot set TextKey to
                // null; a nil in slot 35 keeps the constructor's value.
                if ((unpacked35 != null))
                {
                    result.TextKey = unpacked35;
                }
                i = (i + 1);
                // Because TextKey needed no Nullable variable, the two counters part here:
                // nullable35 feeds unpacked36, which holds slot 36.
                global::System.Nullable<byte> nullable35 = default(global::System.Nullable<byte>);
                { 
                    nullable35 = new global::System.Nullable<byte>();
                }
                global::System.Nullable<byte> unpacked36 = default(global::System.Nullable<byte>);
                unpacked36 = nullable35;
                if ((i < itemsCount))
                {
                    // Slot 36, TriggerID, the last member; it is read only when the array holds
                    // all 37 elements.
                    unpacked36 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte TriggerID");
                }
                if (unpacked36.HasValue)
                {
                    result.TriggerID = unpacked36.Value;
                }
                // After the last member i equals 37, the number of slots in PackToCore's layout.
                i = (i + 1);
            }
            else
            {
                // In this layout the header count is the number of name–value pairs, so each loop
                // pass consumes one key and then exactly one value, keeping the reader in step
                // with the pairs.
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Keys may arrive in any order and in any subset. A key that appears twice is
                // handled twice and the later value wins, since every pass assigns directly to
                // result.
                for (int i1 = 0; (i1 < itemsCount1); i1 = (i1 + 1))
                {
                    string memberName = default(string);
                    memberName = null;
                    string unpacked37 = default(string);
                    // Each key is read as a string; a nil key comes back as null.
                    unpacked37 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "MemberName");
                    if ((unpacked37 != null))
                    {
                        memberName = unpacked37;
                    }
                    else
                    {
                        // A nil key ends the unpack with the exception that NewNullIsProhibited
                        // builds, since without a name the value after it can't be matched to any
                        // member.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with ==, which is exact and case-sensitive, so 'triggerid'
                    // matches nothing and its value is skipped at the end of the chain. Names are
                    // tested in reverse ordinal order, so the member tested k-th holds slot 37
                    // minus k in the array layout: TriggerID, tested first, is slot 36, and Arg1,
                    // tested 37th, is slot 0.
                    if ((memberName == "TriggerID"))
                    {
                        global::System.Nullable<byte> nullable36 = default(global::System.Nullable<byte>);
                        { 
                            nullable36 = new global::System.Nullable<byte>();
                        }
                        global::System.Nullable<byte> unpacked38 = default(global::System.Nullable<byte>);
                        unpacked38 = nullable36;
                        // No range check is needed here, because a key is always followed by its
                        // value; the value is read unconditionally.
                        unpacked38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte TriggerID");
                        if (unpacked38.HasValue)
                        {
                            // As in the array layout, a nil value leaves TriggerID unchanged.
                            result.TriggerID = unpacked38.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "TextKey"))
                        {
                            string unpacked39 = default(string);
                            unpacked39 = null;
                            // Tested 2nd, slot 35 in the array layout. A nil value yields null and
                            // is not assigned, so TextKey keeps its previous value.
                            unpacked39 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.String TextKey");
                            if ((unpacked39 != null))
                            {
                                result.TextKey = unpacked39;
                            }
                        }
                        else
                        {
                            if ((memberName == "TargetStateID"))
                            {
                                global::System.Nullable<byte> nullable37 = default(global::System.Nullable<byte>);
                                { 
                                    nullable37 = new global::System.Nullable<byte>();
                                }
                                global::System.Nullable<byte> unpacked40 = default(global::System.Nullable<byte>);
                                unpacked40 = nullable37;
                                // Tested 3rd, after two failed comparisons; slot 34 in the array
                                // layout.
                                unpacked40 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte TargetStateID");
                                if (unpacked40.HasValue)
                                {
                                    result.TargetStateID = unpacked40.Value;
                                }
                            }
                            else
                            {
                                if ((memberName == "TargetSortType"))
                                {
                                    global::System.Nullable<byte> nullable38 = default(global::System.Nullable<byte>);
                                    { 
                                        nullable38 = new global::System.Nullable<byte>();
                                    }
                                    global::System.Nullable<byte> unpacked41 = default(global::System.Nullable<byte>);
                                    unpacked41 = nullable38;
                                    // A nullable member: the read Nullable is stored whole, but
                                    // only if it has a value, so a nil leaves TargetSortType as it
                                    // was before this pair, including any value set by an earlier
                                    // duplicate key.
                                    unpacked41 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] TargetSortType");
                                    if (unpacked41.HasValue)
                                    {
                                        result.TargetSortType = unpacked41;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "Slope3"))
                                    {
                                        global::System.Nullable<float> nullable39 = default(global::System.Nullable<float>);
                                        { 
                                            nullable39 = new global::System.Nullable<float>();
                                        }
                                        global::System.Nullable<float> unpacked42 = default(global::System.Nullable<float>);
                                        unpacked42 = nullable39;
                                        // Tested 5th. The float members in this chain use the
                                        // Single helper, the same reader as slots 12 to 15, 20 and
                                        // 25 to 32 of the array layout.
                                        unpacked42 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Slope3");
                                        if (unpacked42.HasValue)
                                        {
                                            result.Slope3 = unpacked42.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "Slope2"))
                                        {
                                            global::System.Nullable<float> nullable40 = default(global::System.Nullable<float>);
                                            { 
                                                nullable40 = new global::System.Nullable<float>();
                                            }
                                            global::System.Nullable<float> unpacked43 = default(global::System.Nullable<float>);
                                            unpacked43 = nullable40;
                                            // Tested 6th; slot 31 in the array layout.
                                            unpacked43 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Slope2");
                                            if (unpacked43.HasValue)
                                            {
                                                result.Slope2 = unpacked43.Value;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName == "Slope1"))
                                            {
                                                global::System.Nullable<float> nullable41 = default(global::System.Nullable<float>);
                                                { 
                                                    nullable41 = new global::System.Nullable<float>();
                                                }
                                                global::System.Nullable<float> unpacked44 = default(global::System.Nullable<float>);
                                                unpacked44 = nullable41;
                                                // Tested 7th; slot 30 in the array layout, the first
                                                // of the three slopes there.
                                                unpacked44 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Slope1");
                                                if (unpacked44.HasValue)
                                                {
                                                    result.Slope1 = unpacked44.Value;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName == "NecessaryEnergy"))
                                                {
                                                    global::System.Nullable<ushort> nullable42 = default(global::System.Nullable<ushort>);
                                                    { 
                                                        nullable42 = new global::System.Nullable<ushort>();
                                                    }
                                                    global::System.Nullable<ushort> unpacked45 = default(global::System.Nullable<ushort>);
                                                    unpacked45 = nullable42;
                                                    // The only UInt16 read in this chain, matching
                                                    // NecessaryEnergy's ushort? type; tested 8th, slot
                                                    // 29.
                                                    unpacked45 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.UInt16] NecessaryEnergy");
                                                    if (unpacked45.HasValue)
                                                    {
                                                        result.NecessaryEnergy = unpacked45;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((memberName == "MaxTargetNum"))
                                                    {
                                                        global::System.Nullable<byte> nullable43 = default(global::System.Nullable<byte>);
                                                        { 
                                                            nullable43 = new global::System.Nullable<byte>();
                                                        }
                                                        global::System.Nullable<byte> unpacked46 = default(global::System.Nullable<byte>);
                                                        unpacked46 = nullable43;
                                                        // Tested 9th; MaxTargetNum is byte?, so the read
                                                        // Nullable is stored whole when present.
                                                        unpacked46 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] MaxTargetNum");
                                                        if (unpacked46.HasValue)
                                                        {
                                                            result.MaxTargetNum = unpacked46;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((memberName == "Intercept3"))
                                                        {
                                                            global::System.Nullable<float> nullable44 = default(global::System.Nullable<float>);
                                                            { 
                                                                nullable44 = new global::System.Nullable<float>();
                                                            }
                                                            global::System.Nullable<float> unpacked47 = default(global::System.Nullable<float>);
                                                            unpacked47 = nullable44;
                                                            // Tested 10th; slot 27 in the array layout.
                                                            unpacked47 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Intercept3");
                                                            if (unpacked47.HasValue)
                                                            {
                                                                result.Intercept3 = unpacked47.Value;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((memberName == "Intercept2"))
                                                            {
                                                                global::System.Nullable<float> nullable45 = default(global::System.Nullable<float>);
                                                                { 
                                                                    nullable45 = new global::System.Nullable<float>();
                                                                }
                                                                global::System.Nullable<float> unpacked48 = default(global::System.Nullable<float>);
                                                                unpacked48 = nullable45;
                                                                unpacked48 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Intercept2");
                                                                if (unpacked48.HasValue)
                                                                {
                                                                    result.Intercept2 = unpacked48.Value;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if ((memberName == "Intercept1"))
                                                                {
                                                                    global::System.Nullable<float> nullable46 = default(global::System.Nullable<float>);
                                                                    { 
                                                                        nullable46 = new global::System.Nullable<float>();
                                                                    }
                                                                    global::System.Nullable<float> unpacked49 = default(global::System.Nullable<float>);
                                                                    unpacked49 = nullable46;
                                                                    // Tested 12th; slot 25 in the array layout.
                                                                    unpacked49 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single Intercept1");
                                                                    if (unpacked49.HasValue)
                                                                    {
                                                                        result.Intercept1 = unpacked49.Value;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // 'ID' is tested 13th, between 'Intercept1' and
                                                                    // 'HitSoundID', its place in reverse ordinal order.
                                                                    // The order affects only how many comparisons run
                                                                    // before a match, not which member matches, because
                                                                    // each test compares whole strings.
                                                                    if ((memberName == "ID"))
                                                                    {
                                                                        global::System.Nullable<uint> nullable47 = default(global::System.Nullable<uint>);
                                                                        { 
                                                                            nullable47 = new global::System.Nullable<uint>();
                                                                        }
                                                                        global::System.Nullable<uint> unpacked50 = default(global::System.Nullable<uint>);
                                                                        unpacked50 = nullable47;
                                                                        unpacked50 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 ID");
                                                                        if (unpacked50.HasValue)
                                                                        {
                                                                            result.ID = unpacked50.Value;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((memberName == "HitSoundID"))
                                                                        {
                                                                            global::System.Nullable<uint> nullable48 = default(global::System.Nullable<uint>);
                                                                            { 
                                                                                nullable48 = new global::System.Nullable<uint>();
                                                                            }
                                                                            global::System.Nullable<uint> unpacked51 = default(global::System.Nullable<uint>);
                                                                            unpacked51 = nullable48;
                                                                            // HitSoundID is uint?, so the read Nullable is
                                                                            // stored whole when it has a value; tested 14th,
                                                                            // slot 23.
                                                                            unpacked51 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.UInt32] HitSoundID");
                                                                            if (unpacked51.HasValue)
                                                                            {
                                                                                result.HitSoundID = unpacked51;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((memberName == "HitCharacterEffectID"))
                                                                            {
                                                                                global::System.Nullable<uint> nullable49 = default(global::System.Nullable<uint>);
                                                                                { 
                                                                                    nullable49 = new global::System.Nullable<uint>();
                                                                                }
                                                                                global::System.Nullable<uint> unpacked52 = default(global::System.Nullable<uint>);
                                                                                unpacked52 = nullable49;
                                                                                // Tested 15th; a plain uint unwrapped with Value,
                                                                                // slot 22.
                                                                                unpacked52 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 HitCharacterEffectID");
                                                                                if (unpacked52.HasValue)
                                                                                {
                                                                                    result.HitCharacterEffectID = unpacked52.Value;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((memberName == "ExecutorTargetable"))
                                                                                {
                                                                                    global::System.Nullable<byte> nullable50 = default(global::System.Nullable<byte>);
                                                                                    { 
                                                                                        nullable50 = new global::System.Nullable<byte>();
                                                                                    }
                                                                                    global::System.Nullable<byte> unpacked53 = default(global::System.Nullable<byte>);
                                                                                    unpacked53 = nullable50;
                                                                                    // Tested 16th; a nullable byte stored whole, slot
                                                                                    // 21.
                                                                                    unpacked53 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] ExecutorTargetable");
                                                                                    if (unpacked53.HasValue)
                                                                                    {
                                                                                        result.ExecutorTargetable = unpacked53;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if ((memberName == "ExecutableProbability"))
                                                                                    {
                                                                                        global::System.Nullable<float> nullable51 = default(global::System.Nullable<float>);
                                                                                        { 
                                                                                            nullable51 = new global::System.Nullable<float>();
                                                                                        }
                                                                                        global::System.Nullable<float> unpacked54 = default(global::System.Nullable<float>);
                                                                                        unpacked54 = nullable51;
                                                                                        // Tested 17th; the nullable float, stored whole when
                                                                                        // present, slot 20.
                                                                                        unpacked54 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Single] ExecutableProbability");
                                                                                        if (unpacked54.HasValue)
                                                                                        {
                                                                                            result.ExecutableProbability = unpacked54;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((memberName == "ExecutableNum"))
                                                                                        {
                                                                                            global::System.Nullable<byte> nullable52 = default(global::System.Nullable<byte>);
                                                                                            { 
                                                                                                nullable52 = new global::System.Nullable<byte>();
                                                                                            }
                                                                                            global::System.Nullable<byte> unpacked55 = default(global::System.Nullable<byte>);
                                                                                            unpacked55 = nullable52;
                                                                                            // Tested 18th; a nullable byte, slot 19.
                                                                                            unpacked55 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "System.Nullable`1[System.Byte] ExecutableNum");
                                                                                            if (unpacked55.HasValue)
                                                                                            {
                                                                                                result.ExecutableNum = unpacked55;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((memberName == "DamageType"))
                                                                                            {
                                                                                                global::System.Nullable<byte> nullable53 = default(global::System.Nullable<byte>);
                                                                                                { 
                                                                                                    nullable53 = new global::System.Nullable<byte>();
                                                                                                }
                                                                                                global::System.Nullable<byte> unpacked56 = default(global::System.Nullable<byte>);
                                                                                                unpacked56 = nullable53;
                                                                                                // Tested 19th; a plain byte, slot 18.
                                                                                                unpacked56 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte DamageType");
                                                                                                if (unpacked56.HasValue)
                                                                                                {
                                                                                                    result.DamageType = unpacked56.Value;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((memberName == "DamageMagicalAttribute"))
                                                                                                {
                                                                                                    global::System.Nullable<byte> nullable54 = default(global::System.Nullable<byte>);
                                                                                                    { 
                                                                                                        nullable54 = new global::System.Nullable<byte>();
                                                                                                    }
                                                                                                    global::System.Nullable<byte> unpacked57 = default(global::System.Nullable<byte>);
                                                                                                    unpacked57 = nullable54;
                                                                                                    // Tested 20th; a plain byte, slot 17.
                                                                                                    unpacked57 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Byte DamageMagicalAttribute");
                                                                                                    if (unpacked57.HasValue)
                                                                                                    {
                                                                                                        result.DamageMagicalAttribute = unpacked57.Value;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((memberName == "ClassID"))
                                                                                                    {
                                                                                                        global::System.Nullable<uint> nullable55 = default(global::System.Nullable<uint>);
                                                                                                        { 
                                                                                                            nullable55 = new global::System.Nullable<uint>();
                                                                                                        }
                                                                                                        global::System.Nullable<uint> unpacked58 = default(global::System.Nullable<uint>);
                                                                                                        unpacked58 = nullable55;
                                                                                                        // ClassID, like the other plain uint members, reads
                                                                                                        // a nullable value and unwraps it only when present;
                                                                                                        // tested 21st, slot 16.
                                                                                                        unpacked58 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 ClassID");
                                                                                                        if (unpacked58.HasValue)
                                                                                                        {
                                                                                                            result.ClassID = unpacked58.Value;
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if ((memberName == "AttributeSlope2"))
                                                                                                        {
                                                                                                            global::System.Nullable<float> nullable56 = default(global::System.Nullable<float>);
                                                                                                            { 
                                                                                                                nullable56 = new global::System.Nullable<float>();
                                                                                                            }
                                                                                                            global::System.Nullable<float> unpacked59 = default(global::System.Nullable<float>);
                                                                                                            unpacked59 = nullable56;
                                                                                                            // Tested 22nd, the first of the four attribute
                                                                                                            // floats; slot 15.
                                                                                                            unpacked59 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeSlope2");
                                                                                                            if (unpacked59.HasValue)
                                                                                                            {
                                                                                                                result.AttributeSlope2 = unpacked59.Value;
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if ((memberName == "AttributeSlope1"))
                                                                                                            {
                                                                                                                global::System.Nullable<float> nullable57 = default(global::System.Nullable<float>);
                                                                                                                { 
                                                                                                                    nullable57 = new global::System.Nullable<float>();
                                                                                                                }
                                                                                                                global::System.Nullable<float> unpacked60 = default(global::System.Nullable<float>);
                                                                                                                unpacked60 = nullable57;
                                                                                                                unpacked60 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeSlope1");
                                                                                                                if (unpacked60.HasValue)
                                                                                                                {
                                                                                                                    result.AttributeSlope1 = unpacked60.Value;
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if ((memberName == "AttributeIntercept2"))
                                                                                                                {
                                                                                                                    global::System.Nullable<float> nullable58 = default(global::System.Nullable<float>);
                                                                                                                    { 
                                                                                                                        nullable58 = new global::System.Nullable<float>();
                                                                                                                    }
                                                                                                                    global::System.Nullable<float> unpacked61 = default(global::System.Nullable<float>);
                                                                                                                    unpacked61 = nullable58;
                                                                                                                    // Tested 24th; slot 13 in the array layout.
                                                                                                                    unpacked61 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeIntercept2");
                                                                                                                    if (unpacked61.HasValue)
                                                                                                                    {
                                                                                                                        result.AttributeIntercept2 = unpacked61.Value;
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if ((memberName == "AttributeIntercept1"))
                                                                                                                    {
                                                                                                                        global::System.Nullable<float> nullable59 = default(global::System.Nullable<float>);
                                                                                                                        { 
                                                                                                                            nullable59 = new global::System.Nullable<float>();
                                                                                                                        }
                                                                                                                        global::System.Nullable<float> unpacked62 = default(global::System.Nullable<float>);
                                                                                                                        unpacked62 = nullable59;
                                                                                                                        unpacked62 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Single AttributeIntercept1");
                                                                                                                        if (unpacked62.HasValue)
                                                                                                                        {
                                                                                                                            result.AttributeIntercept1 = unpacked62.Value;
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if ((memberName == "AttributeID2"))
                                                                                                                        {
                                                                                                                            global::System.Nullable<uint> nullable60 = default(global::System.Nullable<uint>);
                                                                                                                            { 
                                                                                                                                nullable60 = new global::System.Nullable<uint>();
                                                                                                                            }
                                                                                                                            global::System.Nullable<uint> unpacked63 = default(global::System.Nullable<uint>);
                                                                                                                            unpacked63 = nullable60;
                                                                                                                            // Tested 26th; slot 11 in the array layout.
                                                                                                                            unpacked63 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 AttributeID2");
                                                                                                                            if (unpacked63.HasValue)
                                                                                                                            {
                                                                                                                                result.AttributeID2 = unpacked63.Value;
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if ((memberName == "AttributeID1"))
                                                                                                                            {
                                                                                                                                global::System.Nullable<uint> nullable61 = default(global::System.Nullable<uint>);
                                                                                                                                { 
                                                                                                                                    nullable61 = new global::System.Nullable<uint>();
                                                                                                                                }
                                                                                                                                global::System.Nullable<uint> unpacked64 = default(global::System.Nullable<uint>);
                                                                                                                                unpacked64 = nullable61;
                                                                                                                                // Tested 27th; slot 10, the first uint slot in the
                                                                                                                                // array layout.
                                                                                                                                unpacked64 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "UInt32 AttributeID1");
                                                                                                                                if (unpacked64.HasValue)
                                                                                                                                {
                                                                                                                                    result.AttributeID1 = unpacked64.Value;
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // The Arg members are tested from Arg9 down to Arg2,
                                                                                                                                // then Arg10, then Arg1, the reverse of their
                                                                                                                                // ordinal order; Arg9 is tested 28th and is slot 9.
                                                                                                                                if ((memberName == "Arg9"))
                                                                                                                                {
                                                                                                                                    global::System.Nullable<int> nullable62 = default(global::System.Nullable<int>);
                                                                                                                                    { 
                                                                                                                                        nullable62 = new global::System.Nullable<int>();
                                                                                                                                    }
                                                                                                                                    global::System.Nullable<int> unpacked65 = default(global::System.Nullable<int>);
                                                                                                                                    unpacked65 = nullable62;
                                                                                                                                    unpacked65 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg9");
                                                                                                                                    if (unpacked65.HasValue)
                                                                                                                                    {
                                                                                                                                        result.Arg9 = unpacked65.Value;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if ((memberName == "Arg8"))
                                                                                                                                    {
                                                                                                                                        global::System.Nullable<int> nullable63 = default(global::System.Nullable<int>);
                                                                                                                                        { 
                                                                                                                                            nullable63 = new global::System.Nullable<int>();
                                                                                                                                        }
                                                                                                                                        global::System.Nullable<int> unpacked66 = default(global::System.Nullable<int>);
                                                                                                                                        unpacked66 = nullable63;
                                                                                                                                        unpacked66 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg8");
                                                                                                                                        if (unpacked66.HasValue)
                                                                                                                                        {
                                                                                                                                            result.Arg8 = unpacked66.Value;
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if ((memberName == "Arg7"))
                                                                                                                                        {
                                                                                                                                            global::System.Nullable<int> nullable64 = default(global::System.Nullable<int>);
                                                                                                                                            { 
                                                                                                                                                nullable64 = new global::System.Nullable<int>();
                                                                                                                                            }
                                                                                                                                            global::System.Nullable<int> unpacked67 = default(global::System.Nullable<int>);
                                                                                                                                            unpacked67 = nullable64;
                                                                                                                                            // Tested 30th; slot 7.
                                                                                                                                            unpacked67 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg7");
                                                                                                                                            if (unpacked67.HasValue)
                                                                                                                                            {
                                                                                                                                                result.Arg7 = unpacked67.Value;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if ((memberName == "Arg6"))
                                                                                                                                            {
                                                                                                                                                global::System.Nullable<int> nullable65 = default(global::System.Nullable<int>);
                                                                                                                                                { 
                                                                                                                                                    nullable65 = new global::System.Nullable<int>();
                                                                                                                                                }
                                                                                                                                                global::System.Nullable<int> unpacked68 = default(global::System.Nullable<int>);
                                                                                                                                                unpacked68 = nullable65;
                                                                                                                                                unpacked68 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg6");
                                                                                                                                                if (unpacked68.HasValue)
                                                                                                                                                {
                                                                                                                                                    result.Arg6 = unpacked68.Value;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if ((memberName == "Arg5"))
                                                                                                                                                {
                                                                                                                                                    global::System.Nullable<int> nullable66 = default(global::System.Nullable<int>);
                                                                                                                                                    { 
                                                                                                                                                        nullable66 = new global::System.Nullable<int>();
                                                                                                                                                    }
                                                                                                                                                    global::System.Nullable<int> unpacked69 = default(global::System.Nullable<int>);
                                                                                                                                                    unpacked69 = nullable66;
                                                                                                                                                    unpacked69 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg5");
                                                                                                                                                    if (unpacked69.HasValue)
                                                                                                                                                    {
                                                                                                                                                        result.Arg5 = unpacked69.Value;
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if ((memberName == "Arg4"))
                                                                                                                                                    {
                                                                                                                                                        global::System.Nullable<int> nullable67 = default(global::System.Nullable<int>);
                                                                                                                                                        { 
                                                                                                                                                            nullable67 = new global::System.Nullable<int>();
                                                                                                                                                        }
                                                                                                                                                        global::System.Nullable<int> unpacked70 = default(global::System.Nullable<int>);
                                                                                                                                                        unpacked70 = nullable67;
                                                                                                                                                        // Tested 33rd; slot 4.
                                                                                                                                                        unpacked70 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg4");
                                                                                                                                                        if (unpacked70.HasValue)
                                                                                                                                                        {
                                                                                                                                                            result.Arg4 = unpacked70.Value;
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        if ((memberName == "Arg3"))
                                                                                                                                                        {
                                                                                                                                                            global::System.Nullable<int> nullable68 = default(global::System.Nullable<int>);
                                                                                                                                                            { 
                                                                                                                                                                nullable68 = new global::System.Nullable<int>();
                                                                                                                                                            }
                                                                                                                                                            global::System.Nullable<int> unpacked71 = default(global::System.Nullable<int>);
                                                                                                                                                            unpacked71 = nullable68;
                                                                                                                                                            unpacked71 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg3");
                                                                                                                                                            if (unpacked71.HasValue)
                                                                                                                                                            {
                                                                                                                                                                result.Arg3 = unpacked71.Value;
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            if ((memberName == "Arg2"))
                                                                                                                                                            {
                                                                                                                                                                global::System.Nullable<int> nullable69 = default(global::System.Nullable<int>);
                                                                                                                                                                { 
                                                                                                                                                                    nullable69 = new global::System.Nullable<int>();
                                                                                                                                                                }
                                                                                                                                                                global::System.Nullable<int> unpacked72 = default(global::System.Nullable<int>);
                                                                                                                                                                unpacked72 = nullable69;
                                                                                                                                                                unpacked72 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg2");
                                                                                                                                                                if (unpacked72.HasValue)
                                                                                                                                                                {
                                                                                                                                                                    result.Arg2 = unpacked72.Value;
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                if ((memberName == "Arg10"))
                                                                                                                                                                {
                                                                                                                                                                    global::System.Nullable<int> nullable70 = default(global::System.Nullable<int>);
                                                                                                                                                                    { 
                                                                                                                                                                        nullable70 = new global::System.Nullable<int>();
                                                                                                                                                                    }
                                                                                                                                                                    global::System.Nullable<int> unpacked73 = default(global::System.Nullable<int>);
                                                                                                                                                                    unpacked73 = nullable70;
                                                                                                                                                                    // Arg10 is tested 36th, just before Arg1, because in
                                                                                                                                                                    // reverse ordinal order 'Arg10' comes after 'Arg2'
                                                                                                                                                                    // and before 'Arg1'.
                                                                                                                                                                    unpacked73 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg10");
                                                                                                                                                                    if (unpacked73.HasValue)
                                                                                                                                                                    {
                                                                                                                                                                        result.Arg10 = unpacked73.Value;
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    // Arg1 is the 37th and last name tested, so a key
                                                                                                                                                                    // 'Arg1' passes 36 failed comparisons before
                                                                                                                                                                    // matching, and an unknown key fails all 37 before
                                                                                                                                                                    // its value is skipped.
                                                                                                                                                                    if ((memberName == "Arg1"))
                                                                                                                                                                    {
                                                                                                                                                                        global::System.Nullable<int> nullable71 = default(global::System.Nullable<int>);
                                                                                                                                                                        { 
                                                                                                                                                                            nullable71 = new global::System.Nullable<int>();
                                                                                                                                                                        }
                                                                                                                                                                        global::System.Nullable<int> unpacked74 = default(global::System.Nullable<int>);
                                                                                                                                                                        unpacked74 = nullable71;
                                                                                                                                                                        unpacked74 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Action), "Int32 Arg1");
                                                                                                                                                                        if (unpacked74.HasValue)
                                                                                                                                                                        {
                                                                                                                                                                            result.Arg1 = unpacked74.Value;
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        // A key that matches none of the 37 names has its
                                                                                                                                                                        // value consumed by Skip, so the next loop pass
                                                                                                                                                                        // starts at the next key rather than inside this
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
                            }
                        }
                    }
                }
            }
            // Returned for both layouts; an empty array or a map with no pairs yields the Action
            // exactly as its constructor made it.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise. Both arguments are
        /// evaluated before the call, so unlike the ?: operator it also evaluates the value that is
        /// not chosen.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
