/*
 * Converts a guild GetRewardResponse, whose one member is a dictionary from byte keys to
 * PossessionObject arrays, to and from MessagePack. The constructor obtains the dictionary
 * serializer from the context, and PackToCore and UnpackFromCore both delegate to it. Packing
 * writes a one-item array; unpacking reads either that array or a map keyed by member name into a
 * new response.
 */
#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers
{
	using System;
	
	
	/// <summary>
	/// A message pack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse"/> type.
	/// </summary>
	/// <remarks>
	/// This class is intended to be called via generated <c>MsgPack.Serialization.SerializerRepository</c> only.
	///
	/// Note about Nullable types: Currently <c>null</c> can not be serialized because of MsgPack spec and performance matter.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Guild_GetRewardResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse>
	{
	
		/// <summary>
		/// Serializer for GuildRankRewards. MsgPack-CLI writes a dictionary as a MessagePack map,
		/// so a non-nil value arrives with a map header and takes the subtree path when unpacking.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Collections.Generic.Dictionary<byte, global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>> _serializer0;
	
		/// <summary>
		/// Initializes a new instance of the<see cref="Elsavio_Core_WebApi_Response_Guild_GetRewardResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Guild_GetRewardResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// A null schema requests the context's default serializer for the dictionary type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.Collections.Generic.Dictionary<byte, global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>>(schema0);
		}
	
		/// <summary>
		/// Packs values of each member of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse"/> to specified <see cref="global::MsgPack.Packer"/>.
		/// </summary>
		/// <param name="packer">The <see cref="global::MsgPack.Packer"/> which serialized values will be written to.</param>
		/// <param name="objectTree">The serializing object.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse objectTree)
		{
			// Even a single member is wrapped in a one-item array, which is what lets the array
			// branch of UnpackFromCore find it at position 0.
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.GuildRankRewards);
		}
	
		/// <summary>
		/// Creates an instance of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse"/> from deserializing values of each member from specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> to be deserialize values.</param>
		/// <returns>The deserialized value of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse"/>.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse);
			// New instance, so an absent or nil GuildRankRewards leaves whatever the parameterless
			// constructor assigned.
			result = new global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse();
			if (unpacker.IsArrayHeader) 
			{
				int unpacker_itemsCount = 0;
				int unpacker_itemsCountProgress = 0;
				// With a declared count of 0, the check below fails and the response comes back as
				// constructed; with 1 or more, position 0 is read.
				unpacker_itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Collections.Generic.Dictionary<byte, global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> local_GuildRankRewards = default(global::System.Collections.Generic.Dictionary<byte, global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// The input ending before the declared item is reported as missing item 0.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// For this member the else branch is the usual one: the dictionary's map
					// header sends it through a subtree reader that confines the nested serializer
					// to that map.
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_GuildRankRewards = this._serializer0.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree = default(global::MsgPack.Unpacker);
						unpacker_subtree = unpacker.ReadSubtree();
						// Disposal in finally runs even if unpacking the dictionary fails, so the
						// subtree is closed before the outer reader goes on.
						try 
						{
							local_GuildRankRewards = this._serializer0.UnpackFrom(unpacker_subtree);
						}
						finally
						{
							if ((unpacker_subtree != null)) 
							{
								unpacker_subtree.Dispose();
							}
						}
					}
				}
				// Only a non-null dictionary replaces the constructor's value.
				if ((local_GuildRankRewards != null)) 
				{
					result.GuildRankRewards = local_GuildRankRewards;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
			}
			else 
			{
				int unpacker_itemsCount0 = default(int);
				// Map form, such as {"GuildRankRewards": {1: [...]}}: one key/value pair per pass,
				// where the outer key is the member name and the inner map is the dictionary
				// itself.
				unpacker_itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_itemsCount0); i = (i + 1))
				{
					string unpackingMember = default(string);
					string unpackHelper_MemberName = default(string);
					unpackHelper_MemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GetRewardResponse), "MemberName");
					if ((unpackHelper_MemberName != null)) 
					{
						unpackingMember = unpackHelper_MemberName;
					}
					else 
					{
						// A nil member name is rejected rather than skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpackingMember == "GuildRankRewards")) 
					{
						global::System.Collections.Generic.Dictionary<byte, global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> local_GuildRankRewards0 = default(global::System.Collections.Generic.Dictionary<byte, global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>);
						if (!unpacker.Read())
						{
							// The reported index is the pair's position i within the map.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
						{
							local_GuildRankRewards0 = this._serializer0.UnpackFrom(unpacker);
						}
						else 
						{
							global::MsgPack.Unpacker unpacker_subtree0 = default(global::MsgPack.Unpacker);
							unpacker_subtree0 = unpacker.ReadSubtree();
							try 
							{
								local_GuildRankRewards0 = this._serializer0.UnpackFrom(unpacker_subtree0);
							}
							finally
							{
								if ((unpacker_subtree0 != null)) 
								{
									unpacker_subtree0.Dispose();
								}
							}
						}
						if ((local_GuildRankRewards0 != null)) 
						{
							result.GuildRankRewards = local_GuildRankRewards0;
						}
					}
					else 
					{
						// Any other name has its value skipped, so unknown members do not stop
						// unpacking.
						unpacker.Skip();
					}
				}
			}
			return result;
		}
	
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise; both arguments are
		/// evaluated by the caller.
		/// </summary>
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
#pragma warning restore 169
#pragma warning restore 649
