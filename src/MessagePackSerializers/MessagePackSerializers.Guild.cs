/*
 * These classes convert three guild response types to and from MessagePack: a guild record, and
 * two responses that each pair an error object with either a requesting player's status or a
 * guild. Each class gets its member serializers from the shared SerializationContext in its
 * constructor and keeps them in fields. PackToCore writes a fixed-length array whose element order
 * is the contract for positional reading. UnpackFromCore accepts either such an array, matched by
 * position, or a map keyed by member name, and assigns only the values it actually finds to a
 * freshly constructed object.
 */
namespace Elsavio.MessagePackSerializers
{

	/// <summary>
	/// <see cref="T:Elsavio.Core.WebApi.Response.Guild.Guild"/> の MessagePack serializer です。
	/// </summary>
	///<remarks>
	///これは MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder ツールで生成されました。<br/>
	///エラーを回避するために手動で変更しないでください。
	///</remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_GuildSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild>
	{
		/// <summary>
		/// Serializer for the non-nullable Category enum, used only when packing; the unpack paths
		/// read the same member through the nullable variant in _serializer8.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Guild.GuildCategory> _serializer0;
		/// <summary>
		/// Packs CooperationPoint; unpacking reads this ushort through UnpackHelpers instead, so
		/// this field has no role there.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Player.Country> _serializer2;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Guild.GuildRank> _serializer3;
		/// <summary>
		/// Shared by two members: ID and MemberNum are both uint and both pack through this one
		/// instance.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer4;
		/// <summary>
		/// Shared by Introduction and Name, which are both strings.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer5;
		/// <summary>
		/// Packs the nullable MaxMemberNum, so a missing value can be written as nil rather than
		/// forced to a number.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<uint>> _serializer6;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<ushort>> _serializer7;
		/// <summary>
		/// Nullable enum serializers (this one and the next two) are used only by UnpackFromCore,
		/// so a nil in the data yields an empty result and the property keeps its constructed
		/// value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory>> _serializer8;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Player.Country>> _serializer9;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank>> _serializer10;

		/// <summary>
		/// 指定された <see cref="T:MsgPack.Serialization.SerializationContext"/> による新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="context">初期化に使用する <see cref="T:MsgPack.Serialization.SerializationContext"/>。</param>
		/// <remarks>
		/// serialization context に context-specific な serializer があれば、
		/// 意図されません(未定義の)振舞をするかもしれません。この初期化子は serializer の構築を multi-step にし、
		/// context-specific な serializer を利用する loop を回避します。
		/// </remarks>
		public Elsavio_Core_WebApi_Response_Guild_GuildSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// The enum serializer is requested with the Default member method, so the context and
			// the enum type's own settings decide how its values are written and read.
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.Game.Guild.GuildCategory>( global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod( context, typeof( global::Elsavio.Core.Game.Guild.GuildCategory ), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default ) );
			// A null polymorphism schema asks the context for its ordinary serializer for the
			// type, with no polymorphic type information.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer1 = context.GetSerializer<ushort>( schema0 );
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.Game.Player.Country>( global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod( context, typeof( global::Elsavio.Core.Game.Player.Country ), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default ) );
			this._serializer3 = context.GetSerializer<global::Elsavio.Core.Game.Guild.GuildRank>( global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod( context, typeof( global::Elsavio.Core.Game.Guild.GuildRank ), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default ) );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer4 = context.GetSerializer<uint>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer5 = context.GetSerializer<string>( schema2 );
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema3 = null;
			this._serializer6 = context.GetSerializer<global::System.Nullable<uint>>( schema3 );
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema4 = null;
			this._serializer7 = context.GetSerializer<global::System.Nullable<ushort>>( schema4 );
			global::MsgPack.Serialization.PolymorphismSchema schema5 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema5 = null;
			this._serializer8 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory>>( schema5 );
			global::MsgPack.Serialization.PolymorphismSchema schema6 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema6 = null;
			this._serializer9 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Player.Country>>( schema6 );
			global::MsgPack.Serialization.PolymorphismSchema schema7 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema7 = null;
			this._serializer10 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank>>( schema7 );
		}

		/// <summary>
		/// Writes the ten members as a positional array in the fixed order below. UnpackFromCore's
		/// array branch reads the slots back in the same order, so reordering, adding or removing a
		/// line here must be mirrored there.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.Guild objectTree )
		{
			// The count must match the number of PackTo calls that follow, or a reader would see
			// too many or too few items for this object.
			packer.PackArrayHeader( 10 );
			// Slot 0 is Category; slot indexes follow the lines down to NecessaryPlayerLevel at
			// slot 9.
			this._serializer0.PackTo( packer, objectTree.Category );
			this._serializer1.PackTo( packer, objectTree.CooperationPoint );
			this._serializer2.PackTo( packer, objectTree.Country );
			this._serializer3.PackTo( packer, objectTree.GuildRank );
			// Slot 4 is ID, written with the same uint serializer that slot 7 uses for MemberNum.
			this._serializer4.PackTo( packer, objectTree.ID );
			this._serializer5.PackTo( packer, objectTree.Introduction );
			// Slot 6 is MaxMemberNum, written through the nullable serializer, so it can appear as
			// nil.
			this._serializer6.PackTo( packer, objectTree.MaxMemberNum );
			this._serializer4.PackTo( packer, objectTree.MemberNum );
			this._serializer5.PackTo( packer, objectTree.Name );
			// Slot 9 is NecessaryPlayerLevel, also nullable, so it can appear as nil.
			this._serializer7.PackTo( packer, objectTree.NecessaryPlayerLevel );
		}

		/// <summary>
		/// Builds a new Guild and fills it from either a positional array or a name-keyed map.
		/// Members that are absent, or present but nil, keep whatever the parameterless constructor
		/// gave them, because every assignment is guarded by a HasValue or non-null check.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Guild.Guild UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Guild.Guild result = default( global::Elsavio.Core.WebApi.Response.Guild.Guild );
			// Creating the object before reading anything means that even an empty array or map
			// returns a usable instance with default values.
			result = new global::Elsavio.Core.WebApi.Response.Guild.Guild();
			// The unpacker is already positioned on the container header; an array header selects
			// positional reading, and anything else falls to the name-keyed map branch.
			if ( unpacker.IsArrayHeader )
			{
				int i = 0;
				int itemsCount = 0;
				// Number of elements the array declares; each slot below is read only if its index
				// is below this count.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory> nullable0 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory> );
				nullable0 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory> );
				// Guard on the slot index. Example: a three-element array gives itemsCount 3, so
				// slots 0 to 2 (Category, CooperationPoint, Country) are read and every later slot
				// is skipped, leaving GuildRank through NecessaryPlayerLevel at their defaults.
				if ( i < itemsCount )
				{
					// Advances to the slot's value; if the stream ends first, this throws with the
					// slot index 0 instead of returning a partial object silently.
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					// A scalar value is unpacked directly from the current reader; only a nested
					// array or map goes through a subtree reader.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = this._serializer8.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						// The subtree reader gives the nested serializer a reader covering just
						// this one item.
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							nullable0 = this._serializer8.UnpackFrom( unpacker0 );
						}
						finally
						{
							// Runs in finally so the subtree reader is disposed even when the
							// nested unpack throws.
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				// Only a real value is copied; a nil slot leaves Category at its constructed value
				// rather than overwriting it.
				if ( nullable0.HasValue ) result.Category = nullable0.Value;
				// The index moves on whether or not the slot existed, so each guard below compares
				// the next slot number against itemsCount.
				i++;
				global::System.Nullable<ushort> nullable1 = default( global::System.Nullable<ushort> );
				nullable1 = default( global::System.Nullable<ushort> );
				if ( i < itemsCount )
				{
					// Unlike the enum slots, this helper performs its own read of the next item,
					// so no explicit Read precedes it; the type and member text passed in identify
					// the field being read.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "UInt16 CooperationPoint" );
				}
				if ( nullable1.HasValue ) result.CooperationPoint = nullable1.Value;
				i++;
				global::System.Nullable<global::Elsavio.Core.Game.Player.Country> nullable2 = default( global::System.Nullable<global::Elsavio.Core.Game.Player.Country> );
				nullable2 = default( global::System.Nullable<global::Elsavio.Core.Game.Player.Country> );
				if ( i < itemsCount )
				{
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable2 = this._serializer9.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							nullable2 = this._serializer9.UnpackFrom( unpacker0 );
						}
						finally
						{
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				if ( nullable2.HasValue ) result.Country = nullable2.Value;
				i++;
				global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank> nullable3 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank> );
				nullable3 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank> );
				if ( i < itemsCount )
				{
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable3 = this._serializer10.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							nullable3 = this._serializer10.UnpackFrom( unpacker0 );
						}
						finally
						{
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				if ( nullable3.HasValue ) result.GuildRank = nullable3.Value;
				i++;
				global::System.Nullable<uint> nullable4 = default( global::System.Nullable<uint> );
				nullable4 = default( global::System.Nullable<uint> );
				if ( i < itemsCount )
				{
					// ID is read as a nullable uint so that nil can be told apart from zero; only
					// a non-nil value reaches the non-nullable property.
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "UInt32 ID" );
				}
				if ( nullable4.HasValue ) result.ID = nullable4.Value;
				i++;
				string nullableString4 = default( string );
				nullableString4 = null;
				if ( i < itemsCount )
				{
					// Strings are reference types, so a nil here comes back as null and the check
					// below keeps the existing Introduction.
					nullableString4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.String Introduction" );
				}
				if ( nullableString4 != null ) result.Introduction = nullableString4;
				i++;
				global::System.Nullable<uint> nullable5 = default( global::System.Nullable<uint> );
				nullable5 = default( global::System.Nullable<uint> );
				if ( i < itemsCount )
				{
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.Nullable`1[System.UInt32] MaxMemberNum" );
				}
				// MaxMemberNum is itself nullable, so the whole Nullable value is assigned, not
				// its Value.
				if ( nullable5.HasValue ) result.MaxMemberNum = nullable5;
				i++;
				global::System.Nullable<uint> nullable6 = default( global::System.Nullable<uint> );
				nullable6 = default( global::System.Nullable<uint> );
				if ( i < itemsCount )
				{
					// MemberNum shares the uint reading path with ID but lands in its own
					// property.
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "UInt32 MemberNum" );
				}
				if ( nullable6.HasValue ) result.MemberNum = nullable6.Value;
				i++;
				string nullableString5 = default( string );
				nullableString5 = null;
				if ( i < itemsCount )
				{
					nullableString5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.String Name" );
				}
				if ( nullableString5 != null ) result.Name = nullableString5;
				i++;
				global::System.Nullable<ushort> nullable7 = default( global::System.Nullable<ushort> );
				nullable7 = default( global::System.Nullable<ushort> );
				if ( i < itemsCount )
				{
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.Nullable`1[System.UInt16] NecessaryPlayerLevel" );
				}
				// As with MaxMemberNum, the nullable value is stored as is.
				if ( nullable7.HasValue ) result.NecessaryPlayerLevel = nullable7;
				// The final increment leaves i at 10. Any elements beyond slot 9 are not read in
				// this branch.
				i++;
			}
			else
			{
				// Map branch: the header count is the number of key/value pairs, and each pass of
				// the loop consumes exactly one key and its value.
				int count = 0;
				count = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Pairs may arrive in any order; each key is matched independently, and a repeated
				// key simply assigns again, so its last non-nil value wins.
				for ( int i = 0; i < count; i++ )
				{
					string string0 = null;
					string nullableString0 = default( string );
					nullableString0 = null;
					// Reads the key as a string; the text "MemberName" only identifies what is
					// being read.
					nullableString0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "MemberName" );
					if ( nullableString0 != null )
					{
						string0 = nullableString0;
					}
					else
					{
						// A nil key cannot be matched to a member, so unpacking stops with an
						// exception instead of guessing.
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are compared with ordinary string equality, so matching is exact and
					// case-sensitive; "name" would not match Name and would be skipped.
					if ( string0 == "NecessaryPlayerLevel" )
					{
						global::System.Nullable<ushort> nullable8 = default( global::System.Nullable<ushort> );
						nullable8 = default( global::System.Nullable<ushort> );
						// The helper reads the value itself, so the key read above and this value
						// read together consume one pair.
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.Nullable`1[System.UInt16] NecessaryPlayerLevel" );
						if ( nullable8.HasValue ) result.NecessaryPlayerLevel = nullable8;
					}
					else if ( string0 == "Name" )
					{
						string nullableString1 = default( string );
						nullableString1 = null;
						nullableString1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.String Name" );
						if ( nullableString1 != null ) result.Name = nullableString1;
					}
					else if ( string0 == "MemberNum" )
					{
						global::System.Nullable<uint> nullable9 = default( global::System.Nullable<uint> );
						nullable9 = default( global::System.Nullable<uint> );
						nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "UInt32 MemberNum" );
						if ( nullable9.HasValue ) result.MemberNum = nullable9.Value;
					}
					else if ( string0 == "MaxMemberNum" )
					{
						global::System.Nullable<uint> nullable10 = default( global::System.Nullable<uint> );
						nullable10 = default( global::System.Nullable<uint> );
						nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.Nullable`1[System.UInt32] MaxMemberNum" );
						if ( nullable10.HasValue ) result.MaxMemberNum = nullable10;
					}
					else if ( string0 == "Introduction" )
					{
						string nullableString2 = default( string );
						nullableString2 = null;
						nullableString2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "System.String Introduction" );
						if ( nullableString2 != null ) result.Introduction = nullableString2;
					}
					else if ( string0 == "ID" )
					{
						global::System.Nullable<uint> nullable11 = default( global::System.Nullable<uint> );
						nullable11 = default( global::System.Nullable<uint> );
						nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "UInt32 ID" );
						if ( nullable11.HasValue ) result.ID = nullable11.Value;
					}
					else if ( string0 == "GuildRank" )
					{
						global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank> nullable12 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank> );
						nullable12 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildRank> );
						// Enum values need an explicit Read before the scalar-or-container check;
						// a missing value reports the pair index i rather than a fixed slot
						// number.
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable12 = this._serializer10.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								nullable12 = this._serializer10.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						// As in the array branch, a nil GuildRank leaves the property untouched.
						if ( nullable12.HasValue ) result.GuildRank = nullable12.Value;
					}
					else if ( string0 == "Country" )
					{
						global::System.Nullable<global::Elsavio.Core.Game.Player.Country> nullable13 = default( global::System.Nullable<global::Elsavio.Core.Game.Player.Country> );
						nullable13 = default( global::System.Nullable<global::Elsavio.Core.Game.Player.Country> );
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable13 = this._serializer9.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								nullable13 = this._serializer9.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						if ( nullable13.HasValue ) result.Country = nullable13.Value;
					}
					else if ( string0 == "CooperationPoint" )
					{
						global::System.Nullable<ushort> nullable14 = default( global::System.Nullable<ushort> );
						nullable14 = default( global::System.Nullable<ushort> );
						// CooperationPoint uses the UInt16 helper in both branches, so both forms
						// of input apply the same conversion.
						nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.Guild ), "UInt16 CooperationPoint" );
						if ( nullable14.HasValue ) result.CooperationPoint = nullable14.Value;
					}
					else if ( string0 == "Category" )
					{
						global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory> nullable15 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory> );
						nullable15 = default( global::System.Nullable<global::Elsavio.Core.Game.Guild.GuildCategory> );
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable15 = this._serializer8.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								nullable15 = this._serializer8.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						// Category is the last named member checked; any other key falls through
						// to the skip below.
						if ( nullable15.HasValue ) result.Category = nullable15.Value;
					}
					else
					{
						// An unrecognised key has its value skipped so that the next key is read
						// from the right position. Example: for the map {"Name":"A","X":1}, Name
						// is set to "A" and the value 1 under "X" is discarded.
						unpacker.Skip();
					}
				}
			}
			// The object is returned even if no member matched, in which case it holds only
			// constructed defaults.
			return result;
		}

		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise; both arguments are
		/// evaluated before the call, so neither branch is lazy.
		/// </summary>
		private static T __Conditional<T>( bool condition,T whenTrue, T whenFalse )
		{
			if ( condition )
			{
				return whenTrue;
			}

			return whenFalse;
		}
	}

	/// <summary>
	/// <see cref="T:Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse"/> の MessagePack serializer です。
	/// </summary>
	///<remarks>
	///これは MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder ツールで生成されました。<br/>
	///エラーを回避するために手動で変更しないでください。
	///</remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_HandleReceivedRequestResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse>
	{
		/// <summary>
		/// Serializer for the Error member, resolved from the context like any other reference
		/// type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Serializer for the Requester member's player status.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer1;

		/// <summary>
		/// 指定された <see cref="T:MsgPack.Serialization.SerializationContext"/> による新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="context">初期化に使用する <see cref="T:MsgPack.Serialization.SerializationContext"/>。</param>
		/// <remarks>
		/// serialization context に context-specific な serializer があれば、
		/// 意図されません(未定義の)振舞をするかもしれません。この初期化子は serializer の構築を multi-step にし、
		/// context-specific な serializer を利用する loop を回避します。
		/// </remarks>
		public Elsavio_Core_WebApi_Response_Guild_HandleReceivedRequestResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// Both member serializers are requested with a null schema, so the context supplies
			// its ordinary serializer for each type with no polymorphic typing.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>( schema1 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse objectTree )
		{
			// Writes a two-slot array: Error at slot 0 and Requester at slot 1, the order the
			// array branch of UnpackFromCore expects.
			packer.PackArrayHeader( 2 );
			this._serializer0.PackTo( packer, objectTree.Error );
			this._serializer1.PackTo( packer, objectTree.Requester );
		}

		/// <summary>
		/// Reads a HandleReceivedRequestResponse from a two-slot array or a map with Error and
		/// Requester keys; either member missing or nil keeps the value the constructor set.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse result = default( global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse );
			result = new global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse();
			// As in the Guild serializer, an array header selects positional reading and anything
			// else is read as a map.
			if ( unpacker.IsArrayHeader )
			{
				int i = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Elsavio.Core.WebApi.Response.Guild.GuildError guildError0 = default( global::Elsavio.Core.WebApi.Response.Guild.GuildError );
				guildError0 = null;
				// With an empty array, itemsCount is 0, this guard fails, and Error stays at its
				// constructed value.
				if ( i < itemsCount )
				{
					// Error is an object, so after the read it usually sits on a container header
					// and is unpacked through a subtree reader.
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						guildError0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							guildError0 = this._serializer0.UnpackFrom( unpacker0 );
						}
						finally
						{
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				// A null result, such as from a nil in the data, never overwrites the constructed
				// Error.
				if ( guildError0 != null ) result.Error = guildError0;
				i++;
				global::Elsavio.Core.WebApi.Response.OtherPlayerStatus otherPlayerStatus1 = default( global::Elsavio.Core.WebApi.Response.OtherPlayerStatus );
				otherPlayerStatus1 = null;
				// Slot 1 is read only when the array declares at least two elements.
				if ( i < itemsCount )
				{
					// The missing-item error names slot 1, matching Requester's position in
					// PackToCore.
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						otherPlayerStatus1 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							otherPlayerStatus1 = this._serializer1.UnpackFrom( unpacker0 );
						}
						finally
						{
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				// The same null guard applies to Requester, so a nil here leaves the constructed
				// value in place.
				if ( otherPlayerStatus1 != null ) result.Requester = otherPlayerStatus1;
				i++;
			}
			else
			{
				int count = 0;
				count = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each loop pass reads one key and then exactly one value, either unpacked into a
				// member or skipped.
				for ( int i = 0; i < count; i++ )
				{
					string string0 = null;
					string nullableString0 = default( string );
					nullableString0 = null;
					nullableString0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.HandleReceivedRequestResponse ), "MemberName" );
					if ( nullableString0 != null )
					{
						string0 = nullableString0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Key matching is exact; only "Requester" and "Error" are recognised for this
					// type.
					if ( string0 == "Requester" )
					{
						global::Elsavio.Core.WebApi.Response.OtherPlayerStatus otherPlayerStatus0 = default( global::Elsavio.Core.WebApi.Response.OtherPlayerStatus );
						otherPlayerStatus0 = null;
						// Here the missing-item error reports the pair index, since map entries
						// have no fixed slot.
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							otherPlayerStatus0 = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								otherPlayerStatus0 = this._serializer1.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						// A later duplicate "Requester" key would overwrite this assignment unless
						// its value is nil.
						if ( otherPlayerStatus0 != null ) result.Requester = otherPlayerStatus0;
					}
					else if ( string0 == "Error" )
					{
						global::Elsavio.Core.WebApi.Response.Guild.GuildError guildError2 = default( global::Elsavio.Core.WebApi.Response.Guild.GuildError );
						guildError2 = null;
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							guildError2 = this._serializer0.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								guildError2 = this._serializer0.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						// Error is assigned only when a non-null object was produced.
						if ( guildError2 != null ) result.Error = guildError2;
					}
					else
					{
						// Skipping the unmatched value keeps the reader aligned on the next key.
						unpacker.Skip();
					}
				}
			}
			// Returns the object even if neither member was present.
			return result;
		}

		/// <summary>
		/// Same two-way selector as in the Guild serializer: it returns whenTrue or whenFalse based
		/// on condition, with both arguments evaluated eagerly.
		/// </summary>
		private static T __Conditional<T>( bool condition,T whenTrue, T whenFalse )
		{
			if ( condition )
			{
				return whenTrue;
			}

			return whenFalse;
		}
	}

	/// <summary>
	/// <see cref="T:Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse"/> の MessagePack serializer です。
	/// </summary>
	///<remarks>
	///これは MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder ツールで生成されました。<br/>
	///エラーを回避するために手動で変更しないでください。
	///</remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_HandleRequestResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse>
	{
		/// <summary>
		/// Serializer for the Error member of HandleRequestResponse.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		/// <summary>
		/// Serializer for the nested Guild; it comes from the context, which supplies whatever
		/// serializer it holds for Guild.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild> _serializer1;

		/// <summary>
		/// 指定された <see cref="T:MsgPack.Serialization.SerializationContext"/> による新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="context">初期化に使用する <see cref="T:MsgPack.Serialization.SerializationContext"/>。</param>
		/// <remarks>
		/// serialization context に context-specific な serializer があれば、
		/// 意図されません(未定義の)振舞をするかもしれません。この初期化子は serializer の構築を multi-step にし、
		/// context-specific な serializer を利用する loop を回避します。
		/// </remarks>
		public Elsavio_Core_WebApi_Response_Guild_HandleRequestResponseSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			// The nested Guild serializer is resolved once here and reused by both the pack and
			// unpack paths.
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.Guild>( schema1 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse objectTree )
		{
			// Writes Error at slot 0 and the nested Guild at slot 1; the Guild serializer then
			// writes its own ten-element array inside slot 1.
			packer.PackArrayHeader( 2 );
			this._serializer0.PackTo( packer, objectTree.Error );
			this._serializer1.PackTo( packer, objectTree.Guild );
		}

		/// <summary>
		/// Reads a HandleRequestResponse from a two-slot array or a map with Error and Guild keys,
		/// keeping constructed values for anything missing or nil.
		/// </summary>
		protected override global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse result = default( global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse );
			result = new global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse();
			// An array header selects the positional branch; any other header is read as a map of
			// member names.
			if ( unpacker.IsArrayHeader )
			{
				int i = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Elsavio.Core.WebApi.Response.Guild.GuildError guildError0 = default( global::Elsavio.Core.WebApi.Response.Guild.GuildError );
				guildError0 = null;
				if ( i < itemsCount )
				{
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						guildError0 = this._serializer0.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							guildError0 = this._serializer0.UnpackFrom( unpacker0 );
						}
						finally
						{
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				// The null check means a nil Error slot does not clear the constructed Error.
				if ( guildError0 != null ) result.Error = guildError0;
				i++;
				global::Elsavio.Core.WebApi.Response.Guild.Guild guild1 = default( global::Elsavio.Core.WebApi.Response.Guild.Guild );
				guild1 = null;
				if ( i < itemsCount )
				{
					if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						// A Guild stored as a scalar (for example nil) is unpacked from the
						// current reader; a Guild array goes through the subtree path below.
						guild1 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
						unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							guild1 = this._serializer1.UnpackFrom( unpacker0 );
						}
						finally
						{
							if ( unpacker0 != null ) unpacker0.Dispose();
						}
					}
				}
				// Guild is assigned only when a non-null object came back.
				if ( guild1 != null ) result.Guild = guild1;
				i++;
			}
			else
			{
				int count = 0;
				count = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < count; i++ )
				{
					string string0 = null;
					string nullableString0 = default( string );
					nullableString0 = null;
					nullableString0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Elsavio.Core.WebApi.Response.Guild.HandleRequestResponse ), "MemberName" );
					if ( nullableString0 != null )
					{
						string0 = nullableString0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Matches the "Guild" key exactly; a key with different case goes to the skip
					// branch.
					if ( string0 == "Guild" )
					{
						global::Elsavio.Core.WebApi.Response.Guild.Guild guild0 = default( global::Elsavio.Core.WebApi.Response.Guild.Guild );
						guild0 = null;
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							guild0 = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								guild0 = this._serializer1.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						// As in the array branch, a nil Guild value leaves the property as
						// constructed.
						if ( guild0 != null ) result.Guild = guild0;
					}
					else if ( string0 == "Error" )
					{
						global::Elsavio.Core.WebApi.Response.Guild.GuildError guildError2 = default( global::Elsavio.Core.WebApi.Response.Guild.GuildError );
						guildError2 = null;
						if ( !unpacker.Read() ) throw MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							guildError2 = this._serializer0.UnpackFrom( unpacker );
						}
						else
						{
							MsgPack.Unpacker unpacker0 = default( MsgPack.Unpacker );
							unpacker0 = null;
							unpacker0 = unpacker.ReadSubtree();
							try
							{
								guildError2 = this._serializer0.UnpackFrom( unpacker0 );
							}
							finally
							{
								if ( unpacker0 != null ) unpacker0.Dispose();
							}
						}
						if ( guildError2 != null ) result.Error = guildError2;
					}
					else
					{
						// The unknown key's value is skipped whole, including any nested array or
						// map, so the loop stays on key boundaries.
						unpacker.Skip();
					}
				}
			}
			// Returns the filled object; members not found in the input keep their constructed
			// values.
			return result;
		}

		/// <summary>
		/// Same selector again: it yields whenTrue or whenFalse by condition, with both values
		/// computed before the call.
		/// </summary>
		private static T __Conditional<T>( bool condition,T whenTrue, T whenFalse )
		{
			if ( condition )
			{
				return whenTrue;
			}

			return whenFalse;
		}
	}
}
