/*
 * Converts an ItemMasterResponse to and from MessagePack by handing each of its ten properties to
 * a serializer fetched from the SerializationContext when the instance is built. PackToCore always
 * writes a ten-element array in a fixed order: Drugs first, MasterVersion at position 6 and Souls
 * last. UnpackFromCore accepts either that positional array or a map keyed by property name. In
 * both cases it fills a freshly constructed response and overwrites only the properties that
 * receive a non-null value. The write order in PackToCore and the positions read back in
 * UnpackFromCore must stay in step, because position is the only link between a packed value and
 * its property.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	/// <see cref="T:Elsavio.Core.WebApi.Response.Master.ItemMasterResponse" /> 用の MessagePack シリアライザです。
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Master_ItemMasterResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse>
	{
		
		/// <summary>
		/// There is one serializer field per property, and its numeric suffix equals the property's
		/// position in the packed array, so _serializer0 handles index 0 (Drugs) and _serializer9
		/// handles index 9 (Souls).
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Drug[]> _serializer0;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[]> _serializer1;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[]> _serializer2;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GearPiece[]> _serializer3;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.GearRecipe[]> _serializer4;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Gear[]> _serializer5;
		
		/// <summary>
		/// PackToCore uses this serializer to write MasterVersion, while unpacking that string goes
		/// through UnpackHelpers.UnpackStringValue instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer6;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.MiscItem[]> _serializer7;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.RaidTicket[]> _serializer8;
		
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Master.Soul[]> _serializer9;
		
		/// <summary>
		/// Resolves every property serializer once, up front, so pack and unpack calls never look
		/// them up again; the context passed in must be able to supply serializers for all nine
		/// array types and for string.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Master_ItemMasterResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) :
				base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			// A null PolymorphismSchema asks the context for the default serializer of the
			// declared array type, with no polymorphic handling of its elements.
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.Drug[]>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[]>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[]>( schema2 );
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.GearPiece[]>( schema3 );
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema4 = null;
			this._serializer4 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.GearRecipe[]>( schema4 );
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema5 = null;
			this._serializer5 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.Gear[]>( schema5 );
			global::MsgPack.Serialization.PolymorphismSchema schema6 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema6 = null;
			this._serializer6 = context.GetSerializer<string>( schema6 );
			global::MsgPack.Serialization.PolymorphismSchema schema7 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema7 = null;
			this._serializer7 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.MiscItem[]>( schema7 );
			global::MsgPack.Serialization.PolymorphismSchema schema8 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema8 = null;
			this._serializer8 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.RaidTicket[]>( schema8 );
			global::MsgPack.Serialization.PolymorphismSchema schema9 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema9 = null;
			this._serializer9 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Master.Soul[]>( schema9 );
		}
		
		/// <summary>
		/// Writes the response as a positional array rather than a map, so property names never
		/// appear in the output and a reader must know the order below to recover each field.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse objectTree )
		{
			// The count of 10 in this header must equal the number of PackTo calls that follow;
			// adding or removing a property means changing both, or every later field is misread.
			packer.PackArrayHeader( 10 );
			
			// Each property value is passed as-is to its child serializer, and how a null array is
			// encoded is left to that serializer.
			this._serializer0.PackTo( packer, objectTree.Drugs );
			
			this._serializer1.PackTo( packer, objectTree.ExchangeCashGifts );
			
			this._serializer2.PackTo( packer, objectTree.GearEnchantMaterials );
			
			this._serializer3.PackTo( packer, objectTree.GearPieces );
			
			this._serializer4.PackTo( packer, objectTree.GearRecipes );
			
			this._serializer5.PackTo( packer, objectTree.Gears );
			
			// The properties are written in ordinal name order, which places MasterVersion between
			// Gears and MiscItems at position 6; UnpackFromCore reads position 6 back as the
			// string field.
			this._serializer6.PackTo( packer, objectTree.MasterVersion );
			
			this._serializer7.PackTo( packer, objectTree.MiscItems );
			
			this._serializer8.PackTo( packer, objectTree.RaidTickets );
			
			this._serializer9.PackTo( packer, objectTree.Souls );
		}
		
		/// <summary>
		/// Expects the unpacker to be positioned on a collection header already: an array header
		/// selects the positional path, and any other header is read as a map of name/value pairs.
		/// Both paths fill the same new instance and return it, so properties missing from the
		/// input keep whatever the parameterless constructor set.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse result = default( global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse );
			// Starting from a constructed object rather than null means that a short array or a
			// sparse map still yields a non-null response.
			result = new global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount = default( int );
				int iterator = default( int );
				iterator = 0;
				// itemsCount is the array length taken from the header, and each field below is
				// read only while iterator is below it, so a shorter array leaves the trailing
				// properties untouched. For example, with itemsCount 3 only Drugs,
				// ExchangeCashGifts and GearEnchantMaterials are read, and Gears through Souls
				// keep their constructor values.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Elsavio.Core.WebApi.Response.Master.Drug[] nullable0 = default( global::Elsavio.Core.WebApi.Response.Master.Drug[] );
				// iterator is 0 here, so this block handles position 0, Drugs; every later block
				// repeats the same pattern for the next position.
				if ( iterator < itemsCount )
				{
					// Read advances to the element's first token; if the input runs out before an
					// element the header promised, this throws a missing-item error carrying the
					// fixed position, here 0.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					// A scalar token is passed straight to the child serializer, while a nested
					// array or map is passed through a sub-reader instead.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable5 = default( global::MsgPack.Unpacker );
							disposable5 = null;
							// ReadSubtree returns a reader confined to the collection that starts
							// at the current header, so the child serializer cannot consume tokens
							// beyond this element.
							disposable5 = unpacker.ReadSubtree();
							try
							{
								nullable0 = this._serializer0.UnpackFrom( disposable5 );
							}
							finally
							{
								// Disposing the sub-reader in finally happens whether or not the
								// child serializer succeeded, before control goes back to the
								// parent reader for the next position.
								if ( disposable5 != null )
								{
									((global::System.IDisposable)( disposable5 )).Dispose();
								}
							}
						}
					}
				}
				
				// A null result is not assigned, so the property keeps its constructor value
				// instead of being cleared.
				if ( nullable0 != null )
				{
					result.Drugs = nullable0;
				}
				
				// unchecked only turns off overflow checking here; iterator goes from 0 to at most
				// 10, so each increment simply moves to the next position.
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[] nullable1 = default( global::Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[] );
				// Position 1, ExchangeCashGifts, follows the same read, branch, sub-reader and
				// null-check steps as Drugs, using _serializer1; only the index passed to
				// NewMissingItem changes.
				if ( iterator < itemsCount )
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
						{
							global::MsgPack.Unpacker disposable6 = default( global::MsgPack.Unpacker );
							disposable6 = null;
							disposable6 = unpacker.ReadSubtree();
							try
							{
								nullable1 = this._serializer1.UnpackFrom( disposable6 );
							}
							finally
							{
								if ( disposable6 != null )
								{
									((global::System.IDisposable)( disposable6 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable1 != null )
				{
					result.ExchangeCashGifts = nullable1;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[] nullable2 = default( global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[] );
				if ( iterator < itemsCount )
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
						{
							global::MsgPack.Unpacker disposable7 = default( global::MsgPack.Unpacker );
							disposable7 = null;
							disposable7 = unpacker.ReadSubtree();
							try
							{
								nullable2 = this._serializer2.UnpackFrom( disposable7 );
							}
							finally
							{
								if ( disposable7 != null )
								{
									((global::System.IDisposable)( disposable7 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable2 != null )
				{
					result.GearEnchantMaterials = nullable2;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.GearPiece[] nullable3 = default( global::Elsavio.Core.WebApi.Response.Master.GearPiece[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable3 = this._serializer3.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable8 = default( global::MsgPack.Unpacker );
							disposable8 = null;
							disposable8 = unpacker.ReadSubtree();
							try
							{
								nullable3 = this._serializer3.UnpackFrom( disposable8 );
							}
							finally
							{
								if ( disposable8 != null )
								{
									((global::System.IDisposable)( disposable8 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable3 != null )
				{
					result.GearPieces = nullable3;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.GearRecipe[] nullable4 = default( global::Elsavio.Core.WebApi.Response.Master.GearRecipe[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 4 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable4 = this._serializer4.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable9 = default( global::MsgPack.Unpacker );
							disposable9 = null;
							disposable9 = unpacker.ReadSubtree();
							try
							{
								nullable4 = this._serializer4.UnpackFrom( disposable9 );
							}
							finally
							{
								if ( disposable9 != null )
								{
									((global::System.IDisposable)( disposable9 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable4 != null )
				{
					result.GearRecipes = nullable4;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.Gear[] nullable5 = default( global::Elsavio.Core.WebApi.Response.Master.Gear[] );
				// Position 5 is Gears, and in every block the index passed to NewMissingItem must
				// equal that block's position so that errors name the right element.
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 5 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable5 = this._serializer5.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable10 = default( global::MsgPack.Unpacker );
							disposable10 = null;
							disposable10 = unpacker.ReadSubtree();
							try
							{
								nullable5 = this._serializer5.UnpackFrom( disposable10 );
							}
							finally
							{
								if ( disposable10 != null )
								{
									((global::System.IDisposable)( disposable10 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable5 != null )
				{
					result.Gears = nullable5;
				}
				
				iterator = unchecked( iterator + 1 );
				string nullable6 = default( string );
				if ( iterator < itemsCount )
				{
					// Position 6 is read by UnpackStringValue, which reads the next token itself,
					// so no separate Read call or missing-item check comes before it; the string
					// argument identifies the member being read.
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse ), "System.String MasterVersion" );
				}
				
				// As with the array fields, a null string leaves MasterVersion at its constructor
				// value.
				if ( nullable6 != null )
				{
					result.MasterVersion = nullable6;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.MiscItem[] nullable7 = default( global::Elsavio.Core.WebApi.Response.Master.MiscItem[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 7 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable7 = this._serializer7.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable11 = default( global::MsgPack.Unpacker );
							disposable11 = null;
							disposable11 = unpacker.ReadSubtree();
							try
							{
								nullable7 = this._serializer7.UnpackFrom( disposable11 );
							}
							finally
							{
								if ( disposable11 != null )
								{
									((global::System.IDisposable)( disposable11 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable7 != null )
				{
					result.MiscItems = nullable7;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.RaidTicket[] nullable8 = default( global::Elsavio.Core.WebApi.Response.Master.RaidTicket[] );
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 8 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable8 = this._serializer8.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable12 = default( global::MsgPack.Unpacker );
							disposable12 = null;
							disposable12 = unpacker.ReadSubtree();
							try
							{
								nullable8 = this._serializer8.UnpackFrom( disposable12 );
							}
							finally
							{
								if ( disposable12 != null )
								{
									((global::System.IDisposable)( disposable12 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable8 != null )
				{
					result.RaidTickets = nullable8;
				}
				
				iterator = unchecked( iterator + 1 );
				global::Elsavio.Core.WebApi.Response.Master.Soul[] nullable9 = default( global::Elsavio.Core.WebApi.Response.Master.Soul[] );
				// Position 9, Souls, is the last element PackToCore writes, so a full ten-element
				// array is consumed once this block finishes.
				if ( iterator < itemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 9 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable9 = this._serializer9.UnpackFrom( unpacker );
					}
					else
					{
						{
							global::MsgPack.Unpacker disposable13 = default( global::MsgPack.Unpacker );
							disposable13 = null;
							disposable13 = unpacker.ReadSubtree();
							try
							{
								nullable9 = this._serializer9.UnpackFrom( disposable13 );
							}
							finally
							{
								if ( disposable13 != null )
								{
									((global::System.IDisposable)( disposable13 )).Dispose();
								}
							}
						}
					}
				}
				
				if ( nullable9 != null )
				{
					result.Souls = nullable9;
				}
				
				iterator = unchecked( iterator + 1 );
			}
			else
			{
				// On the map path, itemsCount1 is the number of name/value pairs, so properties
				// may arrive in any order and only some of them need to be present.
				int itemsCount1 = default( int );
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string key = default( string );
					string nullable10 = default( string );
					// Each key is read as a string, and a null key makes the whole unpack fail
					// through NewNullIsProhibited instead of skipping that pair.
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse ), "MemberName" );
					if ( nullable10 != null )
					{
						key = nullable10;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are matched with ordinal, case-sensitive ==, so a differently cased
					// name falls through to Skip. Each branch reads its value with the serializer
					// used at that property's array position; for example, Souls uses
					// _serializer9. A key that appears twice is applied both times, so the last
					// non-null value wins.
					if ( key == "Souls" )
					{
						global::Elsavio.Core.WebApi.Response.Master.Soul[] nullable11 = default( global::Elsavio.Core.WebApi.Response.Master.Soul[] );
						if ( !unpacker.Read() )
						{
							// On this path the missing-item index is the ordinal i of the pair
							// within the map, not the property's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable11 = this._serializer9.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable14 = default( global::MsgPack.Unpacker );
								disposable14 = null;
								disposable14 = unpacker.ReadSubtree();
								try
								{
									nullable11 = this._serializer9.UnpackFrom( disposable14 );
								}
								finally
								{
									if ( disposable14 != null )
									{
										((global::System.IDisposable)( disposable14 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable11 != null )
						{
							result.Souls = nullable11;
						}
					}
					else if ( key == "RaidTickets" )
					{
						global::Elsavio.Core.WebApi.Response.Master.RaidTicket[] nullable12 = default( global::Elsavio.Core.WebApi.Response.Master.RaidTicket[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable12 = this._serializer8.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable15 = default( global::MsgPack.Unpacker );
								disposable15 = null;
								disposable15 = unpacker.ReadSubtree();
								try
								{
									nullable12 = this._serializer8.UnpackFrom( disposable15 );
								}
								finally
								{
									if ( disposable15 != null )
									{
										((global::System.IDisposable)( disposable15 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable12 != null )
						{
							result.RaidTickets = nullable12;
						}
					}
					else if ( key == "MiscItems" )
					{
						global::Elsavio.Core.WebApi.Response.Master.MiscItem[] nullable13 = default( global::Elsavio.Core.WebApi.Response.Master.MiscItem[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable13 = this._serializer7.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable16 = default( global::MsgPack.Unpacker );
								disposable16 = null;
								disposable16 = unpacker.ReadSubtree();
								try
								{
									nullable13 = this._serializer7.UnpackFrom( disposable16 );
								}
								finally
								{
									if ( disposable16 != null )
									{
										((global::System.IDisposable)( disposable16 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable13 != null )
						{
							result.MiscItems = nullable13;
						}
					}
					else if ( key == "MasterVersion" )
					{
						string nullable14 = default( string );
						// As on the positional path, MasterVersion is read by UnpackStringValue
						// with no Read call before it.
						nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Master.ItemMasterResponse ), "System.String MasterVersion" );
						if ( nullable14 != null )
						{
							result.MasterVersion = nullable14;
						}
					}
					else if ( key == "Gears" )
					{
						global::Elsavio.Core.WebApi.Response.Master.Gear[] nullable15 = default( global::Elsavio.Core.WebApi.Response.Master.Gear[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable15 = this._serializer5.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable17 = default( global::MsgPack.Unpacker );
								disposable17 = null;
								disposable17 = unpacker.ReadSubtree();
								try
								{
									nullable15 = this._serializer5.UnpackFrom( disposable17 );
								}
								finally
								{
									if ( disposable17 != null )
									{
										((global::System.IDisposable)( disposable17 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable15 != null )
						{
							result.Gears = nullable15;
						}
					}
					else if ( key == "GearRecipes" )
					{
						global::Elsavio.Core.WebApi.Response.Master.GearRecipe[] nullable16 = default( global::Elsavio.Core.WebApi.Response.Master.GearRecipe[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable16 = this._serializer4.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable18 = default( global::MsgPack.Unpacker );
								disposable18 = null;
								disposable18 = unpacker.ReadSubtree();
								try
								{
									nullable16 = this._serializer4.UnpackFrom( disposable18 );
								}
								finally
								{
									if ( disposable18 != null )
									{
										((global::System.IDisposable)( disposable18 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable16 != null )
						{
							result.GearRecipes = nullable16;
						}
					}
					else if ( key == "GearPieces" )
					{
						global::Elsavio.Core.WebApi.Response.Master.GearPiece[] nullable17 = default( global::Elsavio.Core.WebApi.Response.Master.GearPiece[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable17 = this._serializer3.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable19 = default( global::MsgPack.Unpacker );
								disposable19 = null;
								disposable19 = unpacker.ReadSubtree();
								try
								{
									nullable17 = this._serializer3.UnpackFrom( disposable19 );
								}
								finally
								{
									if ( disposable19 != null )
									{
										((global::System.IDisposable)( disposable19 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable17 != null )
						{
							result.GearPieces = nullable17;
						}
					}
					else if ( key == "GearEnchantMaterials" )
					{
						global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[] nullable18 = default( global::Elsavio.Core.WebApi.Response.Master.GearEnchantMaterial[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable18 = this._serializer2.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable20 = default( global::MsgPack.Unpacker );
								disposable20 = null;
								disposable20 = unpacker.ReadSubtree();
								try
								{
									nullable18 = this._serializer2.UnpackFrom( disposable20 );
								}
								finally
								{
									if ( disposable20 != null )
									{
										((global::System.IDisposable)( disposable20 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable18 != null )
						{
							result.GearEnchantMaterials = nullable18;
						}
					}
					else if ( key == "ExchangeCashGifts" )
					{
						global::Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[] nullable19 = default( global::Elsavio.Core.WebApi.Response.Master.ExchangeCashGift[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable19 = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable21 = default( global::MsgPack.Unpacker );
								disposable21 = null;
								disposable21 = unpacker.ReadSubtree();
								try
								{
									nullable19 = this._serializer1.UnpackFrom( disposable21 );
								}
								finally
								{
									if ( disposable21 != null )
									{
										((global::System.IDisposable)( disposable21 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable19 != null )
						{
							result.ExchangeCashGifts = nullable19;
						}
					}
					else if ( key == "Drugs" )
					{
						// Drugs is checked last in this chain even though it comes first in the
						// array; the order of the checks does not change the result, because each
						// key can match at most one branch.
						global::Elsavio.Core.WebApi.Response.Master.Drug[] nullable20 = default( global::Elsavio.Core.WebApi.Response.Master.Drug[] );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable20 = this._serializer0.UnpackFrom( unpacker );
						}
						else
						{
							{
								global::MsgPack.Unpacker disposable22 = default( global::MsgPack.Unpacker );
								disposable22 = null;
								disposable22 = unpacker.ReadSubtree();
								try
								{
									nullable20 = this._serializer0.UnpackFrom( disposable22 );
								}
								finally
								{
									if ( disposable22 != null )
									{
										((global::System.IDisposable)( disposable22 )).Dispose();
									}
								}
							}
						}
						
						if ( nullable20 != null )
						{
							result.Drugs = nullable20;
						}
					}
					else
					{
						// The value of an unrecognised key is skipped as a whole, so the pairs
						// after it are still read from the right place.
						unpacker.Skip();
					}
				}
			}
			
			// The returned object is never null: it is the instance created at the start, filled
			// by whichever path ran.
			return result;
		}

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
