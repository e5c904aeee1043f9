/*
 * Converts a guild GreetResponse, holding two byte members, an error and an array of
 * PossessionObject, to and from MessagePack. The constructor obtains byte, error and reward-array
 * serializers from the context. PackToCore writes a four-item array and uses the one byte
 * serializer for both byte members. UnpackFromCore reads the byte members with a nullable-byte
 * helper instead of that serializer, and the other two through their serializers. It accepts
 * either the positional array or a map keyed by member name, and fills a new response.
 */
#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers
{
	using System;
	
	
	/// <summary>
	/// A message pack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GreetResponse"/> type.
	/// </summary>
	/// <remarks>
	/// This class is intended to be called via generated <c>MsgPack.Serialization.SerializerRepository</c> only.
	///
	/// Note about Nullable types: Currently <c>null</c> can not be serialized because of MsgPack spec and performance matter.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Guild_GreetResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GreetResponse>
	{
	
		/// <summary>
		/// Byte serializer used only when packing, for both CurrentGreetingNum at position 0 and
		/// MaxGreetingNum at position 3.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
	
		/// <summary>
		/// Serializer for Error, position 1 and map key "Error".
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer1;
	
		/// <summary>
		/// Serializer for the GreetingRewards array, position 2 and map key "GreetingRewards".
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer2;
	
		/// <summary>
		/// Initializes a new instance of the<see cref="Elsavio_Core_WebApi_Response_Guild_GreetResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Guild_GreetResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Each null schema requests the default serializer for its type from the context.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<byte>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema2);
		}
	
		/// <summary>
		/// Packs values of each member of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GreetResponse"/> to specified <see cref="global::MsgPack.Packer"/>.
		/// </summary>
		/// <param name="packer">The <see cref="global::MsgPack.Packer"/> which serialized values will be written to.</param>
		/// <param name="objectTree">The serializing object.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GreetResponse objectTree)
		{
			// Four items in the order CurrentGreetingNum, Error, GreetingRewards, MaxGreetingNum.
			// The array branch below reads positions 0 to 3 in the same order, so both places must
			// change together if a member is added, removed or moved.
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.CurrentGreetingNum);
			this._serializer1.PackTo(packer, objectTree.Error);
			this._serializer2.PackTo(packer, objectTree.GreetingRewards);
			this._serializer0.PackTo(packer, objectTree.MaxGreetingNum);
		}
	
		/// <summary>
		/// Creates an instance of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GreetResponse"/> from deserializing values of each member from specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> to be deserialize values.</param>
		/// <returns>The deserialized value of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GreetResponse"/>.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Guild.GreetResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GreetResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.GreetResponse);
			// A new instance gives every member its constructor value until the input supplies a
			// non-null one.
			result = new global::Elsavio.Core.WebApi.Response.Guild.GreetResponse();
			if (unpacker.IsArrayHeader) 
			{
				int unpacker_itemsCount = 0;
				int unpacker_itemsCountProgress = 0;
				// Declared item count; each position is read only while progress is below it. For
				// a three-item array, positions 0 to 2 are read, and MaxGreetingNum keeps its
				// constructor value because the check 3 < 3 fails.
				unpacker_itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				byte? local_CurrentGreetingNum = ((byte?)(default(global::System.Nullable<byte>)));
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// The helper reads the next value itself, so no Read call precedes it, and it
					// gives a nullable byte, with no value for a nil item. The type and label
					// identify the member being read.
					local_CurrentGreetingNum = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GreetResponse), "Byte CurrentGreetingNum");
				}
				// Only a present value is copied, so a nil keeps the constructor's
				// CurrentGreetingNum.
				if (local_CurrentGreetingNum.HasValue) 
				{
					result.CurrentGreetingNum = local_CurrentGreetingNum.Value;
				}
				// Progress advances unconditionally, keeping it equal to the next position to
				// check.
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError local_Error = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// Ending the input before position 1 throws a missing-item error naming 1.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					// A scalar or nil error value is read in place; a nested array or map goes
					// through a subtree reader limited to that collection.
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_Error = this._serializer1.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree = default(global::MsgPack.Unpacker);
						unpacker_subtree = unpacker.ReadSubtree();
						// The finally block disposes the subtree even on failure, so reading can
						// resume after it.
						try 
						{
							local_Error = this._serializer1.UnpackFrom(unpacker_subtree);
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
				if ((local_Error != null)) 
				{
					result.Error = local_Error;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
				global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] local_GreetingRewards = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// Position 2 holds GreetingRewards.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_GreetingRewards = this._serializer2.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree0 = default(global::MsgPack.Unpacker);
						unpacker_subtree0 = unpacker.ReadSubtree();
						try 
						{
							local_GreetingRewards = this._serializer2.UnpackFrom(unpacker_subtree0);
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
				// A nil reward array becomes null and is not stored over the constructor's value.
				if ((local_GreetingRewards != null)) 
				{
					result.GreetingRewards = local_GreetingRewards;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
				byte? local_MaxGreetingNum = ((byte?)(default(global::System.Nullable<byte>)));
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// Position 3 uses the same nullable-byte helper, so MaxGreetingNum gets the
					// same nil handling as CurrentGreetingNum.
					local_MaxGreetingNum = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GreetResponse), "Byte MaxGreetingNum");
				}
				if (local_MaxGreetingNum.HasValue) 
				{
					result.MaxGreetingNum = local_MaxGreetingNum.Value;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
			}
			else 
			{
				int unpacker_itemsCount0 = default(int);
				// Map form: one name/value pair per pass, for as many passes as the header's
				// count.
				unpacker_itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_itemsCount0); i = (i + 1))
				{
					string unpackingMember = default(string);
					string unpackHelper_MemberName = default(string);
					unpackHelper_MemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GreetResponse), "MemberName");
					if ((unpackHelper_MemberName != null)) 
					{
						unpackingMember = unpackHelper_MemberName;
					}
					else 
					{
						// A nil member name throws instead of being skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Tests run from MaxGreetingNum down to CurrentGreetingNum; each name is
					// distinct, so the order of tests does not change which member a key sets.
					if ((unpackingMember == "MaxGreetingNum")) 
					{
						byte? local_MaxGreetingNum0 = ((byte?)(default(global::System.Nullable<byte>)));
						local_MaxGreetingNum0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GreetResponse), "Byte MaxGreetingNum");
						if (local_MaxGreetingNum0.HasValue) 
						{
							result.MaxGreetingNum = local_MaxGreetingNum0.Value;
						}
					}
					else 
					{
						if ((unpackingMember == "GreetingRewards")) 
						{
							global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[] local_GreetingRewards0 = default(global::Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
							if (!unpacker.Read())
							{
								// The missing-item index is the pair position i.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
							{
								local_GreetingRewards0 = this._serializer2.UnpackFrom(unpacker);
							}
							else 
							{
								global::MsgPack.Unpacker unpacker_subtree1 = default(global::MsgPack.Unpacker);
								unpacker_subtree1 = unpacker.ReadSubtree();
								try 
								{
									local_GreetingRewards0 = this._serializer2.UnpackFrom(unpacker_subtree1);
								}
								finally
								{
									if ((unpacker_subtree1 != null)) 
									{
										unpacker_subtree1.Dispose();
									}
								}
							}
							if ((local_GreetingRewards0 != null)) 
							{
								result.GreetingRewards = local_GreetingRewards0;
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
									local_Error0 = this._serializer1.UnpackFrom(unpacker);
								}
								else 
								{
									global::MsgPack.Unpacker unpacker_subtree2 = default(global::MsgPack.Unpacker);
									unpacker_subtree2 = unpacker.ReadSubtree();
									try 
									{
										local_Error0 = this._serializer1.UnpackFrom(unpacker_subtree2);
									}
									finally
									{
										if ((unpacker_subtree2 != null)) 
										{
											unpacker_subtree2.Dispose();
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
								// Names are matched exactly and case-sensitively; a repeated name
								// overwrites the earlier value unless the later one is nil.
								if ((unpackingMember == "CurrentGreetingNum")) 
								{
									byte? local_CurrentGreetingNum0 = ((byte?)(default(global::System.Nullable<byte>)));
									local_CurrentGreetingNum0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GreetResponse), "Byte CurrentGreetingNum");
									if (local_CurrentGreetingNum0.HasValue) 
									{
										result.CurrentGreetingNum = local_CurrentGreetingNum0.Value;
									}
								}
								else 
								{
									// The value of any other name is skipped, such as 7 in
									// {"Error": e, "Extra": 7}.
									unpacker.Skip();
								}
							}
						}
					}
				}
			}
			// Returned even when no recognized member was present.
			return result;
		}
	
		/// <summary>
		/// Returns whenTrue when condition holds, otherwise whenFalse; the caller evaluates both.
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
