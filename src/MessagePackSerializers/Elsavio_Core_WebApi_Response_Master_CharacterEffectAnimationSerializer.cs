/*
 * Converts a CharacterEffectAnimation to and from MessagePack. PackToCore always writes a
 * nine-element array in a fixed member order. UnpackFromCore accepts either that array, read by
 * position, or a map keyed by member name. The constructor fetches every element serializer from
 * the SerializationContext once and keeps it in a field. Packing uses all of those fields, but
 * unpacking uses only the two nullable enum serializers and reads the other members through
 * UnpackHelpers. Any member whose item is nil, absent or under an unknown name leaves its property
 * as the parameterless constructor set it.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		Represents MessagePack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation"/>.
	/// </summary>
	/// <remarks>
	///		This class intends to serialize/deserialize object of specific type, so you should not use this class directly.
	///		Unless you are infrastructure, you should use <see cref="Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation">Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation</see> with <see cref="MessagePackSerializer"/> or its subclass.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Master_CharacterEffectAnimationSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation>
	{
		/// <summary>
		/// Used only by PackToCore, for AnimationName; unpacking reads the string through
		/// UnpackHelpers instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

		/// <summary>
		/// One uint serializer packs all three uint members: CharacterEffectID, ID and PrefabID.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;

		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer2;

		private global::MsgPack.Serialization.MessagePackSerializer<short> _serializer3;

		/// <summary>
		/// The non-nullable enum serializers write PlayType and Position. Reading goes through the
		/// nullable counterparts further down.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType> _serializer4;

		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition> _serializer5;

		/// <summary>
		/// TogglableGroup is itself a nullable byte, so this serializer packs a null group as a nil
		/// item instead of dropping it from the array.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<byte>> _serializer6;

		/// <summary>
		/// Used only when unpacking PlayType. A nil item comes back as null, so the HasValue checks
		/// in UnpackFromCore leave the property untouched.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>> _serializer7;

		/// <summary>
		/// Used only when unpacking Position, in the same way as the PlayType serializer above.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>> _serializer8;

		/// <summary>
		///		Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Master_CharacterEffectAnimationSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Master_CharacterEffectAnimationSerializer(global::MsgPack.Serialization.SerializationContext context)
			: base(context)
		{
			// A null PolymorphismSchema asks the context for the plain, non-polymorphic serializer
			// of each type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<bool>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<short>(schema3);
			// The enum serializers are requested with the method DetermineEnumSerializationMethod
			// resolves from the context and the enum type, starting from the Default member
			// setting. That method decides whether values travel as names or as underlying
			// numbers, so packing and unpacking must share one context configuration.
			this._serializer4 = context.GetSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			this._serializer5 = context.GetSerializer<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer6 = context.GetSerializer<System.Nullable<byte>>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer7 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>>(schema5);
			global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema6 = null;
			this._serializer8 = context.GetSerializer<System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>>(schema6);
		}

		/// <summary>
		///		Serializes the specified object.
		/// </summary>
		/// <param name="packer"><see cref="global::MsgPack.Packer"/>.</param>
		/// <param name="objectTree">The object to be serialized.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation objectTree)
		{
			// The header count must match the nine PackTo calls below. Their order is the
			// positional contract that UnpackFromCore's array branch reads back, from
			// AnimationName at index 0 to TogglableGroup at index 8. The members are in
			// alphabetical order, so a new or renamed member shifts every later index.
			packer.PackArrayHeader(9);
			this._serializer0.PackTo(packer, objectTree.AnimationName);
			this._serializer1.PackTo(packer, objectTree.CharacterEffectID);
			this._serializer2.PackTo(packer, objectTree.FixedRotationY);
			// ID reuses the uint serializer and sits at index 3 in the array.
			this._serializer1.PackTo(packer, objectTree.ID);
			this._serializer3.PackTo(packer, objectTree.OrderInCharacterLayer);
			this._serializer4.PackTo(packer, objectTree.PlayType);
			this._serializer5.PackTo(packer, objectTree.Position);
			this._serializer1.PackTo(packer, objectTree.PrefabID);
			// TogglableGroup is packed last, at index 8.
			this._serializer6.PackTo(packer, objectTree.TogglableGroup);
		}

		/// <summary>
		///		Deserializes the <see cref="Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation"/> from the specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker"><see cref="global::MsgPack.Unpacker"/>.</param>
		/// <returns>Deserialized object.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			// Start from a default-constructed instance. Every branch below overwrites a property
			// only when a non-null value was read for it.
			global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation result = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation);
			result = new global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation();
			// An array header selects positional reading; any other header is treated as a map of
			// member names.
			if (unpacker.IsArrayHeader)
			{
				int unpackerItemsCount0 = default(int);
				int unpackingContext0 = default(int);
				// unpackingContext0 is the index of the next expected item, and each guard
				// compares it with the header count, so shorter arrays are accepted. For example,
				// a 4-item array fills AnimationName, CharacterEffectID, FixedRotationY and ID.
				// After that the index equals 4, every later test fails, and the remaining five
				// properties keep their defaults.
				unpackingContext0 = 0;
				unpackerItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				string nullable0 = default(string);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "System.String AnimationName");
				}
				// A nil string, or an item that was never read, leaves AnimationName as
				// constructed.
				if ((nullable0 != null))
				{
					result.AnimationName = nullable0;
				} 
				// The index advances even when nothing was read, so it stays in step with the
				// packed layout.
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "UInt32 CharacterEffectID");
				}
				if (nullable1.HasValue)
				{
					result.CharacterEffectID = nullable1.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<bool> nullable2 = default(global::System.Nullable<bool>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "Boolean FixedRotationY");
				}
				if (nullable2.HasValue)
				{
					result.FixedRotationY = nullable2.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "UInt32 ID");
				}
				if (nullable3.HasValue)
				{
					result.ID = nullable3.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<short> nullable4 = default(global::System.Nullable<short>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "Int16 OrderInCharacterLayer");
				}
				if (nullable4.HasValue)
				{
					result.OrderInCharacterLayer = nullable4.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType> nullable5 = default(global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					// The enum serializer expects the unpacker to be positioned on the item, so
					// the item is read here first. If the stream ends before index 5, a
					// missing-item error is thrown.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
					}
					// A scalar item is passed on as it is. If the item is an array or map header,
					// a subtree unpacker confines the serializer to that single item, so the outer
					// reader stays aligned for the next index.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						nullable5 = this._serializer7.UnpackFrom(unpacker);
					}
					else
					{
						using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
						{
							nullable5 = this._serializer7.UnpackFrom(subtreeUnpacker);
						}
					} 
				} 
				if (nullable5.HasValue)
				{
					result.PlayType = nullable5.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition> nullable6 = default(global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					// Same pattern as PlayType, but a missing item reports index 6.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						nullable6 = this._serializer8.UnpackFrom(unpacker);
					}
					else
					{
						using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
						{
							nullable6 = this._serializer8.UnpackFrom(subtreeUnpacker);
						}
					} 
				} 
				if (nullable6.HasValue)
				{
					result.Position = nullable6.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<uint> nullable7 = default(global::System.Nullable<uint>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "UInt32 PrefabID");
				}
				if (nullable7.HasValue)
				{
					result.PrefabID = nullable7.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<byte> nullable8 = default(global::System.Nullable<byte>);
				// At index 8 the array has no further members, so any items beyond nine are never
				// read by this branch.
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "System.Nullable`1[System.Byte] TogglableGroup");
				}
				if (nullable8.HasValue)
				{
					// The nullable value is stored as is. Because the assignment happens only when
					// a value exists, a nil group keeps whatever the constructor set rather than
					// being forced to null.
					result.TogglableGroup = nullable8;
				} 
				unpackingContext0 = unpackingContext0 + 1;
			}
			else
			{
				// In map form the count is the number of key/value pairs, and the pairs may arrive
				// in any order.
				int itemsCount0 = default(int);
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount0; ++i)
				{
					string memberName0 = default(string);
					string nullable9 = default(string);
					// Each pair begins with its key string. A nil key throws rather than being
					// skipped.
					nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "MemberName");
					if ((nullable9 != null))
					{
						memberName0 = nullable9;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are compared by ordinal string equality, so case must match exactly. A
					// repeated key is applied again, so its last occurrence wins.
					if ((memberName0 == "TogglableGroup"))
					{
						global::System.Nullable<byte> nullable10 = default(global::System.Nullable<byte>);
						nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "System.Nullable`1[System.Byte] TogglableGroup");
						if (nullable10.HasValue)
						{
							result.TogglableGroup = nullable10;
						} 
					}
					else if ((memberName0 == "PrefabID"))
					{
						global::System.Nullable<uint> nullable11 = default(global::System.Nullable<uint>);
						nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "UInt32 PrefabID");
						if (nullable11.HasValue)
						{
							result.PrefabID = nullable11.Value;
						} 
					}
					else if ((memberName0 == "Position"))
					{
						global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition> nullable12 = default(global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPosition>);
						if (!unpacker.Read())
						{
							// In map form the missing-item error reports the pair index i, not the
							// member's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
						{
							nullable12 = this._serializer8.UnpackFrom(unpacker);
						}
						else
						{
							using (global::MsgPack.Unpacker subtreeUnpacker0 = unpacker.ReadSubtree())
							{
								nullable12 = this._serializer8.UnpackFrom(subtreeUnpacker0);
							}
						} 
						if (nullable12.HasValue)
						{
							result.Position = nullable12.Value;
						} 
					}
					else if ((memberName0 == "PlayType"))
					{
						global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType> nullable13 = default(global::System.Nullable<global::Elsavio.Core.Game.Character.CharacterEffectAnimationPlayType>);
						if (!unpacker.Read())
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
						{
							// The same read-then-dispatch pattern as Position, using the nullable
							// PlayType serializer.
							nullable13 = this._serializer7.UnpackFrom(unpacker);
						}
						else
						{
							using (global::MsgPack.Unpacker subtreeUnpacker1 = unpacker.ReadSubtree())
							{
								nullable13 = this._serializer7.UnpackFrom(subtreeUnpacker1);
							}
						} 
						if (nullable13.HasValue)
						{
							result.PlayType = nullable13.Value;
						} 
					}
					else if ((memberName0 == "OrderInCharacterLayer"))
					{
						global::System.Nullable<short> nullable14 = default(global::System.Nullable<short>);
						nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "Int16 OrderInCharacterLayer");
						if (nullable14.HasValue)
						{
							result.OrderInCharacterLayer = nullable14.Value;
						} 
					}
					else if ((memberName0 == "ID"))
					{
						global::System.Nullable<uint> nullable15 = default(global::System.Nullable<uint>);
						nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "UInt32 ID");
						if (nullable15.HasValue)
						{
							result.ID = nullable15.Value;
						} 
					}
					else if ((memberName0 == "FixedRotationY"))
					{
						global::System.Nullable<bool> nullable16 = default(global::System.Nullable<bool>);
						nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "Boolean FixedRotationY");
						if (nullable16.HasValue)
						{
							result.FixedRotationY = nullable16.Value;
						} 
					}
					else if ((memberName0 == "CharacterEffectID"))
					{
						global::System.Nullable<uint> nullable17 = default(global::System.Nullable<uint>);
						nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "UInt32 CharacterEffectID");
						if (nullable17.HasValue)
						{
							result.CharacterEffectID = nullable17.Value;
						} 
					}
					else if ((memberName0 == "AnimationName"))
					{
						string nullable18 = default(string);
						// A nil AnimationName value is ignored, unlike a nil key, which throws.
						nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation), "System.String AnimationName");
						if ((nullable18 != null))
						{
							result.AnimationName = nullable18;
						} 
					}
					else
					{
						// For an unrecognised name, the value is skipped, including any nested
						// array or map, so the next iteration starts on the next key.
						unpacker.Skip();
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
}
