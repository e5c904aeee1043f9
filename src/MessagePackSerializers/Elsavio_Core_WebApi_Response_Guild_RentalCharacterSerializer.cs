namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_RentalCharacterSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.RentalCharacter>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<byte> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter> _serializer2;
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer3;
		
		public Elsavio_Core_WebApi_Response_Guild_RentalCharacterSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<byte>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<string>(schema3);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.RentalCharacter objectTree)
		{
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.CreatedAt);
			this._serializer1.PackTo(packer, objectTree.No);
			this._serializer2.PackTo(packer, objectTree.PlayerCharacter);
			this._serializer3.PackTo(packer, objectTree.PlayerName);
		}
		
		protected override Elsavio.Core.WebApi.Response.Guild.RentalCharacter UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Guild.RentalCharacter result = default(Elsavio.Core.WebApi.Response.Guild.RentalCharacter);
			result = new Elsavio.Core.WebApi.Response.Guild.RentalCharacter();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				itemsCount = 0;
				int unpackingContextItemsCount = 0;
				unpackingContextItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<uint> tmp0 = default(System.Nullable<uint>);
				tmp0 = default(System.Nullable<uint>);
				if ((itemsCount < unpackingContextItemsCount))
				{
					tmp0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "UInt32 CreatedAt");
				}
				if (tmp0.HasValue)
				{
					result.CreatedAt = tmp0.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<byte> tmp1 = default(System.Nullable<byte>);
				tmp1 = default(System.Nullable<byte>);
				if ((itemsCount < unpackingContextItemsCount))
				{
					tmp1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "Byte No");
				}
				if (tmp1.HasValue)
				{
					result.No = tmp1.Value;
				}
				itemsCount = (itemsCount + 1);
				Elsavio.Core.WebApi.Response.PlayerCharacter tmp2 = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
				tmp2 = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
				if ((itemsCount < unpackingContextItemsCount))
				{
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
					{
						tmp2 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
						subtreeUnpacker4 = null;
						subtreeUnpacker4 = unpacker.ReadSubtree();
						try
						{
							tmp2 = this._serializer2.UnpackFrom(subtreeUnpacker4);
						}
						finally
						{
							if ((subtreeUnpacker4 != null))
							{
								subtreeUnpacker4.Dispose();
							}
						}
					}
				}
				if ((tmp2 != null))
				{
					result.PlayerCharacter = tmp2;
				}
				itemsCount = (itemsCount + 1);
				string tmp3 = default(string);
				tmp3 = default(string);
				if ((itemsCount < unpackingContextItemsCount))
				{
					tmp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "System.String PlayerName");
				}
				if ((tmp3 != null))
				{
					result.PlayerName = tmp3;
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int itemsCount2 = default(int);
				itemsCount2 = 0;
				itemsCount2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount2); i = (i + 1))
				{
					string memberName0 = default(string);
					memberName0 = null;
					string unpackedMemberName0 = default(string);
					unpackedMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "MemberName");
					if ((unpackedMemberName0 != null))
					{
						memberName0 = unpackedMemberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName0 == "PlayerName"))
					{
						string tmp4 = default(string);
						tmp4 = default(string);
						tmp4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "System.String PlayerName");
						if ((tmp4 != null))
						{
							result.PlayerName = tmp4;
						}
					}
					else
					{
						if ((memberName0 == "PlayerCharacter"))
						{
							Elsavio.Core.WebApi.Response.PlayerCharacter tmp5 = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
							tmp5 = default(Elsavio.Core.WebApi.Response.PlayerCharacter);
							if (!unpacker.Read())
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
							{
								tmp5 = this._serializer2.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
								subtreeUnpacker7 = null;
								subtreeUnpacker7 = unpacker.ReadSubtree();
								try
								{
									tmp5 = this._serializer2.UnpackFrom(subtreeUnpacker7);
								}
								finally
								{
									if ((subtreeUnpacker7 != null))
									{
										subtreeUnpacker7.Dispose();
									}
								}
							}
							if ((tmp5 != null))
							{
								result.PlayerCharacter = tmp5;
							}
						}
						else
						{
							if ((memberName0 == "No"))
							{
								System.Nullable<byte> tmp6 = default(System.Nullable<byte>);
								tmp6 = default(System.Nullable<byte>);
								tmp6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "Byte No");
								if (tmp6.HasValue)
								{
									result.No = tmp6.Value;
								}
							}
							else
							{
								if ((memberName0 == "CreatedAt"))
								{
									System.Nullable<uint> tmp7 = default(System.Nullable<uint>);
									tmp7 = default(System.Nullable<uint>);
									tmp7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RentalCharacter), "UInt32 CreatedAt");
									if (tmp7.HasValue)
									{
										result.CreatedAt = tmp7.Value;
									}
								}
								else
								{
									unpacker.Skip();
								}
							}
						}
					}
				}
			}
			return result;
		}
		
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
