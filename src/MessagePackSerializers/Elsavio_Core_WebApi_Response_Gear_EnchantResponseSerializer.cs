/*
 * Converts EnchantResponse to and from MessagePack. The constructor fetches an EquippedGear
 * serializer and a PossessionObject-array serializer from the serialization context and keeps them
 * for all later calls. PackToCore writes a fixed two-item array holding Gear and then Payments.
 * UnpackFromCore accepts either that positional array or a map keyed by member name. In both forms
 * a nil value leaves the matching property as the parameterless constructor set it.
 */
using Elsavio.Core.WebApi.Response.Gear;
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly from your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Gear_EnchantResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse>
	{
		/// <summary>
		/// Serializer for the Gear member, resolved once in the constructor and shared by packing
		/// and unpacking.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Character.EquippedGear> _serializer0;
		/// <summary>
		/// Serializer for the Payments array, resolved from the context as a separate array type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		public Elsavio_Core_WebApi_Response_Gear_EnchantResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// A null schema is passed for each lookup, so no polymorphism schema is applied to
			// either member.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Character.EquippedGear>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
		}
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse objectTree)
		{
			// Writing the count 2 fixes the positions: Gear at index 0 and Payments at index 1,
			// matching the order the array branch below expects.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Gear);
			this._serializer1.PackTo(packer, objectTree.Payments);
		}
		protected override global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse result = default(global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse);
			// Building the object first means any member missing from the input keeps its
			// constructor value.
			result = new global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse();
			// A leading array header selects positional reading; otherwise the input is read as
			// name/value pairs.
			if (unpacker.IsArrayHeader)
			{
				int unpacking_i = 0;
				int unpacking_length = 0;
				// Only the first two items are consumed here. Example: a header of 1 sets Gear
				// only and never touches Payments, and a header of 0 returns the empty new object.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Character.EquippedGear fld0 = default(global::Elsavio.Core.WebApi.Response.Character.EquippedGear);
				global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
				if ((unpacking_i < unpacking_length))
				{
					// A false return from Read means the input ran out before the declared item
					// count, and the exception carries the current index.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
					}
					// Plain values decode from the parent unpacker; an array or map value is read
					// through a subtree unpacker limited to that value.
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
							// The finally block releases the subtree unpacker whether or not the
							// nested unpack succeeds.
							if ((subTreeUnpacker0 != null))
							{
								subTreeUnpacker0.Dispose();
							}
						}
					}
				}
				// A null here, from nil in the input or a missing position, leaves Gear unchanged.
				if ((fld0 != null))
				{
					result.Gear = fld0;
				}
				// The index moves on even if position 0 was missing, keeping the second check
				// aligned with slot 1.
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
				// As with Gear, a nil Payments array does not replace the constructed value.
				if ((fld1 != null))
				{
					result.Payments = fld1;
				}
				unpacking_i = (unpacking_i + 1);
			}
			else
			{
				int unpacking_length = default(int);
				// For a map this is the pair count; each loop pass reads one key and then its
				// value.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int unpacking_i = 0; (unpacking_i < unpacking_length); unpacking_i = (unpacking_i + 1))
				{
					string unpackingMemberName = default(string);
					string unpackingMemberName0 = default(string);
					// The key must decode as a string, and a nil key raises an exception instead
					// of being skipped.
					unpackingMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Gear.EnchantResponse), "MemberName");
					if ((unpackingMemberName0 != null))
					{
						unpackingMemberName = unpackingMemberName0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Names are compared exactly and case-sensitively, in any order; if a name
					// repeats, the last non-null value is kept.
					if ((unpackingMemberName == "Payments"))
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
							result.Payments = fld1;
						}
					}
					else
					{
						if ((unpackingMemberName == "Gear"))
						{
							global::Elsavio.Core.WebApi.Response.Character.EquippedGear fld0 = default(global::Elsavio.Core.WebApi.Response.Character.EquippedGear);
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
								result.Gear = fld0;
							}
						}
						else
						{
							// The value of an unknown name is skipped so that the next pass begins
							// at the next key.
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
