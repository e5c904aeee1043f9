/*
 * Converts a GetRentalCharactersResponse to and from MessagePack through MsgPack-CLI. The
 * constructor takes two member serializers from the serialization context, one for the error and
 * one for the rental character array, and both directions hand every member to them. Packing
 * writes a two-item array with the error first. Unpacking accepts either that positional array or
 * a map keyed by member name, and fills a freshly constructed response so that absent or nil
 * members keep their constructor values.
 */
#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers
{
	using System;
	
	
	/// <summary>
	/// A message pack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse"/> type.
	/// </summary>
	/// <remarks>
	/// This class is intended to be called via generated <c>MsgPack.Serialization.SerializerRepository</c> only.
	///
	/// Note about Nullable types: Currently <c>null</c> can not be serialized because of MsgPack spec and performance matter.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Guild_GetRentalCharactersResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse>
	{
	
		/// <summary>
		/// Serializer for the Error member, used at array position 0 when packing and unpacking,
		/// and for the map key "Error".
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
	
		/// <summary>
		/// Serializer for RentalCharacters at array position 1 and map key "RentalCharacters"; a
		/// non-nil value arrives as a nested array, so unpacking reaches it through a subtree
		/// reader.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]> _serializer1;
	
		/// <summary>
		/// Initializes a new instance of the<see cref="Elsavio_Core_WebApi_Response_Guild_GetRentalCharactersResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Guild_GetRentalCharactersResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// A null PolymorphismSchema requests the context's default serializer for the declared
			// type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]>(schema1);
		}
	
		/// <summary>
		/// Packs values of each member of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse"/> to specified <see cref="global::MsgPack.Packer"/>.
		/// </summary>
		/// <param name="packer">The <see cref="global::MsgPack.Packer"/> which serialized values will be written to.</param>
		/// <param name="objectTree">The serializing object.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse objectTree)
		{
			// The header count has to match the number of PackTo calls below, and their order
			// fixes the positions the array branch of UnpackFromCore reads back: 0 Error, 1
			// RentalCharacters. Adding, removing or reordering a member means changing both places
			// together.
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.RentalCharacters);
		}
	
		/// <summary>
		/// Creates an instance of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse"/> from deserializing values of each member from specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> to be deserialize values.</param>
		/// <returns>The deserialized value of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse"/>.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse);
			// Starts from a new response, so any member the input omits or gives as nil keeps the
			// value set by the parameterless constructor.
			result = new global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse();
			// Array form: members are matched by position, in the order PackToCore writes them.
			// Any other header is handled in the else branch as a map keyed by member name.
			if (unpacker.IsArrayHeader) 
			{
				int unpacker_itemsCount = 0;
				int unpacker_itemsCountProgress = 0;
				// Number of items the array header declares. A member is read only while the
				// progress counter is below it; a one-item array fills Error and leaves
				// RentalCharacters alone, because the second check is 1 < 1.
				unpacker_itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError local_Error = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// Advances to the item's value; false means the input ended before the
					// declared item, which is reported with its position, 0 here.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar or nil value is read straight from the current position, while a
					// nested array or map is handed to the member serializer through a subtree
					// reader confined to that collection.
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_Error = this._serializer0.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree = default(global::MsgPack.Unpacker);
						unpacker_subtree = unpacker.ReadSubtree();
						// The finally block disposes the subtree even if the nested serializer
						// throws, so the outer reader can continue with the next item.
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
				// A nil in the input comes back as null, and this check keeps the constructor's
				// value in that case instead of overwriting it.
				if ((local_Error != null)) 
				{
					result.Error = local_Error;
				}
				// The counter advances whether or not the item was present, so it holds the next
				// position to compare with the declared count.
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
				global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[] local_RentalCharacters = default(global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_RentalCharacters = this._serializer1.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree0 = default(global::MsgPack.Unpacker);
						unpacker_subtree0 = unpacker.ReadSubtree();
						try 
						{
							local_RentalCharacters = this._serializer1.UnpackFrom(unpacker_subtree0);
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
				if ((local_RentalCharacters != null)) 
				{
					result.RentalCharacters = local_RentalCharacters;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
			}
			else 
			{
				int unpacker_itemsCount0 = default(int);
				// Map form: the count is the number of key/value pairs, and each pass reads one
				// key followed by its value.
				unpacker_itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_itemsCount0); i = (i + 1))
				{
					string unpackingMember = default(string);
					string unpackHelper_MemberName = default(string);
					// Reads the key as a string; the type and the "MemberName" label are passed to
					// identify what is being read.
					unpackHelper_MemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GetRentalCharactersResponse), "MemberName");
					if ((unpackHelper_MemberName != null)) 
					{
						unpackingMember = unpackHelper_MemberName;
					}
					else 
					{
						// A nil key cannot be matched to a member, so it is rejected.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are compared with ordinal, case-sensitive equality, so
					// "rentalCharacters" falls through to Skip. If a key appears twice, the later
					// non-null value overwrites the earlier one.
					if ((unpackingMember == "RentalCharacters")) 
					{
						global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[] local_RentalCharacters0 = default(global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]);
						if (!unpacker.Read())
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
						{
							local_RentalCharacters0 = this._serializer1.UnpackFrom(unpacker);
						}
						else 
						{
							global::MsgPack.Unpacker unpacker_subtree1 = default(global::MsgPack.Unpacker);
							unpacker_subtree1 = unpacker.ReadSubtree();
							try 
							{
								local_RentalCharacters0 = this._serializer1.UnpackFrom(unpacker_subtree1);
							}
							finally
							{
								if ((unpacker_subtree1 != null)) 
								{
									unpacker_subtree1.Dispose();
								}
							}
						}
						if ((local_RentalCharacters0 != null)) 
						{
							result.RentalCharacters = local_RentalCharacters0;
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
								global::MsgPack.Unpacker unpacker_subtree2 = default(global::MsgPack.Unpacker);
								unpacker_subtree2 = unpacker.ReadSubtree();
								try 
								{
									local_Error0 = this._serializer0.UnpackFrom(unpacker_subtree2);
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
							// The value of an unknown key is passed over, nested collections
							// included, so the next pass can read the following key; {"Error": e,
							// "Extra": 5} sets Error and ignores 5.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}
	
		/// <summary>
		/// Returns whenTrue when condition holds, otherwise whenFalse; both arguments are evaluated
		/// by the caller before the call.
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
