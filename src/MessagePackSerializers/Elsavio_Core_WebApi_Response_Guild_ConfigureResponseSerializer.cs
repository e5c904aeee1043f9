/*
 * Converts a ConfigureResponse to and from MessagePack, delegating its Error and Guild values to
 * two nested serializers that the constructor fetches once from the shared SerializationContext.
 * Packing always writes a two-element array with Error first and Guild second. Unpacking accepts
 * either that positional array or a map keyed by member name, so either layout can be read back.
 * In both layouts, a nested value that unpacks to null leaves the matching property as the freshly
 * constructed object had it.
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
	public class Elsavio_Core_WebApi_Response_Guild_ConfigureResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse>
	{
		/// <summary>
		/// Handles the Error member, at position 0 of the array layout and under the "Error" map
		/// key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Handles the Guild member, at position 1 of the array layout and under the "Guild" map
		/// key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild> _serializer1;
		public Elsavio_Core_WebApi_Response_Guild_ConfigureResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// A null schema asks the context for the plain serializer of the declared type, with
			// no polymorphic type handling.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse objectTree )
		{
			// This order fixes the positions that the array branch of UnpackFromCore reads back:
			// index 0 is Error and index 1 is Guild.
			packer.PackArrayHeader( 2 );
			this._serializer0.PackTo( packer, objectTree.Error );
			this._serializer1.PackTo( packer, objectTree.Guild );
		}
		
		protected override global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse result = default( global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse );
			result = new global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse();
			// The unpacker sits on this object's header here. An array header selects positional
			// reading, and anything else is read as name/value pairs.
			if ( unpacker.IsArrayHeader )
			{
				// nullCount0 works as a position counter: it is 0 before the Error slot and 1
				// before the Guild slot. A one-item array therefore sets only Error and leaves
				// Guild unchanged.
				int nullCount0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				if ( nullCount0 < itemsCount0 )
				{
					// A failed Read means the header promised an item that is not there, and the
					// error reports that item's index.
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
						// A nested array or map is read through a subtree unpacker, so the nested
						// serializer sees only that value. Disposing it in finally leaves the
						// outer unpacker past the value even when unpacking throws.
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
					// A null item does not overwrite the property, so the property keeps the value
					// set by the ConfigureResponse constructor.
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
						result.Guild = item1;
					}
				}
				nullCount0++;
			}
			else
			{
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each pass reads one key and then its value, so pairs may arrive in any order.
				// With a duplicate key, the later non-null value wins.
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string name = default( string );
					string unpacked0 = default( string );
					unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.ConfigureResponse ), "MemberName" );
					if ( unpacked0 != null )
					{
						name = unpacked0;
					}
					else
					{
						// A nil key cannot be matched to any member, so unpacking stops here.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					switch ( name )
					{
						// Keys are compared as exact, case-sensitive strings against the member
						// names.
						case "Guild":
						{
							global::Elsavio.Core.WebApi.Response.Guild.Guild item2 = default( global::Elsavio.Core.WebApi.Response.Guild.Guild );
							if ( !unpacker.Read() )
							{
								// In the map layout, the error reports the pair index i rather
								// than a fixed member position.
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
								result.Guild = item2;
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
							// The value of an unknown key is skipped so the next key is read from
							// the right place. For {"Guild": g, "Extra": 5}, only Guild is set.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns whenTrue or whenFalse depending on condition. Because this is a method call,
		/// both arguments are evaluated before it runs, unlike the ?: operator.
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
