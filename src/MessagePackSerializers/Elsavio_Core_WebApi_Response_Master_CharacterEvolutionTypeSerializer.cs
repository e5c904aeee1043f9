/*
 * Converts a CharacterEvolutionType to and from MessagePack. It writes a four-element array in the
 * order EvolutionLevel, NecessaryGold, Soul, Type and reads back either that array or a map keyed
 * by member name. Three members are ushort and share one serializer field, while NecessaryGold
 * uses the uint field. Unpacking uses neither field: every member is read through the nullable
 * readers of UnpackHelpers, so a nil or missing item keeps the constructor's value.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		Represents MessagePack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType"/>.
	/// </summary>
	/// <remarks>
	///		This class intends to serialize/deserialize object of specific type, so you should not use this class directly.
	///		Unless you are infrastructure, you should use <see cref="Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType">Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType</see> with <see cref="MessagePackSerializer"/> or its subclass.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Master_CharacterEvolutionTypeSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType>
	{
		/// <summary>
		/// A single ushort serializer packs EvolutionLevel, Soul and Type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer0;

		/// <summary>
		/// Packs NecessaryGold, the only uint member.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;

		/// <summary>
		///		Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Master_CharacterEvolutionTypeSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Master_CharacterEvolutionTypeSerializer(global::MsgPack.Serialization.SerializationContext context)
			: base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<ushort>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
		}

		/// <summary>
		///		Serializes the specified object.
		/// </summary>
		/// <param name="packer"><see cref="global::MsgPack.Packer"/>.</param>
		/// <param name="objectTree">The object to be serialized.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType objectTree)
		{
			// The count of 4 matches the four PackTo calls. Reordering those calls would change
			// which property UnpackFromCore assigns to each index, because the array branch reads
			// purely by position.
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.EvolutionLevel);
			this._serializer1.PackTo(packer, objectTree.NecessaryGold);
			this._serializer0.PackTo(packer, objectTree.Soul);
			this._serializer0.PackTo(packer, objectTree.Type);
		}

		/// <summary>
		///		Deserializes the <see cref="Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType"/> from the specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker"><see cref="global::MsgPack.Unpacker"/>.</param>
		/// <returns>Deserialized object.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType result = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType);
			result = new global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType();
			// An array header selects positional reading; any other header is read as a map of
			// member names.
			if (unpacker.IsArrayHeader)
			{
				int unpackerItemsCount0 = default(int);
				int unpackingContext0 = default(int);
				unpackingContext0 = 0;
				// The header count bounds how many members are read. For example, a 2-item array
				// holding a level and a gold amount sets EvolutionLevel and NecessaryGold. The
				// index then reaches 2, so Soul and Type keep their defaults.
				unpackerItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<ushort> nullable0 = default(global::System.Nullable<ushort>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					// The nullable reader returns null for a nil item, so the HasValue check below
					// leaves EvolutionLevel unchanged in that case.
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt16 EvolutionLevel");
				}
				if (nullable0.HasValue)
				{
					result.EvolutionLevel = nullable0.Value;
				} 
				// The index advances whether or not a value was read, so each member keeps its
				// fixed slot.
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt32 NecessaryGold");
				}
				if (nullable1.HasValue)
				{
					result.NecessaryGold = nullable1.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<ushort> nullable2 = default(global::System.Nullable<ushort>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					// Soul is index 2 and is read with the same ushort reader as EvolutionLevel.
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt16 Soul");
				}
				if (nullable2.HasValue)
				{
					result.Soul = nullable2.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<ushort> nullable3 = default(global::System.Nullable<ushort>);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					// Type is the last slot, index 3. Any items beyond four are not read by this
					// branch.
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt16 Type");
				}
				if (nullable3.HasValue)
				{
					result.Type = nullable3.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
			}
			else
			{
				// Map form: the count is the number of key/value pairs, which may come in any
				// order.
				int itemsCount0 = default(int);
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount0; ++i)
				{
					string memberName0 = default(string);
					string nullable4 = default(string);
					// Each pair starts with its key. A nil key throws rather than being skipped.
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "MemberName");
					if ((nullable4 != null))
					{
						memberName0 = nullable4;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are compared with ordinal equality, so a key differing only in case
					// falls through to Skip. A repeated key is applied again, so the last value
					// wins.
					if ((memberName0 == "Type"))
					{
						global::System.Nullable<ushort> nullable5 = default(global::System.Nullable<ushort>);
						nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt16 Type");
						if (nullable5.HasValue)
						{
							result.Type = nullable5.Value;
						} 
					}
					else if ((memberName0 == "Soul"))
					{
						global::System.Nullable<ushort> nullable6 = default(global::System.Nullable<ushort>);
						nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt16 Soul");
						if (nullable6.HasValue)
						{
							result.Soul = nullable6.Value;
						} 
					}
					else if ((memberName0 == "NecessaryGold"))
					{
						global::System.Nullable<uint> nullable7 = default(global::System.Nullable<uint>);
						// The map branch reads NecessaryGold with the uint reader, matching the
						// array branch.
						nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt32 NecessaryGold");
						if (nullable7.HasValue)
						{
							result.NecessaryGold = nullable7.Value;
						} 
					}
					else if ((memberName0 == "EvolutionLevel"))
					{
						global::System.Nullable<ushort> nullable8 = default(global::System.Nullable<ushort>);
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEvolutionType), "UInt16 EvolutionLevel");
						if (nullable8.HasValue)
						{
							result.EvolutionLevel = nullable8.Value;
						} 
					}
					else
					{
						// Skip consumes the entire value, including any nested array or map, so
						// the loop's next key read stays aligned.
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
