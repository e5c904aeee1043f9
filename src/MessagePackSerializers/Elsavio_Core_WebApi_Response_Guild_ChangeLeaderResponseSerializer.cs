/*
 * Converts ChangeLeaderResponse to and from MessagePack. The constructor obtains a GuildError
 * serializer and an OtherPlayerStatus serializer from the serialization context, and both
 * directions reuse them. PackToCore always writes a two-item array of Error then NewLeader.
 * UnpackFromCore reads that positional array back, or reads a map keyed by member name when no
 * array header is present. A nil value never overwrites a property, which then keeps its
 * constructor value.
 */
using Elsavio.Core.WebApi.Response.Guild;
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly from your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Guild_ChangeLeaderResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse>
	{
		/// <summary>
		/// Serializer for the Error member, fetched once in the constructor and shared by every
		/// pack and unpack.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Serializer for the NewLeader member, fetched the same way.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer1;
		public Elsavio_Core_WebApi_Response_Guild_ChangeLeaderResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// A null schema goes to each lookup, so no polymorphism schema applies to either type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema1);
		}
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse objectTree)
		{
			// Writing 2 fixes the layout: Error at index 0 and NewLeader at index 1, matching the
			// order the array branch reads.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.NewLeader);
		}
		protected override global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse);
			// The result is created first so that members absent from the input retain their
			// constructor values.
			result = new global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse();
			// An array header triggers positional decoding; any other header is treated as a
			// name-keyed map.
			if (unpacker.IsArrayHeader)
			{
				int unpacking_i = 0;
				int unpacking_length = 0;
				// Only the first two items are read here. Example: a header of 1 fills Error and
				// leaves NewLeader as constructed, and a header of 0 returns the bare object.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError fld0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
				if ((unpacking_i < unpacking_length))
				{
					// A false return from Read means the input ended early, and the exception
					// carries the index that was missing.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
					}
					// Scalars and nil are read from the parent unpacker; an array or map value
					// uses a subtree unpacker bounded to that one value.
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
							// Disposing in finally frees the subtree unpacker even if the nested
							// unpack throws.
							if ((subTreeUnpacker0 != null))
							{
								subTreeUnpacker0.Dispose();
							}
						}
					}
				}
				// Null, from nil in the input or an absent position, leaves Error unchanged.
				if ((fld0 != null))
				{
					result.Error = fld0;
				}
				// The index steps forward regardless, so the following check lines up with slot 1.
				unpacking_i = (unpacking_i + 1);
				global::Elsavio.Core.WebApi.Response.OtherPlayerStatus fld1 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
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
				// NewLeader follows the same null rule as Error.
				if ((fld1 != null))
				{
					result.NewLeader = fld1;
				}
				unpacking_i = (unpacking_i + 1);
			}
			else
			{
				int unpacking_length = default(int);
				// In a map this is the number of key/value pairs; each pass reads one key and its
				// value.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int unpacking_i = 0; (unpacking_i < unpacking_length); unpacking_i = (unpacking_i + 1))
				{
					string unpackingMemberName = default(string);
					string unpackingMemberName0 = default(string);
					// The key has to decode as a string; a nil key raises an exception instead of
					// being skipped.
					unpackingMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.ChangeLeaderResponse), "MemberName");
					if ((unpackingMemberName0 != null))
					{
						unpackingMemberName = unpackingMemberName0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Matching is exact and case-sensitive, and keys may come in any order; if a
					// key repeats, the later non-null value wins.
					if ((unpackingMemberName == "NewLeader"))
					{
						global::Elsavio.Core.WebApi.Response.OtherPlayerStatus fld1 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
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
							result.NewLeader = fld1;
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
							// Unrecognised keys have their value skipped so that the next pass
							// starts on the next key.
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
