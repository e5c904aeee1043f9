/*
 * Converts a CharacterEffect to and from MessagePack. It writes a two-element array, Animations
 * and then ID, and reads back either that array or a map keyed by member name. The
 * CharacterEffectAnimation array goes through an array serializer obtained from the context in
 * both directions. ID is packed by a uint serializer field but read through UnpackHelpers. A nil,
 * absent or unknown item leaves the constructor's value in place.
 */
using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		Represents MessagePack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Master.CharacterEffect"/>.
	/// </summary>
	/// <remarks>
	///		This class intends to serialize/deserialize object of specific type, so you should not use this class directly.
	///		Unless you are infrastructure, you should use <see cref="Elsavio.Core.WebApi.Response.Master.CharacterEffect">Elsavio.Core.WebApi.Response.Master.CharacterEffect</see> with <see cref="MessagePackSerializer"/> or its subclass.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Master_CharacterEffectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEffect>
	{
		/// <summary>
		/// The array serializer is used both for packing and for unpacking Animations, whereas the
		/// uint serializer below only packs ID.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation[]> _serializer0;

		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;

		/// <summary>
		///		Initializes a new instance of the <see cref="Elsavio_Core_WebApi_Response_Master_CharacterEffectSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Master_CharacterEffectSerializer(global::MsgPack.Serialization.SerializationContext context)
			: base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation[]>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
		}

		/// <summary>
		///		Serializes the specified object.
		/// </summary>
		/// <param name="packer"><see cref="global::MsgPack.Packer"/>.</param>
		/// <param name="objectTree">The object to be serialized.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.CharacterEffect objectTree)
		{
			// The two items are written in a fixed order: the array branch of UnpackFromCore reads
			// index 0 as Animations and index 1 as ID.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Animations);
			this._serializer1.PackTo(packer, objectTree.ID);
		}

		/// <summary>
		///		Deserializes the <see cref="Elsavio.Core.WebApi.Response.Master.CharacterEffect"/> from the specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker"><see cref="global::MsgPack.Unpacker"/>.</param>
		/// <returns>Deserialized object.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Master.CharacterEffect UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Master.CharacterEffect result = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEffect);
			result = new global::Elsavio.Core.WebApi.Response.Master.CharacterEffect();
			if (unpacker.IsArrayHeader)
			{
				int unpackerItemsCount0 = default(int);
				int unpackingContext0 = default(int);
				unpackingContext0 = 0;
				unpackerItemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation[] nullable0 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation[]);
				if (unpackingContext0 < unpackerItemsCount0)
				{
					// The item must be read before the array serializer can inspect it. If the
					// stream ends here, a missing-item error is thrown for index 0.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// An Animations item is normally an array header, so the subtree branch
					// usually runs. It limits the array serializer to this one item and leaves the
					// outer unpacker positioned for ID.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						nullable0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
						{
							nullable0 = this._serializer0.UnpackFrom(subtreeUnpacker);
						}
					} 
				} 
				// A nil Animations item yields null and leaves the property as constructed, so a
				// nil item and a missing item end up the same.
				if ((nullable0 != null))
				{
					result.Animations = nullable0;
				} 
				unpackingContext0 = unpackingContext0 + 1;
				global::System.Nullable<uint> nullable1 = default(global::System.Nullable<uint>);
				// A one-item array stops here. For example, an array holding only the animations
				// leaves ID at its default.
				if (unpackingContext0 < unpackerItemsCount0)
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffect), "UInt32 ID");
				}
				if (nullable1.HasValue)
				{
					result.ID = nullable1.Value;
				} 
				unpackingContext0 = unpackingContext0 + 1;
			}
			else
			{
				int itemsCount0 = default(int);
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: itemsCount0 pairs, each made of a key followed by its value, in any
				// order.
				for (int i = 0; i < itemsCount0; ++i)
				{
					string memberName0 = default(string);
					string nullable2 = default(string);
					// A nil key throws. Non-null keys are matched by ordinal equality, and a
					// repeated key overwrites, so the last one wins.
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffect), "MemberName");
					if ((nullable2 != null))
					{
						memberName0 = nullable2;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName0 == "ID"))
					{
						global::System.Nullable<uint> nullable3 = default(global::System.Nullable<uint>);
						nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Master.CharacterEffect), "UInt32 ID");
						if (nullable3.HasValue)
						{
							result.ID = nullable3.Value;
						} 
					}
					else if ((memberName0 == "Animations"))
					{
						global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation[] nullable4 = default(global::Elsavio.Core.WebApi.Response.Master.CharacterEffectAnimation[]);
						if (!unpacker.Read())
						{
							// Here the error reports the pair index i rather than the array
							// position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
						{
							nullable4 = this._serializer0.UnpackFrom(unpacker);
						}
						else
						{
							using (global::MsgPack.Unpacker subtreeUnpacker0 = unpacker.ReadSubtree())
							{
								nullable4 = this._serializer0.UnpackFrom(subtreeUnpacker0);
							}
						} 
						if ((nullable4 != null))
						{
							result.Animations = nullable4;
						} 
					}
					else
					{
						// Unknown keys have their whole value skipped, which keeps the next key
						// aligned.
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
