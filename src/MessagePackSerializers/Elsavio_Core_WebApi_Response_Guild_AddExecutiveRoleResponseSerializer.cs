/*
 * Converts AddExecutiveRoleResponse to and from MessagePack. The constructor gets a GuildError
 * serializer and an OtherPlayerStatus serializer from the serialization context and holds them in
 * fields used by both directions. PackToCore emits a two-item array of Error then TargetPlayer.
 * UnpackFromCore reads either that positional array or a map keyed by member name. A nil value
 * never overwrites a property, so such members keep what the parameterless constructor gave them.
 */
using Elsavio.Core.WebApi.Response.Guild;
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///		MessagePack serializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse"/>.
	/// </summary>
	/// <remarks>
	///		You must not use this class directly from your code.
	/// </remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Guild_AddExecutiveRoleResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse>
	{
		/// <summary>
		/// Serializer for the Error member, looked up once in the constructor and reused for every
		/// call.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Serializer for the TargetPlayer member, looked up the same way.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer1;
		public Elsavio_Core_WebApi_Response_Guild_AddExecutiveRoleResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Each lookup passes a null schema, so no polymorphism schema is applied to either
			// type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema1);
		}
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse objectTree)
		{
			// The count of 2 sets the layout: Error at index 0 and TargetPlayer at index 1, in the
			// order the array branch of UnpackFromCore reads them.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.TargetPlayer);
		}
		protected override global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse);
			// Creating the result up front lets members absent from the input keep their
			// constructor values.
			result = new global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse();
			// A leading array header means positional reading; any other header is handled as a
			// name-keyed map.
			if (unpacker.IsArrayHeader)
			{
				int unpacking_i = 0;
				int unpacking_length = 0;
				// Only the first two items are read in this branch. Example: a header of 1 fills
				// Error only, leaving TargetPlayer as constructed, and a header of 0 returns the
				// bare object.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError fld0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
				if ((unpacking_i < unpacking_length))
				{
					// Read positions on the item; a false return means the input ended before the
					// declared count, and the exception names the current index.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_i);
					}
					// Scalar or nil values are read from the parent unpacker directly; an array or
					// map value goes through a subtree unpacker bounded to that value.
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
							// The subtree unpacker is disposed in finally, so it is released even
							// if the nested serializer throws.
							if ((subTreeUnpacker0 != null))
							{
								subTreeUnpacker0.Dispose();
							}
						}
					}
				}
				// A null result, from nil in the input or an absent position, leaves Error
				// untouched.
				if ((fld0 != null))
				{
					result.Error = fld0;
				}
				// Advancing the index unconditionally keeps the second check pointing at slot 1.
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
				// TargetPlayer follows the same rule: nil does not replace the constructed value.
				if ((fld1 != null))
				{
					result.TargetPlayer = fld1;
				}
				unpacking_i = (unpacking_i + 1);
			}
			else
			{
				int unpacking_length = default(int);
				// For a map this is the number of key/value pairs; each pass reads a key and then
				// its value.
				unpacking_length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int unpacking_i = 0; (unpacking_i < unpacking_length); unpacking_i = (unpacking_i + 1))
				{
					string unpackingMemberName = default(string);
					string unpackingMemberName0 = default(string);
					// The key must decode as a string; a nil key throws rather than being skipped.
					unpackingMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.AddExecutiveRoleResponse), "MemberName");
					if ((unpackingMemberName0 != null))
					{
						unpackingMemberName = unpackingMemberName0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys match only by exact, case-sensitive comparison and may come in any
					// order; a repeated key lets the later non-null value win.
					if ((unpackingMemberName == "TargetPlayer"))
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
							result.TargetPlayer = fld1;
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
							// An unrecognised key has its value skipped so the loop stays aligned
							// on the following key.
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
