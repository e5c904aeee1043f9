/*
 * Converts CraftGearResponse to and from MessagePack. The constructor asks the serialization
 * context for a PossessionObject serializer and a PossessionObject-array serializer and stores
 * them in fields. Packing and unpacking hand each member to those two serializers. PackToCore
 * always writes a two-item array, CraftGear first and Materials second. UnpackFromCore reads that
 * positional form back, or, when the input does not start with an array header, treats it as a map
 * keyed by member name; a null decoded value never replaces a property.
 */
using Elsavio.Core.WebApi.Response.Gear;
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly from your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Gear_CraftGearResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse>
	{
		/// <summary>
		/// Serializer for the single CraftGear value, fetched once in the constructor and reused by
		/// every pack and unpack call.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject> _serializer0;
		/// <summary>
		/// Serializer for the Materials array, requested from the context as its own type rather
		/// than built from the element serializer above.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		public Elsavio_Core_WebApi_Response_Gear_CraftGearResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Both lookups pass a null schema, so neither member type gets a polymorphism schema.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
		}
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse objectTree)
		{
			// The count of 2 fixes the positional layout: index 0 is CraftGear and index 1 is
			// Materials, the same order the array branch of UnpackFromCore reads.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.CraftGear);
			this._serializer1.PackTo(packer, objectTree.Materials);
		}
		protected override global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			// The result exists before any member is read, so members absent from the input keep
			// whatever the parameterless constructor set.
			global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse result = default(global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse);
			result = new global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse();
			// Array input is positional; any other header falls through to the name-keyed branch
			// below.
			if (unpacker.IsArrayHeader)
			{
				int unpacking_i = 0;
				int unpacking_length = 0;
				// Only the first two positions are read here. Example: a header of 1 fills only
				// CraftGear and leaves Materials untouched, and a header of 0 returns the freshly
				// constructed object.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject fld0 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
				global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
				if ((unpacking_i < unpacking_length))
				{
					// Read moves onto the item itself; a false return means the input ended before
					// the declared count, and the exception reports the index that was being read.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
					}
					// Scalars and nil are read straight from the parent unpacker; a nested array
					// or map goes through a subtree unpacker confined to that one value.
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
					{
						fld0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						subTreeUnpacker0 = null;
						subTreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							fld0 = this._serializer0.UnpackFrom(subTreeUnpacker0);
						}
						finally
						{
							// Disposing in finally releases the subtree unpacker even when the
							// nested serializer throws.
							if ((subTreeUnpacker0 != null))
							{
								subTreeUnpacker0.Dispose();
							}
						}
					}
				}
				// A null value, whether from nil in the input or an absent position, leaves
				// CraftGear as constructed.
				if ((fld0 != null))
				{
					result.CraftGear = fld0;
				}
				// The index advances even when position 0 was absent, so the next check lines up
				// with the second slot.
				unpacking_i = (unpacking_i + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] fld1 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				global::MsgPack.Unpacker subTreeUnpacker1 = default(global::MsgPack.Unpacker);
				if ((unpacking_i < unpacking_length))
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
					{
						fld1 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						subTreeUnpacker1 = null;
						subTreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							fld1 = this._serializer1.UnpackFrom(subTreeUnpacker1);
						}
						finally
						{
							if ((subTreeUnpacker1 != null))
							{
								subTreeUnpacker1.Dispose();
							}
						}
					}
				}
				// Materials follows the same null rule: a nil array does not replace the
				// constructed value.
				if ((fld1 != null))
				{
					result.Materials = fld1;
				}
				unpacking_i = (unpacking_i + 1);
			}
			else
			{
				int unpacking_length = default(int);
				// For a map the count is the number of key/value pairs, and each loop pass
				// consumes one key and then its value.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int unpacking_i = 0; (unpacking_i < unpacking_length); unpacking_i = (unpacking_i + 1))
				{
					string unpackingMemberName = default(string);
					string unpackingMemberName0 = default(string);
					// Keys must decode as strings; a nil key is rejected with an exception instead
					// of being skipped.
					unpackingMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gear.CraftGearResponse), "MemberName");
					if ((unpackingMemberName0 != null))
					{
						unpackingMemberName = unpackingMemberName0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are matched by exact, case-sensitive comparison and may arrive in any
					// order; if a key repeats, the later non-null value wins.
					if ((unpackingMemberName == "Materials"))
					{
						global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] fld1 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
						global::MsgPack.Unpacker subTreeUnpacker1 = default(global::MsgPack.Unpacker);
						if (!unpacker.Read())
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
						{
							fld1 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							subTreeUnpacker1 = null;
							subTreeUnpacker1 = unpacker.ReadSubtree();
							try
							{
								fld1 = this._serializer1.UnpackFrom(subTreeUnpacker1);
							}
							finally
							{
								if ((subTreeUnpacker1 != null))
								{
									subTreeUnpacker1.Dispose();
								}
							}
						}
						if ((fld1 != null))
						{
							result.Materials = fld1;
						}
					}
					else
					{
						if ((unpackingMemberName == "CraftGear"))
						{
							global::Elsavio.Core.WebApi.Response.Possession.PossessionObject fld0 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject);
							global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
							}
							if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
							{
								fld0 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								subTreeUnpacker0 = null;
								subTreeUnpacker0 = unpacker.ReadSubtree();
								try
								{
									fld0 = this._serializer0.UnpackFrom(subTreeUnpacker0);
								}
								finally
								{
									if ((subTreeUnpacker0 != null))
									{
										subTreeUnpacker0.Dispose();
									}
								}
							}
							if ((fld0 != null))
							{
								result.CraftGear = fld0;
							}
						}
						else
						{
							// The value of an unrecognised key is skipped, so the next pass starts
							// at the following key.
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
}
