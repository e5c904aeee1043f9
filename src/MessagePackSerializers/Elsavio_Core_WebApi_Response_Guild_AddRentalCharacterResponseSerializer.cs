/*
 * Converts AddRentalCharacterResponse to and from MessagePack. The constructor gets a GuildError
 * serializer and a PlayerCharacter serializer from the serialization context and keeps them for
 * all later packing and unpacking. PackToCore writes a fixed two-item array of Error then
 * PlayerCharacter. UnpackFromCore accepts that positional array or a map keyed by member name. A
 * nil value never replaces a property, so it keeps what the parameterless constructor set.
 */
using Elsavio.Core.WebApi.Response.Guild;
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly from your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Guild_AddRentalCharacterResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse>
	{
		/// <summary>
		/// Serializer for the Error member, obtained once in the constructor and reused on every
		/// call.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Serializer for the PlayerCharacter member, obtained the same way.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerCharacter> _serializer1;
		public Elsavio_Core_WebApi_Response_Guild_AddRentalCharacterResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Null schemas are passed, so neither member type gets a polymorphism schema.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.PlayerCharacter>(schema1);
		}
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse objectTree)
		{
			// The count of 2 fixes positions: Error at index 0 and PlayerCharacter at index 1, the
			// order the array branch below relies on.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.PlayerCharacter);
		}
		protected override global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse);
			// The object exists before reading starts, so members missing from the input keep
			// their constructor values.
			result = new global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse();
			// An array header selects positional decoding; otherwise the input is read as
			// name/value pairs.
			if (unpacker.IsArrayHeader)
			{
				int unpacking_i = 0;
				int unpacking_length = 0;
				// Only the first two positions are read. Example: a header of 1 sets Error alone
				// and leaves PlayerCharacter as constructed, and a header of 0 returns the new
				// object unchanged.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError fld0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
				if ((unpacking_i < unpacking_length))
				{
					// If Read returns false the input ended before the declared count, and the
					// exception reports which index was expected.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
					}
					// Plain values decode from the parent unpacker; nested arrays or maps are read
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
							// Disposal in finally releases the subtree unpacker even when the
							// nested serializer throws.
							if ((subTreeUnpacker0 != null))
							{
								subTreeUnpacker0.Dispose();
							}
						}
					}
				}
				// Null, from nil in the input or a missing position, leaves Error as it was.
				if ((fld0 != null))
				{
					result.Error = fld0;
				}
				// The index is advanced even if position 0 was absent, so the next check targets
				// slot 1.
				unpacking_i = (unpacking_i + 1);
				global::Elsavio.Core.WebApi.Response.PlayerCharacter fld1 = default(global::Elsavio.Core.WebApi.Response.PlayerCharacter);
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
				// PlayerCharacter obeys the same rule: nil does not replace the constructed value.
				if ((fld1 != null))
				{
					result.PlayerCharacter = fld1;
				}
				unpacking_i = (unpacking_i + 1);
			}
			else
			{
				int unpacking_length = default(int);
				// For a map this gives the pair count; every pass consumes one key and its value.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int unpacking_i = 0; (unpacking_i < unpacking_length); unpacking_i = (unpacking_i + 1))
				{
					string unpackingMemberName = default(string);
					string unpackingMemberName0 = default(string);
					// The key must be a string, and a nil key throws instead of being skipped.
					unpackingMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.AddRentalCharacterResponse), "MemberName");
					if ((unpackingMemberName0 != null))
					{
						unpackingMemberName = unpackingMemberName0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Names are matched exactly and case-sensitively in any order; on a repeated
					// name the later non-null value is kept.
					if ((unpackingMemberName == "PlayerCharacter"))
					{
						global::Elsavio.Core.WebApi.Response.PlayerCharacter fld1 = default(global::Elsavio.Core.WebApi.Response.PlayerCharacter);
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
							result.PlayerCharacter = fld1;
						}
					}
					else
					{
						if ((unpackingMemberName == "Error"))
						{
							global::Elsavio.Core.WebApi.Response.Guild.GuildError fld0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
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
								result.Error = fld0;
							}
						}
						else
						{
							// The value of any other key is skipped so that the next pass reads
							// the next key.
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
