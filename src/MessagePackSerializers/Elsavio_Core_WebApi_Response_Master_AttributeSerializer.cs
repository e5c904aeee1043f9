/*
 * Converts Attribute objects to and from MessagePack. PackToCore writes each object as a
 * 24-element array. Its slots follow the ordinal sort of the member names: Arg1, Arg10 to Arg15,
 * Arg2 to Arg9, then CharacterEffectID, ClassID, GroupID, ID, Lifetime, MagicalAttribute,
 * ReceiveDamageCharacterEffectID, ReceiveDamageSoundID and SoundID. It writes them through four
 * element serializers that the constructor fetches once from the serialization context.
 * UnpackFromCore accepts either that array form, read by position, or a map form keyed by member
 * name. In both forms it starts from a newly constructed Attribute, so absent or nil entries keep
 * whatever that constructor assigned.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Master.Attribute"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly in your code.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Master_AttributeSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Attribute>
	{
		/// <summary>
		/// Serializer for int. PackToCore reuses this one instance for all fifteen ArgN members,
		/// slots 0 to 14 of the packed array.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer0;
		/// <summary>
		/// Serializer for nullable uint, used for CharacterEffectID,
		/// ReceiveDamageCharacterEffectID, ReceiveDamageSoundID and SoundID. A null on those
		/// members therefore goes through the serializer's own handling of an empty Nullable
		/// instead of the plain uint serializer.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<uint>> _serializer1;
		/// <summary>
		/// Serializer for uint, used for the four plain unsigned members: ClassID, GroupID, ID and
		/// Lifetime.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
		/// <summary>
		/// Serializer for byte, used only for MagicalAttribute in slot 20.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer3;
	
		/// <summary>
		/// Resolves each element serializer once from the context and caches it in a field, so
		/// packing does no serializer lookup per object. PackToCore reads these fields, so they
		/// must be set here before any packing happens. Each lookup passes a null polymorphism
		/// schema, which asks for the plain serializer of that type with no polymorphic type
		/// information.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Master_AttributeSerializer(global::MsgPack.Serialization.SerializationContext context) : base(context)
		{
			// The pattern of declaring a default schema and then assigning null is repeated for
			// all four schema locals. Each one is null by the time it reaches GetSerializer.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<int>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Nullable<uint>>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<byte>(schema3);
		}
	
		/// <summary>
		/// Writes the object as a fixed 24-item array with no member names on the wire, so any
		/// reader must know this exact slot order. Adding, removing or reordering a line here
		/// changes the format, and the positional branch of UnpackFromCore reads the same order.
		/// Example: an Attribute with Arg1 = 5, Arg10 = 7 and Arg2 = 9 produces slot 0 = 5, slot 1
		/// = 7 and slot 7 = 9.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.Attribute objectTree)
		{
			// The header count must equal the number of PackTo calls below, 15 ints, 4 nullable
			// uints, 4 uints and 1 byte. Otherwise the stream holds a different number of elements
			// than the header declares.
			packer.PackArrayHeader(24);
			// Slots 0 to 14 hold the fifteen ArgN ints in ordinal string order. That order places
			// Arg10 to Arg15 between Arg1 and Arg2, because the character '1' is followed by a
			// digit before '2' is compared.
			this._serializer0.PackTo(packer, objectTree.Arg1);
			this._serializer0.PackTo(packer, objectTree.Arg10);
			this._serializer0.PackTo(packer, objectTree.Arg11);
			this._serializer0.PackTo(packer, objectTree.Arg12);
			this._serializer0.PackTo(packer, objectTree.Arg13);
			this._serializer0.PackTo(packer, objectTree.Arg14);
			this._serializer0.PackTo(packer, objectTree.Arg15);
			this._serializer0.PackTo(packer, objectTree.Arg2);
			this._serializer0.PackTo(packer, objectTree.Arg3);
			this._serializer0.PackTo(packer, objectTree.Arg4);
			this._serializer0.PackTo(packer, objectTree.Arg5);
			this._serializer0.PackTo(packer, objectTree.Arg6);
			this._serializer0.PackTo(packer, objectTree.Arg7);
			this._serializer0.PackTo(packer, objectTree.Arg8);
			this._serializer0.PackTo(packer, objectTree.Arg9);
			// Slot 15 goes through the nullable serializer, so a CharacterEffectID that is null is
			// written in the nullable form rather than as a number.
			this._serializer1.PackTo(packer, objectTree.CharacterEffectID);
			// Slots 16 to 19 are the plain uint members, all written with the same uint serializer
			// instance.
			this._serializer2.PackTo(packer, objectTree.ClassID);
			this._serializer2.PackTo(packer, objectTree.GroupID);
			this._serializer2.PackTo(packer, objectTree.ID);
			this._serializer2.PackTo(packer, objectTree.Lifetime);
			// Slot 20 is written through the byte serializer, matching the Byte helper used on the
			// reading side.
			this._serializer3.PackTo(packer, objectTree.MagicalAttribute);
			// Slots 21 to 23 are the remaining nullable uint members. With them, the 24 items
			// declared in the header are complete.
			this._serializer1.PackTo(packer, objectTree.ReceiveDamageCharacterEffectID);
			this._serializer1.PackTo(packer, objectTree.ReceiveDamageSoundID);
			this._serializer1.PackTo(packer, objectTree.SoundID);
		}
	
		/// <summary>
		/// Builds a new Attribute and fills it from either an array or a map, depending on the
		/// header at the unpacker's current position. A member that is missing from the input, or
		/// whose input value is nil, keeps the value the Attribute constructor gave it; this method
		/// never resets it. The array branch maps positions to members in the order PackToCore
		/// writes them. The map branch matches keys by exact, case-sensitive string comparison.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Master.Attribute UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Master.Attribute result = default(global::Elsavio.Core.WebApi.Response.Master.Attribute);
			// Creating the object before reading anything gives every member its constructor value
			// first. The HasValue checks below depend on this when they leave a member untouched.
			result = new global::Elsavio.Core.WebApi.Response.Master.Attribute();
			// The array header is the form PackToCore produces. Any other header is handled by the
			// else branch as a map of member names to values.
			if (unpacker.IsArrayHeader)
			{
				// nullableCount is the index of the slot about to be read, starting at 0.
				// nullableRightCount is the number of items the incoming array declares. Each
				// member is read only while the index is below that count.
				int nullableCount = default(int);
				int nullableRightCount = default(int);
				// Example: an array of 3 items gives nullableRightCount = 3. Arg1, Arg10 and Arg11
				// are read from slots 0 to 2. From Arg12 on the index has reached 3, so every
				// later member keeps its constructor value.
				nullableRightCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<int> __stackalloced_nullable = default(global::System.Nullable<int>);
				__stackalloced_nullable = default(global::System.Nullable<int>);
				// If the array is too short to hold this slot, no read happens and the local stays
				// null, so the HasValue test below skips the assignment.
				if (nullableCount < nullableRightCount)
				{
					// Reads the next item as a nullable Int32 and passes the Attribute type and a
					// label naming Arg1 to the helper. A nil item gives a null result here.
					__stackalloced_nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg1");
				}	
				// primitive
				if (__stackalloced_nullable.HasValue)
				{
					// Only a non-null result overwrites the member. A nil in slot 0 leaves Arg1 as
					// constructed rather than setting it to 0.
					result.Arg1 = __stackalloced_nullable.Value;
				}
				// The index advances whether or not a value was read, which keeps each following
				// member tied to its fixed slot position.
				nullableCount = nullableCount + 1;
				// Slots 1 to 14 repeat the same pattern for Arg10 through Arg9 in packed order:
				// read if in range, assign if not null, advance.
				global::System.Nullable<int> __stackalloced_nullable_Arg10 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg10 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg10");
				}	
				// primitive
				if (__stackalloced_nullable_Arg10.HasValue)
				{
					result.Arg10 = __stackalloced_nullable_Arg10.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg11 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg11 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg11");
				}	
				// primitive
				if (__stackalloced_nullable_Arg11.HasValue)
				{
					result.Arg11 = __stackalloced_nullable_Arg11.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg12 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg12 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg12");
				}	
				// primitive
				if (__stackalloced_nullable_Arg12.HasValue)
				{
					result.Arg12 = __stackalloced_nullable_Arg12.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg13 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg13 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg13");
				}	
				// primitive
				if (__stackalloced_nullable_Arg13.HasValue)
				{
					result.Arg13 = __stackalloced_nullable_Arg13.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg14 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg14 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg14");
				}	
				// primitive
				if (__stackalloced_nullable_Arg14.HasValue)
				{
					result.Arg14 = __stackalloced_nullable_Arg14.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg15 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg15 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg15");
				}	
				// primitive
				if (__stackalloced_nullable_Arg15.HasValue)
				{
					result.Arg15 = __stackalloced_nullable_Arg15.Value;
				}
				nullableCount = nullableCount + 1;
				// Slot 7. Arg2 comes after Arg15 here because positions follow the ordinal name
				// order used by PackToCore, not numeric order.
				global::System.Nullable<int> __stackalloced_nullable_Arg2 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg2 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg2");
				}	
				// primitive
				if (__stackalloced_nullable_Arg2.HasValue)
				{
					result.Arg2 = __stackalloced_nullable_Arg2.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg3 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg3 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg3");
				}	
				// primitive
				if (__stackalloced_nullable_Arg3.HasValue)
				{
					result.Arg3 = __stackalloced_nullable_Arg3.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg4 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg4 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg4");
				}	
				// primitive
				if (__stackalloced_nullable_Arg4.HasValue)
				{
					result.Arg4 = __stackalloced_nullable_Arg4.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg5 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg5 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg5");
				}	
				// primitive
				if (__stackalloced_nullable_Arg5.HasValue)
				{
					result.Arg5 = __stackalloced_nullable_Arg5.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg6 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg6 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg6");
				}	
				// primitive
				if (__stackalloced_nullable_Arg6.HasValue)
				{
					result.Arg6 = __stackalloced_nullable_Arg6.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg7 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg7 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg7");
				}	
				// primitive
				if (__stackalloced_nullable_Arg7.HasValue)
				{
					result.Arg7 = __stackalloced_nullable_Arg7.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<int> __stackalloced_nullable_Arg8 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg8 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg8");
				}	
				// primitive
				if (__stackalloced_nullable_Arg8.HasValue)
				{
					result.Arg8 = __stackalloced_nullable_Arg8.Value;
				}
				nullableCount = nullableCount + 1;
				// Slot 14, the last of the int slots. Once the index passes it, the reads switch
				// to unsigned and byte helpers.
				global::System.Nullable<int> __stackalloced_nullable_Arg9 = default(global::System.Nullable<int>);
				__stackalloced_nullable_Arg9 = default(global::System.Nullable<int>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable_Arg9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg9");
				}	
				// primitive
				if (__stackalloced_nullable_Arg9.HasValue)
				{
					result.Arg9 = __stackalloced_nullable_Arg9.Value;
				}
				nullableCount = nullableCount + 1;
				// Slot 15 begins the unsigned members, which are read with the UInt32 helper
				// instead of the Int32 one.
				global::System.Nullable<uint> __stackalloced_nullable1 = default(global::System.Nullable<uint>);
				__stackalloced_nullable1 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] CharacterEffectID");
				}
				// primitive
				if (__stackalloced_nullable1.HasValue)
				{
					// CharacterEffectID is itself nullable, so the whole Nullable is assigned.
					// Because HasValue is tested first, a nil in slot 15 leaves the member as
					// constructed instead of writing null.
					result.CharacterEffectID = __stackalloced_nullable1;
				}
				nullableCount = nullableCount + 1;
				// Slot 16. ClassID is a plain uint, so only the unwrapped value is assigned, and
				// only when one was read.
				global::System.Nullable<uint> __stackalloced_nullable2 = default(global::System.Nullable<uint>);
				__stackalloced_nullable2 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 ClassID");
				}	
				// primitive
				if (__stackalloced_nullable2.HasValue)
				{
					result.ClassID = __stackalloced_nullable2.Value;
				}
				nullableCount = nullableCount + 1;
				// Slots 17 to 19 hold GroupID, ID and Lifetime, each handled exactly like ClassID.
				global::System.Nullable<uint> __stackalloced_nullable3 = default(global::System.Nullable<uint>);
				__stackalloced_nullable3 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 GroupID");
				}	
				// primitive
				if (__stackalloced_nullable3.HasValue)
				{
					result.GroupID = __stackalloced_nullable3.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<uint> __stackalloced_nullable4 = default(global::System.Nullable<uint>);
				__stackalloced_nullable4 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 ID");
				}	
				// primitive
				if (__stackalloced_nullable4.HasValue)
				{
					result.ID = __stackalloced_nullable4.Value;
				}
				nullableCount = nullableCount + 1;
				global::System.Nullable<uint> __stackalloced_nullable5 = default(global::System.Nullable<uint>);
				__stackalloced_nullable5 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 Lifetime");
				}	
				// primitive
				if (__stackalloced_nullable5.HasValue)
				{
					result.Lifetime = __stackalloced_nullable5.Value;
				}
				nullableCount = nullableCount + 1;
				// Slot 20 is read as a nullable byte and unwrapped into MagicalAttribute, matching
				// the byte serializer used when packing.
				global::System.Nullable<byte> __stackalloced_nullable6 = default(global::System.Nullable<byte>);
				__stackalloced_nullable6 = default(global::System.Nullable<byte>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Byte MagicalAttribute");
				}	
				// primitive
				if (__stackalloced_nullable6.HasValue)
				{
					result.MagicalAttribute = __stackalloced_nullable6.Value;
				}
				nullableCount = nullableCount + 1;
				// Slot 21 is ReceiveDamageCharacterEffectID, handled like CharacterEffectID: the
				// Nullable is assigned whole when it has a value.
				global::System.Nullable<uint> __stackalloced_nullable7 = default(global::System.Nullable<uint>);
				__stackalloced_nullable7 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] ReceiveDamageCharacterEffectID");
				}
				// primitive
				if (__stackalloced_nullable7.HasValue)
				{
					result.ReceiveDamageCharacterEffectID = __stackalloced_nullable7;
				}
				nullableCount = nullableCount + 1;
				// Slot 22 is ReceiveDamageSoundID, the next nullable uint in ordinal order.
				global::System.Nullable<uint> __stackalloced_nullable8 = default(global::System.Nullable<uint>);
				__stackalloced_nullable8 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] ReceiveDamageSoundID");
				}
				// primitive
				if (__stackalloced_nullable8.HasValue)
				{
					result.ReceiveDamageSoundID = __stackalloced_nullable8;
				}
				nullableCount = nullableCount + 1;
				// Slot 23 is SoundID, the last position this serializer maps to a member.
				global::System.Nullable<uint> __stackalloced_nullable9 = default(global::System.Nullable<uint>);
				__stackalloced_nullable9 = default(global::System.Nullable<uint>);
				if (nullableCount < nullableRightCount)
				{
					__stackalloced_nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] SoundID");
				}
				// primitive
				if (__stackalloced_nullable9.HasValue)
				{
					result.SoundID = __stackalloced_nullable9;
				}
				// After slot 23 the counter stands at 24, one past the last slot this branch maps.
				nullableCount = nullableCount + 1;
			}
			else
			{
				// In map form each entry is a member name followed by its value, and memberCount
				// is the number of such pairs. A map with 0 entries returns the object with every
				// member at its constructor value.
				int memberCount = default(int);
				memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Entries may come in any order, since each one writes its member directly. If a
				// key repeats, the last non-nil occurrence determines the member's value.
				for (int i = 0; i < memberCount; i++)
				{
					string memberName = default(string);
					memberName = null;
					string key4 = default(string);
					// Each key must be a string. Its value follows immediately in the stream and
					// is read inside whichever branch below matches the name.
					key4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "MemberName");
					if (key4 != null)
					{
						memberName = key4;
					}
					else
					{
						// A nil key cannot be matched to any member, so it raises a serialization
						// exception instead of being skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}		
					
					// The names are checked in reverse ordinal order, from SoundID down to Arg1.
					// This order does not change results because each name can match only one
					// branch.
					if (memberName == "SoundID")
					{
						global::System.Nullable<uint> __unpackvalue = default(global::System.Nullable<uint>);
						__unpackvalue = default(global::System.Nullable<uint>);
						global::System.Nullable<uint> value3 = default(global::System.Nullable<uint>);
						// A nil value gives null here, and the HasValue check below then keeps
						// SoundID at its constructor value rather than setting it to null.
						value3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] SoundID");
						if (value3.HasValue)
						{
							result.SoundID = value3;
						}
					}
					else
					{
						if (memberName == "ReceiveDamageSoundID")
						{
							global::System.Nullable<uint> __unpackvalue1 = default(global::System.Nullable<uint>);
							__unpackvalue1 = default(global::System.Nullable<uint>);
							global::System.Nullable<uint> value2 = default(global::System.Nullable<uint>);
							// ReceiveDamageSoundID follows the same rule: the whole Nullable is
							// assigned only when a value is present.
							value2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] ReceiveDamageSoundID");
							if (value2.HasValue)
							{
								result.ReceiveDamageSoundID = value2;
							}
						}
						else
						{
							if (memberName == "ReceiveDamageCharacterEffectID")
							{
								global::System.Nullable<uint> __unpackvalue2 = default(global::System.Nullable<uint>);
								__unpackvalue2 = default(global::System.Nullable<uint>);
								global::System.Nullable<uint> value1 = default(global::System.Nullable<uint>);
								// ReceiveDamageCharacterEffectID is read as a nullable uint and
								// assigned whole, as in the positional branch.
								value1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] ReceiveDamageCharacterEffectID");
								if (value1.HasValue)
								{
									result.ReceiveDamageCharacterEffectID = value1;
								}
							}
							else
							{
								if (memberName == "MagicalAttribute")
								{
									global::System.Nullable<byte> __unpackvalue3 = default(global::System.Nullable<byte>);
									__unpackvalue3 = default(global::System.Nullable<byte>);
									global::System.Nullable<byte> value = default(global::System.Nullable<byte>);
									// MagicalAttribute is read as a nullable byte and unwrapped,
									// because the member itself is a plain byte.
									value = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Byte MagicalAttribute");
									if (value.HasValue)
									{
										result.MagicalAttribute = value.Value;
									}
								}
								else
								{
									if (memberName == "Lifetime")
									{
										global::System.Nullable<uint> __unpackvalue4 = default(global::System.Nullable<uint>);
										__unpackvalue4 = default(global::System.Nullable<uint>);
										global::System.Nullable<uint> value4 = default(global::System.Nullable<uint>);
										// Lifetime is a plain uint, so it receives the unwrapped
										// value. ID, GroupID and ClassID below follow the same
										// pattern.
										value4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 Lifetime");
										if (value4.HasValue)
										{
											result.Lifetime = value4.Value;
										}
									}
									else
									{
										if (memberName == "ID")
										{
											global::System.Nullable<uint> __unpackvalue5 = default(global::System.Nullable<uint>);
											__unpackvalue5 = default(global::System.Nullable<uint>);
											global::System.Nullable<uint> value5 = default(global::System.Nullable<uint>);
											value5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 ID");
											if (value5.HasValue)
											{
												result.ID = value5.Value;
											}
										}
										else
										{
											if (memberName == "GroupID")
											{
												global::System.Nullable<uint> __unpackvalue6 = default(global::System.Nullable<uint>);
												__unpackvalue6 = default(global::System.Nullable<uint>);
												global::System.Nullable<uint> value6 = default(global::System.Nullable<uint>);
												value6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 GroupID");
												if (value6.HasValue)
												{
													result.GroupID = value6.Value;
												}
											}
											else
											{
												if (memberName == "ClassID")
												{
													global::System.Nullable<uint> __unpackvalue7 = default(global::System.Nullable<uint>);
													__unpackvalue7 = default(global::System.Nullable<uint>);
													global::System.Nullable<uint> value7 = default(global::System.Nullable<uint>);
													value7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "UInt32 ClassID");
													if (value7.HasValue)
													{
														result.ClassID = value7.Value;
													}
												}
												else
												{
													if (memberName == "CharacterEffectID")
													{
														global::System.Nullable<uint> __unpackvalue8 = default(global::System.Nullable<uint>);
														__unpackvalue8 = default(global::System.Nullable<uint>);
														global::System.Nullable<uint> value8 = default(global::System.Nullable<uint>);
														// CharacterEffectID, like the other three nullable
														// members, is assigned whole when a value is
														// present.
														value8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "System.Nullable`1[System.UInt32] CharacterEffectID");
														if (value8.HasValue)
														{
															result.CharacterEffectID = value8;
														}
													}
													else
													{
														if (memberName == "Arg9")
														{
															global::System.Nullable<int> __unpackvalue9 = default(global::System.Nullable<int>);
															__unpackvalue9 = default(global::System.Nullable<int>);
															global::System.Nullable<int> value9 = default(global::System.Nullable<int>);
															// Each ArgN branch reads a nullable Int32 and
															// assigns the unwrapped value, leaving the member
															// unchanged when the value is nil.
															value9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg9");
															if (value9.HasValue)
															{
																result.Arg9 = value9.Value;
															}
														}
														else
														{
															if (memberName == "Arg8")
															{
																global::System.Nullable<int> __unpackvalue10 = default(global::System.Nullable<int>);
																__unpackvalue10 = default(global::System.Nullable<int>);
																global::System.Nullable<int> value10 = default(global::System.Nullable<int>);
																value10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg8");
																if (value10.HasValue)
																{
																	result.Arg8 = value10.Value;
																}
															}
															else
															{
																if (memberName == "Arg7")
																{
																	global::System.Nullable<int> __unpackvalue11 = default(global::System.Nullable<int>);
																	__unpackvalue11 = default(global::System.Nullable<int>);
																	global::System.Nullable<int> value11 = default(global::System.Nullable<int>);
																	value11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg7");
																	if (value11.HasValue)
																	{
																		result.Arg7 = value11.Value;
																	}
																}
																else
																{
																	if (memberName == "Arg6")
																	{
																		global::System.Nullable<int> __unpackvalue12 = default(global::System.Nullable<int>);
																		__unpackvalue12 = default(global::System.Nullable<int>);
																		global::System.Nullable<int> value12 = default(global::System.Nullable<int>);
																		value12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg6");
																		if (value12.HasValue)
																		{
																			result.Arg6 = value12.Value;
																		}
																	}
																	else
																	{
																		if (memberName == "Arg5")
																		{
																			global::System.Nullable<int> __unpackvalue13 = default(global::System.Nullable<int>);
																			__unpackvalue13 = default(global::System.Nullable<int>);
																			global::System.Nullable<int> value13 = default(global::System.Nullable<int>);
																			value13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg5");
																			if (value13.HasValue)
																			{
																				result.Arg5 = value13.Value;
																			}
																		}
																		else
																		{
																			if (memberName == "Arg4")
																			{
																				global::System.Nullable<int> __unpackvalue14 = default(global::System.Nullable<int>);
																				__unpackvalue14 = default(global::System.Nullable<int>);
																				global::System.Nullable<int> value14 = default(global::System.Nullable<int>);
																				value14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg4");
																				if (value14.HasValue)
																				{
																					result.Arg4 = value14.Value;
																				}
																			}
																			else
																			{
																				if (memberName == "Arg3")
																				{
																					global::System.Nullable<int> __unpackvalue15 = default(global::System.Nullable<int>);
																					__unpackvalue15 = default(global::System.Nullable<int>);
																					global::System.Nullable<int> value15 = default(global::System.Nullable<int>);
																					value15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg3");
																					if (value15.HasValue)
																					{
																						result.Arg3 = value15.Value;
																					}
																				}
																				else
																				{
																					if (memberName == "Arg2")
																					{
																						global::System.Nullable<int> __unpackvalue16 = default(global::System.Nullable<int>);
																						__unpackvalue16 = default(global::System.Nullable<int>);
																						global::System.Nullable<int> value16 = default(global::System.Nullable<int>);
																						value16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg2");
																						if (value16.HasValue)
																						{
																							result.Arg2 = value16.Value;
																						}
																					}
																					else
																					{
																						if (memberName == "Arg15")
																						{
																							global::System.Nullable<int> __unpackvalue17 = default(global::System.Nullable<int>);
																							__unpackvalue17 = default(global::System.Nullable<int>);
																							global::System.Nullable<int> value17 = default(global::System.Nullable<int>);
																							// Arg15 is matched by its full name. The string
																							// comparison is exact, so a key such as "arg15"
																							// falls through to the skip below.
																							value17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg15");
																							if (value17.HasValue)
																							{
																								result.Arg15 = value17.Value;
																							}
																						}
																						else
																						{
																							if (memberName == "Arg14")
																							{
																								global::System.Nullable<int> __unpackvalue18 = default(global::System.Nullable<int>);
																								__unpackvalue18 = default(global::System.Nullable<int>);
																								global::System.Nullable<int> value18 = default(global::System.Nullable<int>);
																								value18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg14");
																								if (value18.HasValue)
																								{
																									result.Arg14 = value18.Value;
																								}
																							}
																							else
																							{
																								if (memberName == "Arg13")
																								{
																									global::System.Nullable<int> __unpackvalue19 = default(global::System.Nullable<int>);
																									__unpackvalue19 = default(global::System.Nullable<int>);
																									global::System.Nullable<int> value19 = default(global::System.Nullable<int>);
																									value19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg13");
																									if (value19.HasValue)
																									{
																										result.Arg13 = value19.Value;
																									}
																								}
																								else
																								{
																									if (memberName == "Arg12")
																									{
																										global::System.Nullable<int> __unpackvalue20 = default(global::System.Nullable<int>);
																										__unpackvalue20 = default(global::System.Nullable<int>);
																										global::System.Nullable<int> value20 = default(global::System.Nullable<int>);
																										value20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg12");
																										if (value20.HasValue)
																										{
																											result.Arg12 = value20.Value;
																										}
																									}
																									else
																									{
																										if (memberName == "Arg11")
																										{
																											global::System.Nullable<int> __unpackvalue21 = default(global::System.Nullable<int>);
																											__unpackvalue21 = default(global::System.Nullable<int>);
																											global::System.Nullable<int> value21 = default(global::System.Nullable<int>);
																											value21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg11");
																											if (value21.HasValue)
																											{
																												result.Arg11 = value21.Value;
																											}
																										}
																										else
																										{
																											if (memberName == "Arg10")
																											{
																												global::System.Nullable<int> __unpackvalue22 = default(global::System.Nullable<int>);
																												__unpackvalue22 = default(global::System.Nullable<int>);
																												global::System.Nullable<int> value22 = default(global::System.Nullable<int>);
																												value22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg10");
																												if (value22.HasValue)
																												{
																													result.Arg10 = value22.Value;
																												}
																											}
																											else
																											{
																												if (memberName == "Arg1")
																												{
																													global::System.Nullable<int> __unpackvalue23 = default(global::System.Nullable<int>);
																													__unpackvalue23 = default(global::System.Nullable<int>);
																													global::System.Nullable<int> value23 = default(global::System.Nullable<int>);
																													// Arg1 is the last name checked. Every name that
																													// reaches this point and does not match goes to the
																													// skip.
																													value23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.Attribute), "Int32 Arg1");
																													if (value23.HasValue)
																													{
																														result.Arg1 = value23.Value;
																													}
																												}
																												else
																												{
																													// A name that matches no member is not an error: its
																													// value is skipped so that the next read lands on
																													// the next key. Without this skip, the unread value
																													// would be taken as the following key and later
																													// entries would be misread.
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
			// Returns the populated object. It cannot be null here because it was created before
			// any reading began.
			return result;
		}
	
		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise. Unlike the ?: operator,
		/// both arguments are evaluated by the caller before the call.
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

#pragma warning restore 1591
