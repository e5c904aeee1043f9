/*
 * Converts a PurchaseError, which holds two Boolean flags, to and from MessagePack. PackToCore
 * writes them as a two-item array, CannotApplyProduct then IsNotOpen, using the one Boolean
 * serializer the constructor fetches. UnpackFromCore reads that array by position, or a map by
 * member name, skipping unknown names. A flag for which no value is read keeps its constructor
 * value.
 */
#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Elsavio_Core_WebApi_Response_Purchase_PurchaseErrorSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError>
	{
		/// <summary>
		/// The only stored serializer. It packs both flags; unpacking reads them through
		/// UnpackHelpers instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Boolean> _serializer0;
		public Elsavio_Core_WebApi_Response_Purchase_PurchaseErrorSerializer( global::MsgPack.Serialization.SerializationContext context )
			: base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.Boolean>( schema0 );
		}

		/// <summary>
		/// The two writes must stay in this order, because the array branch of UnpackFromCore takes
		/// position 0 as CannotApplyProduct and position 1 as IsNotOpen.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError objectTree )
		{
			packer.PackArrayHeader( 2 );
			this._serializer0.PackTo( packer, objectTree.CannotApplyProduct );
			this._serializer0.PackTo( packer, objectTree.IsNotOpen );
		}

		/// <summary>
		/// Starts from a new PurchaseError, so a flag absent from the input keeps its constructor
		/// value.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError result = default( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError );
			result = new global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError(  );
			if ( unpacker.IsArrayHeader )
			{
				global::System.Int32 unpacking0 = default( global::System.Int32 );
				unpacking0 = 0;
				global::System.Int32 unpacking1 = default( global::System.Int32 );
				unpacking1 = 0;
				// unpacking1 is the declared item count. Worked case: for a one-item array only
				// CannotApplyProduct is read, because the second guard is 1 < 1, which fails, so
				// IsNotOpen stays as constructed.
				unpacking1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<global::System.Boolean> nullable0 = default( global::System.Nullable<global::System.Boolean> );
				global::System.Nullable<global::System.Boolean> nullable01 = default( global::System.Nullable<global::System.Boolean> );
				if ( unpacking0 < unpacking1 )
				{
					nullable01 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError ), "Boolean CannotApplyProduct" );
				}
				
				nullable0 = nullable01;
				// The flag is assigned only when the helper produced a value.
				if ( nullable0.HasValue )
				{
					result.CannotApplyProduct = nullable0.Value;
				}
				
				unpacking0 = unpacking0 + 1;
				global::System.Nullable<global::System.Boolean> nullable1 = default( global::System.Nullable<global::System.Boolean> );
				global::System.Nullable<global::System.Boolean> nullable11 = default( global::System.Nullable<global::System.Boolean> );
				if ( unpacking0 < unpacking1 )
				{
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError ), "Boolean IsNotOpen" );
				}
				
				nullable1 = nullable11;
				if ( nullable1.HasValue )
				{
					result.IsNotOpen = nullable1.Value;
				}
				
				unpacking0 = unpacking0 + 1;
			}
			else
			{
				global::System.Int32 unpacking2 = default( global::System.Int32 );
				unpacking2 = 0;
				// Map form: each pass reads one name and then one value, and the pairs may come in
				// any order.
				unpacking2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( global::System.Int32 iUnpacking0 = 0; iUnpacking0 < unpacking2; iUnpacking0++ )
				{
					global::System.String unpacking3 = default( global::System.String );
					unpacking3 = null;
					global::System.String unpacking4 = default( global::System.String );
					unpacking4 = null;
					unpacking4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError ), "MemberName" );
					if ( unpacking4 != null )
					{
						unpacking3 = unpacking4;
					}
					else
					{
						// A nil name cannot be matched to a member, so it throws instead of being
						// skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Names are compared with exact, case-sensitive equality. If a name repeats,
					// each later occurrence that yields a value replaces the earlier one.
					if ( unpacking3 == "IsNotOpen" )
					{
						global::System.Nullable<global::System.Boolean> nullable2 = default( global::System.Nullable<global::System.Boolean> );
						global::System.Nullable<global::System.Boolean> nullable21 = default( global::System.Nullable<global::System.Boolean> );
						global::System.Nullable<global::System.Boolean> nullable3 = default( global::System.Nullable<global::System.Boolean> );
						nullable3 = null;
						nullable21 = nullable3;
						nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError ), "Boolean IsNotOpen" );
						nullable2 = nullable21;
						if ( nullable2.HasValue )
						{
							result.IsNotOpen = nullable2.Value;
						}
					}
					else
					{
						if ( unpacking3 == "CannotApplyProduct" )
						{
							global::System.Nullable<global::System.Boolean> nullable4 = default( global::System.Nullable<global::System.Boolean> );
							global::System.Nullable<global::System.Boolean> nullable41 = default( global::System.Nullable<global::System.Boolean> );
							global::System.Nullable<global::System.Boolean> nullable5 = default( global::System.Nullable<global::System.Boolean> );
							nullable5 = null;
							nullable41 = nullable5;
							nullable41 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Purchase.PurchaseError ), "Boolean CannotApplyProduct" );
							nullable4 = nullable41;
							if ( nullable4.HasValue )
							{
								result.CannotApplyProduct = nullable4.Value;
							}
						}
						else
						{
							// Skip consumes the value of an unknown name, so the next pass reads a
							// name rather than a leftover value.
							unpacker.Skip();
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
