/*
 * Converts a GetTakableRentalCharactersResponse, whose one member is an array of RentalCharacter,
 * to and from MessagePack. The constructor gets the array serializer from the serialization
 * context, and both directions use it. PackToCore writes a one-item array. UnpackFromCore reads
 * that array by position, or a map whose only recognized key is "RentalPlayerCharacters", into a
 * new response.
 */
#pragma warning disable 649
#pragma warning disable 169
namespace Elsavio.MessagePackSerializers
{
	using System;
	
	
	/// <summary>
	/// A message pack serializer for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse"/> type.
	/// </summary>
	/// <remarks>
	/// This class is intended to be called via generated <c>MsgPack.Serialization.SerializerRepository</c> only.
	///
	/// Note about Nullable types: Currently <c>null</c> can not be serialized because of MsgPack spec and performance matter.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Guild_GetTakableRentalCharactersResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse>
	{
	
		/// <summary>
		/// Serializer for RentalPlayerCharacters; it uses the RentalCharacter array type, but the
		/// map key it answers to is "RentalPlayerCharacters", not "RentalCharacters".
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]> _serializer0;
	
		/// <summary>
		/// Initializes a new instance of the<see cref="Elsavio_Core_WebApi_Response_Guild_GetTakableRentalCharactersResponseSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Elsavio_Core_WebApi_Response_Guild_GetTakableRentalCharactersResponseSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// Null schema: the context returns its default serializer for RentalCharacter arrays.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]>(schema0);
		}
	
		/// <summary>
		/// Packs values of each member of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse"/> to specified <see cref="global::MsgPack.Packer"/>.
		/// </summary>
		/// <param name="packer">The <see cref="global::MsgPack.Packer"/> which serialized values will be written to.</param>
		/// <param name="objectTree">The serializing object.</param>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse objectTree)
		{
			// A single-member object still packs as a one-item array, keeping the positional form
			// the array branch below expects at index 0.
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.RentalPlayerCharacters);
		}
	
		/// <summary>
		/// Creates an instance of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse"/> from deserializing values of each member from specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker">The <see cref="global::MsgPack.Unpacker"/> to be deserialize values.</param>
		/// <returns>The deserialized value of <see cref="global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse"/>.</returns>
		protected override global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse);
			// Unpacking fills a fresh instance, so nil or missing data leaves the constructor's
			// value.
			result = new global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse();
			if (unpacker.IsArrayHeader) 
			{
				int unpacker_itemsCount = 0;
				int unpacker_itemsCountProgress = 0;
				// Count from the array header; an empty array skips the read below and returns the
				// response as constructed.
				unpacker_itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[] local_RentalPlayerCharacters = default(global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]);
				if ((unpacker_itemsCountProgress < unpacker_itemsCount)) 
				{
					// Input ending before item 0 raises a missing-item error for that position.
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A non-nil character array arrives as an array header and goes through the
					// subtree reader, which confines the nested serializer to that array; a nil
					// takes the direct path and yields null.
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
					{
						local_RentalPlayerCharacters = this._serializer0.UnpackFrom(unpacker);
					}
					else 
					{
						global::MsgPack.Unpacker unpacker_subtree = default(global::MsgPack.Unpacker);
						unpacker_subtree = unpacker.ReadSubtree();
						// The subtree is disposed in finally even when unpacking an element fails,
						// letting the outer reader continue.
						try 
						{
							local_RentalPlayerCharacters = this._serializer0.UnpackFrom(unpacker_subtree);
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
				// Null is not stored, so the constructor's value survives a nil item.
				if ((local_RentalPlayerCharacters != null)) 
				{
					result.RentalPlayerCharacters = local_RentalPlayerCharacters;
				}
				unpacker_itemsCountProgress = (unpacker_itemsCountProgress + 1);
			}
			else 
			{
				int unpacker_itemsCount0 = default(int);
				// Map form: the count is the number of pairs; {"RentalPlayerCharacters": [...],
				// "Other": 1} assigns the array and skips 1.
				unpacker_itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacker_itemsCount0); i = (i + 1))
				{
					string unpackingMember = default(string);
					string unpackHelper_MemberName = default(string);
					unpackHelper_MemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GetTakableRentalCharactersResponse), "MemberName");
					if ((unpackHelper_MemberName != null)) 
					{
						unpackingMember = unpackHelper_MemberName;
					}
					else 
					{
						// The member name must not be nil; a nil key throws here.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Exact, case-sensitive match on the single known member name; any other key
					// falls through to Skip.
					if ((unpackingMember == "RentalPlayerCharacters")) 
					{
						global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[] local_RentalPlayerCharacters0 = default(global::Elsavio.Core.WebApi.Response.Guild.RentalCharacter[]);
						if (!unpacker.Read())
						{
							// A missing value is reported with the pair index i.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) 
						{
							local_RentalPlayerCharacters0 = this._serializer0.UnpackFrom(unpacker);
						}
						else 
						{
							global::MsgPack.Unpacker unpacker_subtree0 = default(global::MsgPack.Unpacker);
							unpacker_subtree0 = unpacker.ReadSubtree();
							try 
							{
								local_RentalPlayerCharacters0 = this._serializer0.UnpackFrom(unpacker_subtree0);
							}
							finally
							{
								if ((unpacker_subtree0 != null)) 
								{
									unpacker_subtree0.Dispose();
								}
							}
						}
						if ((local_RentalPlayerCharacters0 != null)) 
						{
							result.RentalPlayerCharacters = local_RentalPlayerCharacters0;
						}
					}
					else 
					{
						// Skips the value of an unknown key so the loop stays aligned on the next
						// key.
						unpacker.Skip();
					}
				}
			}
			return result;
		}
	
		/// <summary>
		/// Picks whenTrue or whenFalse by condition; both are evaluated before the call.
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
