/*
 * Converts a GetMemberResponse to and from MessagePack through two nested serializers, one for
 * OtherPlayerStatus and one for the PlayerArena held in PlayerArenaForGuildMember, both obtained
 * from the SerializationContext when the serializer is built. The packed form is a two-element
 * array in that order. When reading, the code follows either that array or a map whose keys are
 * the property names, and in the map it ignores keys it does not know. A nested value that unpacks
 * to null is not assigned, so the property keeps its constructor value.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///    MessagePackSerializer.
	///    This class is machine-generated.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_GetMemberResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse>
	{
		/// <summary>
		/// Serializer for the OtherPlayerStatus member, used for array slot 0 and the
		/// "OtherPlayerStatus" key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer0;
		/// <summary>
		/// Serializer for PlayerArena values, used for array slot 1 and the
		/// "PlayerArenaForGuildMember" key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena> _serializer1;
		public Elsavio_Core_WebApi_Response_Guild_GetMemberResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// With a null schema, the context returns the serializer for the exact declared type,
			// without polymorphic handling.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Arena.PlayerArena>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse objectTree )
		{
			// Fixes the wire order: OtherPlayerStatus at index 0 and PlayerArenaForGuildMember at
			// index 1, matching the positional reads below.
			packer.PackArrayHeader( 2 );
			this._serializer0.PackTo( packer, objectTree.OtherPlayerStatus );
			this._serializer1.PackTo( packer, objectTree.PlayerArenaForGuildMember );
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse result = default( global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse );
			result = new global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse();
			// Being positioned on an array header selects position-based reading. Any other header
			// is handled as a map of name/value pairs.
			if ( unpacker.IsArrayHeader )
			{
				// nullCount0 advances once per slot and gates each read against the declared item
				// count. For a one-item array only OtherPlayerStatus is set, and for an empty
				// array neither property is touched.
				int nullCount0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				if ( nullCount0 < itemsCount0 )
				{
					// If Read finds no further item although the header counted one, the error
					// reports the missing index.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					global::Elsavio.Core.WebApi.Response.OtherPlayerStatus item0 = default( global::Elsavio.Core.WebApi.Response.OtherPlayerStatus );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						item0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						// For a nested array or map, the subtree reader limits the nested
						// serializer to that single value. Disposing it in finally moves the outer
						// unpacker past the value whether or not unpacking succeeded.
						global::MsgPack.Unpacker subtree0 = null;
						subtree0 = unpacker.ReadSubtree();
						try
						{
							item0 = this._serializer0.UnpackFrom( subtree0 );
						}
						finally
						{
							if ( subtree0 != null )
							{
								subtree0.Dispose();
							}
						}
					}
					// A null result is dropped, so the property retains whatever the
					// GetMemberResponse constructor set.
					if ( item0 != null )
					{
						result.OtherPlayerStatus = item0;
					}
				}
				nullCount0++;
				if ( nullCount0 < itemsCount0 )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					global::Elsavio.Core.WebApi.Response.Arena.PlayerArena item1 = default( global::Elsavio.Core.WebApi.Response.Arena.PlayerArena );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						item1 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtree1 = null;
						subtree1 = unpacker.ReadSubtree();
						try
						{
							item1 = this._serializer1.UnpackFrom( subtree1 );
						}
						finally
						{
							if ( subtree1 != null )
							{
								subtree1.Dispose();
							}
						}
					}
					if ( item1 != null )
					{
						result.PlayerArenaForGuildMember = item1;
					}
				}
				nullCount0++;
			}
			else
			{
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// One key and then its value are consumed per pass, so member order in the map is
				// free. A key that appears twice is applied twice, and its last non-null value
				// remains.
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string name = default( string );
					string unpacked0 = default( string );
					unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.GetMemberResponse ), "MemberName" );
					if ( unpacked0 != null )
					{
						name = unpacked0;
					}
					else
					{
						// A nil member name cannot select a property, so unpacking ends with an
						// error.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					switch ( name )
					{
						// Matching is an exact, case-sensitive comparison with the property names.
						case "PlayerArenaForGuildMember":
						{
							global::Elsavio.Core.WebApi.Response.Arena.PlayerArena item2 = default( global::Elsavio.Core.WebApi.Response.Arena.PlayerArena );
							if ( !unpacker.Read() )
							{
								// In map form, the missing item is identified by its pair index i.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								item2 = this._serializer1.UnpackFrom( unpacker );
							}
							else
							{
								global::MsgPack.Unpacker subtree2 = null;
								subtree2 = unpacker.ReadSubtree();
								try
								{
									item2 = this._serializer1.UnpackFrom( subtree2 );
								}
								finally
								{
									if ( subtree2 != null )
									{
										subtree2.Dispose();
									}
								}
							}
							if ( item2 != null )
							{
								result.PlayerArenaForGuildMember = item2;
							}
							break;
						}
						case "OtherPlayerStatus":
						{
							global::Elsavio.Core.WebApi.Response.OtherPlayerStatus item3 = default( global::Elsavio.Core.WebApi.Response.OtherPlayerStatus );
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								item3 = this._serializer0.UnpackFrom( unpacker );
							}
							else
							{
								global::MsgPack.Unpacker subtree3 = null;
								subtree3 = unpacker.ReadSubtree();
								try
								{
									item3 = this._serializer0.UnpackFrom( subtree3 );
								}
								finally
								{
									if ( subtree3 != null )
									{
										subtree3.Dispose();
									}
								}
							}
							if ( item3 != null )
							{
								result.OtherPlayerStatus = item3;
							}
							break;
						}
						default:
						{
							// The value of an unlisted key is skipped so that the next pass starts
							// on a key. For {"OtherPlayerStatus": s, "Rank": 3}, only
							// OtherPlayerStatus is filled.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns whenTrue if condition is true and whenFalse otherwise. Being a method call, it
		/// evaluates both values before it is entered.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition )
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

#pragma warning restore 1591
