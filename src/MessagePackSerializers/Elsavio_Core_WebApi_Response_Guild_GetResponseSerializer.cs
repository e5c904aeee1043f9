/*
 * Converts a guild GetResponse, holding an error, a guild and an OtherPlayerStatus leader, to and
 * from MessagePack. The constructor fetches three member serializers from the context once, and
 * the pack and unpack paths share them. PackToCore writes a three-item positional array.
 * UnpackFromCore reads that array by position or, for any other header, a map of member names to
 * values, filling a new response and skipping keys it does not know.
 */
#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers
{
	using System;
	
	
	/// <summary>
	/// A message pack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetResponse"/> type.
	/// </summary>
	/// <remarks>
	/// This class is intended to be called via generated <c>MsgPack.Serialization.SerializerRepository</c> only.
	///
	/// Note about Nullable types: Currently <c>null</c> can not be serialized because of MsgPack spec and performance matter.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Guild_GetResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GetResponse>
	{
	
		/// <summary>
		/// Serializer for Error: array position 0 and map key "Error", shared by PackToCore and
		/// both unpack branches.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
	
		/// <summary>
		/// Serializer for the Guild member at array position 1 and map key "Guild".
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild> _serializer1;
	
		/// <summary>
		/// Serializer for the Leader member, typed as OtherPlayerStatus from a different namespace
		/// than the other two, at array position 2 and map key "Leader".
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer2;
	
		/// <summary>
		/// Initializes a new instance of the<see cref="Elsavio_Core_WebApi_Response_Guild_GetResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Guild_GetResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Each schema is null, which requests the context's default serializer for the type;
			// the three lookups do not depend on each other.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema2);
		}
	
		/// <summary>
		/// Packs values of each member of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetResponse"/> to specified <see cref="global::MsgPack.Packer"/>.
		/// </summary>
		/// <param name="packer">The <see cref="global::MsgPack.Packer"/> which serialized values will be written to.</param>
		/// <param name="objectTree">The serializing object.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GetResponse objectTree)
		{
			// Three items in a fixed order, Error, Guild, Leader. The array branch of
			// UnpackFromCore reads positions 0, 1 and 2 in the same order, so the header count,
			// the sequence of PackTo calls and the reading order all have to change together.
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.Guild);
			this._serializer2.PackTo(packer, objectTree.Leader);
		}
	
		/// <summary>
		/// Creates an instance of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetResponse"/> from deserializing values of each member from specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> to be deserialize values.</param>
		/// <returns>The deserialized value of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetResponse"/>.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Guild.GetResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GetResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.GetResponse);
			// The result starts as a new instance, so members missing from the input or sent as
			// nil keep their constructor values.
			result = new global::Elsavio.Core.WebApi.Response.Guild.GetResponse();
			if (unpacker.IsArrayHeader) 
			{
				int unpacker_itemsCount = 0;
				int unpacker_itemsCountProgress = 0;
				// Declared item count. Each of the three positions is read only while progress is
				// below this count; for a two-item array, Error and Guild are read, the check 2 <
				// 2 fails for Leader, and Leader keeps its constructor value.
				unpacker_itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError local_Error = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// Running out of input before a declared item throws, naming the position the
					// array header promised but did not deliver.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// Branches on the shape of the value just read: a scalar or nil is unpacked in
					// place, while an array or map header means the member serializer reads
					// through a subtree confined to that collection.
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_Error = this._serializer0.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree = default(global::MsgPack.Unpacker);
						unpacker_subtree = unpacker.ReadSubtree();
						// Disposing the subtree in finally, even when the nested serializer
						// throws, ends the nested read so the outer unpacker can move on.
						try 
						{
							local_Error = this._serializer0.UnpackFrom(unpacker_subtree);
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
				// A null result, as from a nil item, leaves the constructor value of Error in
				// place rather than storing null over it.
				if ((local_Error != null)) 
				{
					result.Error = local_Error;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
				global::Elsavio.Core.WebApi.Response.Guild.Guild local_Guild = default(global::Elsavio.Core.WebApi.Response.Guild.Guild);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					if (!unpacker.Read())
					{
						// Position 1 is Guild; a missing item here is reported with index 1.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_Guild = this._serializer1.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree0 = default(global::MsgPack.Unpacker);
						unpacker_subtree0 = unpacker.ReadSubtree();
						try 
						{
							local_Guild = this._serializer1.UnpackFrom(unpacker_subtree0);
						}
						finally
						{
							if ((unpacker_subtree0 != null)) 
							{
								unpacker_subtree0.Dispose();
							}
						}
					}
				}
				if ((local_Guild != null)) 
				{
					result.Guild = local_Guild;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
				// Leader at position 2 follows the same steps with the OtherPlayerStatus
				// serializer.
				global::Elsavio.Core.WebApi.Response.OtherPlayerStatus local_Leader = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_Leader = this._serializer2.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree1 = default(global::MsgPack.Unpacker);
						unpacker_subtree1 = unpacker.ReadSubtree();
						try 
						{
							local_Leader = this._serializer2.UnpackFrom(unpacker_subtree1);
						}
						finally
						{
							if ((unpacker_subtree1 != null)) 
							{
								unpacker_subtree1.Dispose();
							}
						}
					}
				}
				if ((local_Leader != null)) 
				{
					result.Leader = local_Leader;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
			}
			else 
			{
				int unpacker_itemsCount0 = default(int);
				// Map form: the header's count gives the number of key/value pairs, and each loop
				// pass consumes one key and then its value.
				unpacker_itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_itemsCount0); i = (i + 1))
				{
					string unpackingMember = default(string);
					string unpackHelper_MemberName = default(string);
					// The key must be a string; a nil key throws just below instead of being
					// ignored.
					unpackHelper_MemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GetResponse), "MemberName");
					if ((unpackHelper_MemberName != null)) 
					{
						unpackingMember = unpackHelper_MemberName;
					}
					else 
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are matched with exact, case-sensitive string comparison, tested in the
					// order Leader, Guild, Error; the order of the tests does not change the
					// outcome because the three names are distinct.
					if ((unpackingMember == "Leader")) 
					{
						global::Elsavio.Core.WebApi.Response.OtherPlayerStatus local_Leader0 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
						if (!unpacker.Read())
						{
							// The index reported is the loop counter i, the entry's place in the
							// map, not the member's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
						{
							local_Leader0 = this._serializer2.UnpackFrom(unpacker);
						}
						else 
						{
							global::MsgPack.Unpacker unpacker_subtree2 = default(global::MsgPack.Unpacker);
							unpacker_subtree2 = unpacker.ReadSubtree();
							try 
							{
								local_Leader0 = this._serializer2.UnpackFrom(unpacker_subtree2);
							}
							finally
							{
								if ((unpacker_subtree2 != null)) 
								{
									unpacker_subtree2.Dispose();
								}
							}
						}
						// A repeated key overwrites the earlier value, unless the later value is
						// nil.
						if ((local_Leader0 != null)) 
						{
							result.Leader = local_Leader0;
						}
					}
					else 
					{
						if ((unpackingMember == "Guild")) 
						{
							global::Elsavio.Core.WebApi.Response.Guild.Guild local_Guild0 = default(global::Elsavio.Core.WebApi.Response.Guild.Guild);
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
							{
								local_Guild0 = this._serializer1.UnpackFrom(unpacker);
							}
							else 
							{
								global::MsgPack.Unpacker unpacker_subtree3 = default(global::MsgPack.Unpacker);
								unpacker_subtree3 = unpacker.ReadSubtree();
								try 
								{
									local_Guild0 = this._serializer1.UnpackFrom(unpacker_subtree3);
								}
								finally
								{
									if ((unpacker_subtree3 != null)) 
									{
										unpacker_subtree3.Dispose();
									}
								}
							}
							if ((local_Guild0 != null)) 
							{
								result.Guild = local_Guild0;
							}
						}
						else 
						{
							if ((unpackingMember == "Error")) 
							{
								global::Elsavio.Core.WebApi.Response.Guild.GuildError local_Error0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
								if (!unpacker.Read())
								{
									throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
								{
									local_Error0 = this._serializer0.UnpackFrom(unpacker);
								}
								else 
								{
									global::MsgPack.Unpacker unpacker_subtree4 = default(global::MsgPack.Unpacker);
									unpacker_subtree4 = unpacker.ReadSubtree();
									try 
									{
										local_Error0 = this._serializer0.UnpackFrom(unpacker_subtree4);
									}
									finally
									{
										if ((unpacker_subtree4 != null)) 
										{
											unpacker_subtree4.Dispose();
										}
									}
								}
								if ((local_Error0 != null)) 
								{
									result.Error = local_Error0;
								}
							}
							else 
							{
								// An unrecognized key's value is skipped, so {"Guild": g, "Rank":
								// 3} sets Guild and passes over 3 without failing.
								unpacker.Skip();
							}
						}
					}
				}
			}
			// The response is returned even if the input contained none of the three members.
			return result;
		}
	
		/// <summary>
		/// Chooses between two arguments both already evaluated by the caller: whenTrue if
		/// condition holds, otherwise whenFalse.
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
