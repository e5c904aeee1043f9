/*
 * Converts a CreateResponse to and from MessagePack, handing its Error and NewGuild values to
 * nested serializers that the constructor takes from the SerializationContext. PackToCore writes
 * the positional form, a two-item array of Error then NewGuild. UnpackFromCore reads back either
 * that array or a map whose keys are the member names "Error" and "NewGuild". A null nested result
 * never overwrites a property, so fields absent from the data keep their constructor values.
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
	public class Elsavio_Core_WebApi_Response_Guild_CreateResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.CreateResponse>
	{
		/// <summary>
		/// Serializer for the Error member, shared by the array slot 0 and the "Error" map key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Serializer for the Guild-typed NewGuild member, shared by array slot 1 and the
		/// "NewGuild" map key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild> _serializer1;
		public Elsavio_Core_WebApi_Response_Guild_CreateResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// Passing a null schema requests the ordinary serializer for the declared type,
			// without polymorphism settings.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.CreateResponse objectTree )
		{
			// The header count of 2 and the Error-then-NewGuild order must stay in step with the
			// positional reads in UnpackFromCore.
			packer.PackArrayHeader( 2 );
			this._serializer0.PackTo( packer, objectTree.Error );
			this._serializer1.PackTo( packer, objectTree.NewGuild );
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Guild.CreateResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Guild.CreateResponse result = default( global::Elsavio.Core.WebApi.Response.Guild.CreateResponse );
			result = new global::Elsavio.Core.WebApi.Response.Guild.CreateResponse();
			// An array header means positional data. Otherwise the same header is treated as a map
			// and its count gives the number of key/value pairs.
			if ( unpacker.IsArrayHeader )
			{
				// nullCount0 counts positions consumed so far. With [e] it reaches slot 0 only, so
				// NewGuild stays as constructed. With [e, g] both properties are filled.
				int nullCount0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				if ( nullCount0 < itemsCount0 )
				{
					// Read must succeed for each position below the declared count; otherwise
					// NewMissingItem reports which index was absent.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					global::Elsavio.Core.WebApi.Response.Guild.GuildError item0 = default( global::Elsavio.Core.WebApi.Response.Guild.GuildError );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						item0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						// Reading an embedded array or map through ReadSubtree confines the nested
						// serializer to that one value. The finally block disposes the subtree so
						// the parent unpacker ends up past it, even on failure.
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
					// Only a non-null result is assigned, so a nil entry leaves Error as the
					// constructor made it.
					if ( item0 != null )
					{
						result.Error = item0;
					}
				}
				nullCount0++;
				if ( nullCount0 < itemsCount0 )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					global::Elsavio.Core.WebApi.Response.Guild.Guild item1 = default( global::Elsavio.Core.WebApi.Response.Guild.Guild );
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
						result.NewGuild = item1;
					}
				}
				nullCount0++;
			}
			else
			{
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Pairs are handled one at a time in the order they appear, so key order does not
				// matter. A repeated key is applied again and replaces an earlier non-null value.
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string name = default( string );
					string unpacked0 = default( string );
					unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.CreateResponse ), "MemberName" );
					if ( unpacked0 != null )
					{
						name = unpacked0;
					}
					else
					{
						// A nil key has no member to match, so unpacking is stopped rather than
						// guessing.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					switch ( name )
					{
						// The map key for this member is "NewGuild", the property name, not the
						// "Guild" used by ConfigureResponse.
						case "NewGuild":
						{
							global::Elsavio.Core.WebApi.Response.Guild.Guild item2 = default( global::Elsavio.Core.WebApi.Response.Guild.Guild );
							if ( !unpacker.Read() )
							{
								// The reported index is the pair number i in the map.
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
								result.NewGuild = item2;
							}
							break;
						}
						case "Error":
						{
							global::Elsavio.Core.WebApi.Response.Guild.GuildError item3 = default( global::Elsavio.Core.WebApi.Response.Guild.GuildError );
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
								result.Error = item3;
							}
							break;
						}
						default:
						{
							// Unrecognised keys have their value skipped to keep the reader
							// aligned on the next key. For example, {"Error": e, "Other": 1} sets
							// only Error.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Picks whenTrue when condition holds and whenFalse otherwise. Both arguments are already
		/// evaluated by the time the method is entered.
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
