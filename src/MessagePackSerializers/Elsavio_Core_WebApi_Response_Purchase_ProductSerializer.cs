/*
 * Converts a Product to and from MessagePack as thirteen members: four UInt16 values, a Boolean
 * flag, three UInt32 values, a nullable UInt32, a PurchasePlatform enum, two strings and a string
 * array. Packing writes them as a positional array in one fixed order, using the per-type
 * serializers the constructor stores. Unpacking accepts that array, matching each present item by
 * index, or a map keyed by member name, skipping unknown names. Numbers, the flag and the strings
 * are read through UnpackHelpers; Platform and TextParams go through stored serializers, with
 * subtree handling for nested structures. A member for which no value is read keeps its
 * constructor value.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Purchase_ProductSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Purchase.Product>
	{
		/// <summary>
		/// Packs the four UInt16 members: BaseNum, BonusNum, FirstBonusNum and VipBonusNum.
		/// Unpacking reads these through UnpackHelpers instead of this serializer.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt16> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Boolean> _serializer1;
		/// <summary>
		/// Packs the three plain UInt32 members: ID, OrderPriority and Price.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.UInt32> _serializer2;
		/// <summary>
		/// Packs MaxPurchaseNum as a nullable value, so an absent limit can be written. Both
		/// unpacking paths read it back with a nullable helper and store the nullable as it is.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::System.UInt32>> _serializer3;
		/// <summary>
		/// Packs Platform. Both unpacking paths read Platform through _serializer7, the nullable
		/// form of the same enum, instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Purchase.PurchasePlatform> _serializer4;
		/// <summary>
		/// Packs both PlatformProductID and TextKey.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer5;
		/// <summary>
		/// Used in both directions for TextParams.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String[]> _serializer6;
		/// <summary>
		/// Used only when reading Platform. The result is nullable, so it can be tested with
		/// HasValue before it is assigned to the non-nullable member.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform>> _serializer7;
		/// <summary>
		/// Resolves every member serializer once, here. All of them except the Platform serializer
		/// are requested with a null PolymorphismSchema.
		/// </summary>
		public Elsavio_Core_WebApi_Response_Purchase_ProductSerializer( global::MsgPack.Serialization.SerializationContext context )
			: base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.UInt16>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Boolean>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.UInt32>( schema2 );
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::System.Nullable<global::System.UInt32>>( schema3 );
			// The Platform serializer is requested with an enum serialization method that
			// EnumMessagePackSerializerHelpers determines from the context and the
			// PurchasePlatform type, starting from EnumMemberSerializationMethod.Default. The
			// context's settings therefore decide whether the enum is written by name or by
			// underlying value.
			this._serializer4 = context.GetSerializer<global::Elsavio.Core.Game.Purchase.PurchasePlatform>( global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod( context, typeof( global::Elsavio.Core.Game.Purchase.PurchasePlatform ), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default ) );
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema4 = null;
			this._serializer5 = context.GetSerializer<global::System.String>( schema4 );
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema5 = null;
			this._serializer6 = context.GetSerializer<global::System.String[]>( schema5 );
			global::MsgPack.Serialization.PolymorphismSchema schema6 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema6 = null;
			this._serializer7 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform>>( schema6 );
		}

		/// <summary>
		/// The header goes first, then the 13 members in this fixed order. The array branch of
		/// UnpackFromCore reads positions 0 to 12 in the same order, so the two lists must change
		/// together.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Purchase.Product objectTree )
		{
			packer.PackArrayHeader( 13 );
			this._serializer0.PackTo( packer, objectTree.BaseNum );
			this._serializer0.PackTo( packer, objectTree.BonusNum );
			this._serializer1.PackTo( packer, objectTree.CanAddProduct );
			this._serializer0.PackTo( packer, objectTree.FirstBonusNum );
			this._serializer2.PackTo( packer, objectTree.ID );
			// MaxPurchaseNum uses the nullable serializer, unlike the other UInt32 members.
			this._serializer3.PackTo( packer, objectTree.MaxPurchaseNum );
			this._serializer2.PackTo( packer, objectTree.OrderPriority );
			this._serializer4.PackTo( packer, objectTree.Platform );
			this._serializer5.PackTo( packer, objectTree.PlatformProductID );
			this._serializer2.PackTo( packer, objectTree.Price );
			this._serializer5.PackTo( packer, objectTree.TextKey );
			this._serializer6.PackTo( packer, objectTree.TextParams );
			this._serializer0.PackTo( packer, objectTree.VipBonusNum );
		}

		/// <summary>
		/// Starts from a new Product, so every member the input leaves out keeps its constructor
		/// value. It then fills members from an array, by position, or from a map, by name.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Purchase.Product UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Purchase.Product result = default( global::Elsavio.Core.WebApi.Response.Purchase.Product );
			result = new global::Elsavio.Core.WebApi.Response.Purchase.Product(  );
			// Array form: unpacking0 is the position about to be read and unpacking1 is the item
			// count from the header. Each member is read only while unpacking0 < unpacking1.
			if ( unpacker.IsArrayHeader )
			{
				global::System.Int32 unpacking0 = default( global::System.Int32 );
				unpacking0 = 0;
				global::System.Int32 unpacking1 = default( global::System.Int32 );
				unpacking1 = 0;
				// Worked case: a five-item array fills BaseNum, BonusNum, CanAddProduct,
				// FirstBonusNum and ID (positions 0 to 4). From position 5 on every guard fails,
				// so MaxPurchaseNum through VipBonusNum keep their constructor values. Items past
				// the thirteenth are not read by this method.
				unpacking1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<global::System.UInt16> nullable0 = default( global::System.Nullable<global::System.UInt16> );
				global::System.Nullable<global::System.UInt16> nullable01 = default( global::System.Nullable<global::System.UInt16> );
				if ( unpacking0 < unpacking1 )
				{
					// Reads position 0 as a nullable UInt16. The typed helper moves the unpacker
					// on by itself, so no explicit Read call comes before it, unlike the Platform
					// and TextParams reads further down.
					nullable01 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 BaseNum" );
				}
				
				// BaseNum is assigned only when the helper produced a value; otherwise it stays as
				// constructed.
				nullable0 = nullable01;
				if ( nullable0.HasValue )
				{
					result.BaseNum = nullable0.Value;
				}
				
				// The position advances after every member, whether or not the member was read, so
				// position 1 is checked next, for BonusNum.
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt16> nullable1 = default( global::System.Nullable<global::System.UInt16> );
				global::System.Nullable<global::System.UInt16> nullable11 = default( global::System.Nullable<global::System.UInt16> );
				if ( unpacking0 < unpacking1 )
				{
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 BonusNum" );
				}
				
				nullable1 = nullable11;
				if ( nullable1.HasValue )
				{
					result.BonusNum = nullable1.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.Boolean> nullable2 = default( global::System.Nullable<global::System.Boolean> );
				global::System.Nullable<global::System.Boolean> nullable21 = default( global::System.Nullable<global::System.Boolean> );
				if ( unpacking0 < unpacking1 )
				{
					nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "Boolean CanAddProduct" );
				}
				
				nullable2 = nullable21;
				if ( nullable2.HasValue )
				{
					result.CanAddProduct = nullable2.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt16> nullable3 = default( global::System.Nullable<global::System.UInt16> );
				global::System.Nullable<global::System.UInt16> nullable31 = default( global::System.Nullable<global::System.UInt16> );
				if ( unpacking0 < unpacking1 )
				{
					nullable31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 FirstBonusNum" );
				}
				
				nullable3 = nullable31;
				if ( nullable3.HasValue )
				{
					result.FirstBonusNum = nullable3.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt32> nullable4 = default( global::System.Nullable<global::System.UInt32> );
				global::System.Nullable<global::System.UInt32> nullable41 = default( global::System.Nullable<global::System.UInt32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable41 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt32 ID" );
				}
				
				nullable4 = nullable41;
				if ( nullable4.HasValue )
				{
					result.ID = nullable4.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt32> nullable5 = default( global::System.Nullable<global::System.UInt32> );
				global::System.Nullable<global::System.UInt32> nullable51 = default( global::System.Nullable<global::System.UInt32> );
				if ( unpacking0 < unpacking1 )
				{
					// MaxPurchaseNum is itself nullable, so the whole nullable is assigned. As
					// with the other members, nothing is assigned when the helper yields no value,
					// so the constructor's value survives.
					nullable51 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "System.Nullable`1[System.UInt32] MaxPurchaseNum" );
				}
				
				nullable5 = nullable51;
				if ( nullable5.HasValue )
				{
					result.MaxPurchaseNum = nullable5;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt32> nullable6 = default( global::System.Nullable<global::System.UInt32> );
				global::System.Nullable<global::System.UInt32> nullable61 = default( global::System.Nullable<global::System.UInt32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable61 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt32 OrderPriority" );
				}
				
				nullable6 = nullable61;
				if ( nullable6.HasValue )
				{
					result.OrderPriority = nullable6.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> nullable7 = default( global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> );
				global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> nullable71 = default( global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> );
				// Platform, at position 7, is read through _serializer7 rather than a helper. The
				// unpacker must therefore be moved onto the item explicitly with Read first.
				if ( unpacking0 < unpacking1 )
				{
					if ( !unpacker.Read() )
					{
						// Thrown when the input ends before position 7. The index is the member's
						// position in the packed array.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 7 );
					}
					
					// A scalar, the usual shape for an enum, is read directly. If a nested array
					// or map appears here, only that subtree is passed to the serializer.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable71 = this._serializer7.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable71 = this._serializer7.UnpackFrom( subtreeUnpacker );
						}
						finally
						{
							// Disposing in finally releases the nested unpacker even if the
							// serializer throws.
							if ( subtreeUnpacker != null )
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				
				nullable7 = nullable71;
				if ( nullable7.HasValue )
				{
					result.Platform = nullable7.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.String nullable8 = default( global::System.String );
				global::System.String nullable81 = default( global::System.String );
				if ( unpacking0 < unpacking1 )
				{
					// PlatformProductID, at position 8, is read by the string helper. A null
					// result leaves the member unchanged.
					nullable81 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "System.String PlatformProductID" );
				}
				
				nullable8 = nullable81;
				if ( nullable8 != null )
				{
					result.PlatformProductID = nullable8;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt32> nullable9 = default( global::System.Nullable<global::System.UInt32> );
				global::System.Nullable<global::System.UInt32> nullable91 = default( global::System.Nullable<global::System.UInt32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable91 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt32 Price" );
				}
				
				nullable9 = nullable91;
				if ( nullable9.HasValue )
				{
					result.Price = nullable9.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.String nullable10 = default( global::System.String );
				global::System.String nullable101 = default( global::System.String );
				if ( unpacking0 < unpacking1 )
				{
					// TextKey, at position 10, is handled the same way as PlatformProductID.
					nullable101 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "System.String TextKey" );
				}
				
				nullable10 = nullable101;
				if ( nullable10 != null )
				{
					result.TextKey = nullable10;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.String[] nullable110 = default( global::System.String[] );
				global::System.String[] nullable111 = default( global::System.String[] );
				if ( unpacking0 < unpacking1 )
				{
					// TextParams, at position 11, is a string array. After Read moves onto it, it
					// normally sits on an array header and so takes the subtree path below.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 11 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable111 = this._serializer6.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable111 = this._serializer6.UnpackFrom( subtreeUnpacker );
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
				
				// A null array leaves TextParams as constructed rather than clearing it.
				nullable110 = nullable111;
				if ( nullable110 != null )
				{
					result.TextParams = nullable110;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.UInt16> nullable12 = default( global::System.Nullable<global::System.UInt16> );
				global::System.Nullable<global::System.UInt16> nullable121 = default( global::System.Nullable<global::System.UInt16> );
				if ( unpacking0 < unpacking1 )
				{
					// VipBonusNum is the last position, 12. After it, unpacking0 reaches 13 and
					// nothing further is read.
					nullable121 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 VipBonusNum" );
				}
				
				nullable12 = nullable121;
				if ( nullable12.HasValue )
				{
					result.VipBonusNum = nullable12.Value;
				}
				
				unpacking0 = unpacking0 + 1;
			}
			else
			{
				global::System.Int32 unpacking2 = default( global::System.Int32 );
				unpacking2 = 0;
				// Map form: each of the unpacking2 passes reads one name and then its value. The
				// sender may write members in any order or leave some out.
				unpacking2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( global::System.Int32 iUnpacking0 = 0; iUnpacking0 < unpacking2; iUnpacking0++ )
				{
					global::System.String unpacking3 = default( global::System.String );
					unpacking3 = null;
					global::System.String unpacking4 = default( global::System.String );
					unpacking4 = null;
					// A nil member name throws, because there would be nothing to match it
					// against.
					unpacking4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "MemberName" );
					if ( unpacking4 != null )
					{
						unpacking3 = unpacking4;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Names are compared with exact, case-sensitive equality against the 13 member
					// names. The order of this chain does not change the outcome because the names
					// are distinct. A repeated name is read each time it appears, and the last
					// occurrence that yields a value wins.
					if ( unpacking3 == "VipBonusNum" )
					{
						global::System.Nullable<global::System.UInt16> nullable13 = default( global::System.Nullable<global::System.UInt16> );
						global::System.Nullable<global::System.UInt16> nullable131 = default( global::System.Nullable<global::System.UInt16> );
						// nullable131 is set to null before the helper overwrites it, so the
						// HasValue test below depends only on what the helper returned.
						global::System.Nullable<global::System.UInt16> nullable14 = default( global::System.Nullable<global::System.UInt16> );
						nullable14 = null;
						nullable131 = nullable14;
						nullable131 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 VipBonusNum" );
						nullable13 = nullable131;
						if ( nullable13.HasValue )
						{
							result.VipBonusNum = nullable13.Value;
						}
					}
					else
					{
						if ( unpacking3 == "TextParams" )
						{
							global::System.String[] nullable15 = default( global::System.String[] );
							// As in the array branch, TextParams needs an explicit Read before its
							// serializer runs. If the input has ended, the exception reports the
							// pair index iUnpacking0.
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( iUnpacking0 );
							}
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable15 = this._serializer6.UnpackFrom( unpacker );
							}
							else
							{
								global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
								subtreeUnpacker = null;
								subtreeUnpacker = unpacker.ReadSubtree();
								try
								{
									nullable15 = this._serializer6.UnpackFrom( subtreeUnpacker );
								}
								finally
								{
									if ( subtreeUnpacker != null )
									{
										subtreeUnpacker.Dispose();
									}
								}
							}
							
							if ( nullable15 != null )
							{
								result.TextParams = nullable15;
							}
						}
						else
						{
							if ( unpacking3 == "TextKey" )
							{
								global::System.String nullable16 = default( global::System.String );
								// The helper reads the string value directly, with no explicit
								// Read. A null result leaves TextKey unchanged.
								nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "System.String TextKey" );
								if ( nullable16 != null )
								{
									result.TextKey = nullable16;
								}
							}
							else
							{
								if ( unpacking3 == "Price" )
								{
									global::System.Nullable<global::System.UInt32> nullable17 = default( global::System.Nullable<global::System.UInt32> );
									global::System.Nullable<global::System.UInt32> nullable171 = default( global::System.Nullable<global::System.UInt32> );
									global::System.Nullable<global::System.UInt32> nullable18 = default( global::System.Nullable<global::System.UInt32> );
									nullable18 = null;
									nullable171 = nullable18;
									nullable171 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt32 Price" );
									nullable17 = nullable171;
									if ( nullable17.HasValue )
									{
										result.Price = nullable17.Value;
									}
								}
								else
								{
									if ( unpacking3 == "PlatformProductID" )
									{
										global::System.String nullable19 = default( global::System.String );
										nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "System.String PlatformProductID" );
										if ( nullable19 != null )
										{
											result.PlatformProductID = nullable19;
										}
									}
									else
									{
										if ( unpacking3 == "Platform" )
										{
											global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> nullable20 = default( global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> );
											global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> nullable201 = default( global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> );
											global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> nullable21 = default( global::System.Nullable<global::Elsavio.Core.Game.Purchase.PurchasePlatform> );
											nullable21 = null;
											nullable201 = nullable21;
											// In map form Platform is also read explicitly and
											// goes through _serializer7, with the same subtree
											// handling as the array branch.
											if ( !unpacker.Read() )
											{
												throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( iUnpacking0 );
											}
											
											if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
											{
												nullable201 = this._serializer7.UnpackFrom( unpacker );
											}
											else
											{
												global::MsgPack.Unpacker subtreeUnpacker = default( global::MsgPack.Unpacker );
												subtreeUnpacker = null;
												subtreeUnpacker = unpacker.ReadSubtree();
												try
												{
													nullable201 = this._serializer7.UnpackFrom( subtreeUnpacker );
												}
												finally
												{
													if ( subtreeUnpacker != null )
													{
														subtreeUnpacker.Dispose();
													}
												}
											}
											
											nullable20 = nullable201;
											if ( nullable20.HasValue )
											{
												result.Platform = nullable20.Value;
											}
										}
										else
										{
											if ( unpacking3 == "OrderPriority" )
											{
												global::System.Nullable<global::System.UInt32> nullable22 = default( global::System.Nullable<global::System.UInt32> );
												global::System.Nullable<global::System.UInt32> nullable221 = default( global::System.Nullable<global::System.UInt32> );
												global::System.Nullable<global::System.UInt32> nullable23 = default( global::System.Nullable<global::System.UInt32> );
												nullable23 = null;
												nullable221 = nullable23;
												nullable221 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt32 OrderPriority" );
												nullable22 = nullable221;
												if ( nullable22.HasValue )
												{
													result.OrderPriority = nullable22.Value;
												}
											}
											else
											{
												if ( unpacking3 == "MaxPurchaseNum" )
												{
													global::System.Nullable<global::System.UInt32> nullable24 = default( global::System.Nullable<global::System.UInt32> );
													global::System.Nullable<global::System.UInt32> nullable241 = default( global::System.Nullable<global::System.UInt32> );
													global::System.Nullable<global::System.UInt32> nullable25 = default( global::System.Nullable<global::System.UInt32> );
													nullable25 = null;
													nullable241 = nullable25;
													nullable241 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "System.Nullable`1[System.UInt32] MaxPurchaseNum" );
													nullable24 = nullable241;
													if ( nullable24.HasValue )
													{
														// The nullable is assigned whole, just as in the
														// array branch.
														result.MaxPurchaseNum = nullable24;
													}
												}
												else
												{
													if ( unpacking3 == "ID" )
													{
														global::System.Nullable<global::System.UInt32> nullable26 = default( global::System.Nullable<global::System.UInt32> );
														global::System.Nullable<global::System.UInt32> nullable261 = default( global::System.Nullable<global::System.UInt32> );
														global::System.Nullable<global::System.UInt32> nullable27 = default( global::System.Nullable<global::System.UInt32> );
														nullable27 = null;
														nullable261 = nullable27;
														nullable261 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt32 ID" );
														nullable26 = nullable261;
														if ( nullable26.HasValue )
														{
															result.ID = nullable26.Value;
														}
													}
													else
													{
														if ( unpacking3 == "FirstBonusNum" )
														{
															global::System.Nullable<global::System.UInt16> nullable28 = default( global::System.Nullable<global::System.UInt16> );
															global::System.Nullable<global::System.UInt16> nullable281 = default( global::System.Nullable<global::System.UInt16> );
															global::System.Nullable<global::System.UInt16> nullable29 = default( global::System.Nullable<global::System.UInt16> );
															nullable29 = null;
															nullable281 = nullable29;
															nullable281 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 FirstBonusNum" );
															nullable28 = nullable281;
															if ( nullable28.HasValue )
															{
																result.FirstBonusNum = nullable28.Value;
															}
														}
														else
														{
															if ( unpacking3 == "CanAddProduct" )
															{
																global::System.Nullable<global::System.Boolean> nullable30 = default( global::System.Nullable<global::System.Boolean> );
																global::System.Nullable<global::System.Boolean> nullable301 = default( global::System.Nullable<global::System.Boolean> );
																global::System.Nullable<global::System.Boolean> nullable31 = default( global::System.Nullable<global::System.Boolean> );
																nullable31 = null;
																nullable301 = nullable31;
																nullable301 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "Boolean CanAddProduct" );
																nullable30 = nullable301;
																if ( nullable30.HasValue )
																{
																	result.CanAddProduct = nullable30.Value;
																}
															}
															else
															{
																if ( unpacking3 == "BonusNum" )
																{
																	global::System.Nullable<global::System.UInt16> nullable32 = default( global::System.Nullable<global::System.UInt16> );
																	global::System.Nullable<global::System.UInt16> nullable321 = default( global::System.Nullable<global::System.UInt16> );
																	global::System.Nullable<global::System.UInt16> nullable33 = default( global::System.Nullable<global::System.UInt16> );
																	nullable33 = null;
																	nullable321 = nullable33;
																	nullable321 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 BonusNum" );
																	nullable32 = nullable321;
																	if ( nullable32.HasValue )
																	{
																		result.BonusNum = nullable32.Value;
																	}
																}
																else
																{
																	if ( unpacking3 == "BaseNum" )
																	{
																		global::System.Nullable<global::System.UInt16> nullable34 = default( global::System.Nullable<global::System.UInt16> );
																		global::System.Nullable<global::System.UInt16> nullable341 = default( global::System.Nullable<global::System.UInt16> );
																		global::System.Nullable<global::System.UInt16> nullable35 = default( global::System.Nullable<global::System.UInt16> );
																		nullable35 = null;
																		nullable341 = nullable35;
																		nullable341 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.Product ), "UInt16 BaseNum" );
																		nullable34 = nullable341;
																		if ( nullable34.HasValue )
																		{
																			result.BaseNum = nullable34.Value;
																		}
																	}
																	else
																	{
																		// An unrecognised name is still followed by a value.
																		// Skip consumes that value, including any nested
																		// structure, so the next pass starts on a name.
																		unpacker.Skip();
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// An empty array or map returns the Product with its constructor values only.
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
