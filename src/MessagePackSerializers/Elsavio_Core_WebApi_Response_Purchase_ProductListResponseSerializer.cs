#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Purchase_ProductListResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse>
	{
		/// <summary>
		/// Serializer for Error. Together with _serializer1 (PlayerStatus) and _serializer2 (the
		/// Products array), it is used for packing and for both the array and map forms of
		/// unpacking.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.PlayerStatus> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Purchase.Product[]> _serializer2;
		/// <summary>
		/// Looks up all three member serializers once, here, so packing and unpacking do not
		/// resolve them on each call. A null PolymorphismSchema is passed for each, so no
		/// polymorphic type information is requested for these members.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Purchase_ProductListResponseSerializer( global::MsgPack.Serialization.SerializationContext context )
			: base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.PlayerStatus>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Purchase.Product[]>( schema2 );
		}

		/// <summary>
		/// The header goes first, and the three member writes must stay in this order. The array
		/// branch of UnpackFromCore assigns items purely by position: item 0 to Error, item 1 to
		/// PlayerStatus and item 2 to Products. Reordering these lines without changing the reader
		/// would swap members on the wire.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse objectTree )
		{
			packer.PackArrayHeader( 3 );
			this._serializer0.PackTo( packer, objectTree.Error );
			this._serializer1.PackTo( packer, objectTree.PlayerStatus );
			this._serializer2.PackTo( packer, objectTree.Products );
		}

		/// <summary>
		/// Builds a fresh ProductListResponse with its parameterless constructor. It then fills it
		/// from an array or a map, depending on the header the unpacker is on when called. Any
		/// member the input does not supply keeps its constructor value.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse result = default( global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse );
			result = new global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse(  );
			// Array form: members are matched by position. unpacking0 is the index about to be
			// read and unpacking1 is the item count from the header.
			if ( unpacker.IsArrayHeader )
			{
				global::System.Int32 unpacking0 = default( global::System.Int32 );
				unpacking0 = 0;
				global::System.Int32 unpacking1 = default( global::System.Int32 );
				unpacking1 = 0;
				// Worked case: for a two-item array the third guard is 2 < 2, which fails, so
				// Products is never read and keeps its constructor value. This method reads at
				// most three items, even when the header declares more.
				unpacking1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError nullable0 = default( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError );
				if ( unpacking0 < unpacking1 )
				{
					// Read moves to the next item. If the input ends before that item, an
					// exception naming index 0 is thrown instead of returning a partly read
					// object.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					// A scalar item, including nil, goes to the member serializer on the same
					// unpacker. A nested array or map is wrapped in a subtree unpacker, so the
					// member serializer sees only that structure.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable0 = this._serializer0.UnpackFrom( subtreeUnpacker );
						}
						finally
						{
							// Disposing in finally releases the subtree unpacker even when the
							// member serializer throws.
							if ( subtreeUnpacker != null )
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				
				// A null result leaves Error as the constructor set it, so a nil item cannot clear
				// it.
				if ( nullable0 != null )
				{
					result.Error = nullable0;
				}
				
				// The index advances after every member, whether or not the member was read, so
				// the next guard tests the following position: 0, 1 and 2 for Error, PlayerStatus
				// and Products.
				unpacking0 = unpacking0 + 1;
				global::Elsavio.Core.WebApi.Response.PlayerStatus nullable1 = default( global::Elsavio.Core.WebApi.Response.PlayerStatus );
				if ( unpacking0 < unpacking1 )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable1 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable1 = this._serializer1.UnpackFrom( subtreeUnpacker );
						}
						finally
						{
							if ( subtreeUnpacker != null )
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				
				if ( nullable1 != null )
				{
					result.PlayerStatus = nullable1;
				}
				
				unpacking0 = unpacking0 + 1;
				global::Elsavio.Core.WebApi.Response.Purchase.Product[] nullable2 = default( global::Elsavio.Core.WebApi.Response.Purchase.Product[] );
				if ( unpacking0 < unpacking1 )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable2 = this._serializer2.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable2 = this._serializer2.UnpackFrom( subtreeUnpacker );
						}
						finally
						{
							if ( subtreeUnpacker != null )
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				
				if ( nullable2 != null )
				{
					result.Products = nullable2;
				}
				
				unpacking0 = unpacking0 + 1;
			}
			else
			{
				global::System.Int32 unpacking2 = default( global::System.Int32 );
				unpacking2 = 0;
				// Map form: unpacking2 is the number of name/value pairs. Each pass reads one name
				// and then its value, in whatever order the sender wrote them, so members can also
				// be left out.
				unpacking2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( global::System.Int32 iUnpacking0 = 0; iUnpacking0 < unpacking2; iUnpacking0++ )
				{
					global::System.String unpacking3 = default( global::System.String );
					unpacking3 = null;
					global::System.String unpacking4 = default( global::System.String );
					unpacking4 = null;
					// The name is read as a string. A nil name throws rather than being skipped,
					// because no member could be matched to it.
					unpacking4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.ProductListResponse ), "MemberName" );
					if ( unpacking4 != null )
					{
						unpacking3 = unpacking4;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Names are compared with exact, case-sensitive string equality. If a name
					// repeats, every occurrence is read, and the last non-null value is the one
					// that stays.
					if ( unpacking3 == "Products" )
					{
						global::Elsavio.Core.WebApi.Response.Purchase.Product[] nullable3 = default( global::Elsavio.Core.WebApi.Response.Purchase.Product[] );
						if ( !unpacker.Read() )
						{
							// In map form the index in the exception is the pair number
							// iUnpacking0, not the member's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( iUnpacking0 );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable3 = this._serializer2.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
							subtreeUnpacker = null;
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								nullable3 = this._serializer2.UnpackFrom( subtreeUnpacker );
							}
							finally
							{
								if ( subtreeUnpacker != null )
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						
						if ( nullable3 != null )
						{
							result.Products = nullable3;
						}
					}
					else
					{
						if ( unpacking3 == "PlayerStatus" )
						{
							global::Elsavio.Core.WebApi.Response.PlayerStatus nullable4 = default( global::Elsavio.Core.WebApi.Response.PlayerStatus );
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( iUnpacking0 );
							}
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable4 = this._serializer1.UnpackFrom( unpacker );
							}
							else
							{
								global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
								subtreeUnpacker = null;
								subtreeUnpacker = unpacker.ReadSubtree();
								try
								{
									nullable4 = this._serializer1.UnpackFrom( subtreeUnpacker );
								}
								finally
								{
									if ( subtreeUnpacker != null )
									{
										subtreeUnpacker.Dispose();
									}
								}
							}
							
							if ( nullable4 != null )
							{
								result.PlayerStatus = nullable4;
							}
						}
						else
						{
							if ( unpacking3 == "Error" )
							{
								global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError nullable5 = default( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError );
								if ( !unpacker.Read() )
								{
									throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( iUnpacking0 );
								}
								
								if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
								{
									nullable5 = this._serializer0.UnpackFrom( unpacker );
								}
								else
								{
									global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
									subtreeUnpacker = null;
									subtreeUnpacker = unpacker.ReadSubtree();
									try
									{
										nullable5 = this._serializer0.UnpackFrom( subtreeUnpacker );
									}
									finally
									{
										if ( subtreeUnpacker != null )
										{
											subtreeUnpacker.Dispose();
										}
									}
								}
								
								if ( nullable5 != null )
								{
									result.Error = nullable5;
								}
							}
							else
							{
								// An unknown name is still followed by its value, and that value
								// must be consumed. Otherwise the next pass would read it as a
								// name. Skip moves past the value, including any nested content.
								unpacker.Skip();
							}
						}
					}
				}
			}
			return result;
		}

		private static T __Conditional<T>( global::System.Boolean condition, T whenTrue, T whenFalse )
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
