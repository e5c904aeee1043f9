namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_RemoveRentalCharacterResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]> _serializer2;
		
		public Elsavio_Core_WebApi_Response_Guild_RemoveRentalCharacterResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerCharacter[]>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse objectTree)
		{
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.FixedRewards);
			this._serializer2.PackTo(packer, objectTree.PlayerCharacters);
			this._serializer1.PackTo(packer, objectTree.RentalRewards);
		}
		
		protected override Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse result = default(Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse);
			result = new Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = 0;
				int unpackingContextItemsCount = 0;
				unpackingContextItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.Guild.GuildError tmp0 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
				tmp0 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
				if ((itemsCount < unpackingContextItemsCount))
				{
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
					{
						tmp0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
						subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							tmp0 = this._serializer0.UnpackFrom(subtreeUnpacker0);
						}
						finally
						{
							if ((subtreeUnpacker0 != null))
							{
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((tmp0 != null))
				{
					result.Error = tmp0;
				}
				itemsCount = (itemsCount + 1);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp1 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				tmp1 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				if ((itemsCount < unpackingContextItemsCount))
				{
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
					{
						tmp1 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
						subtreeUnpacker1 = null;
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							tmp1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
						}
						finally
						{
							if ((subtreeUnpacker1 != null))
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				if ((tmp1 != null))
				{
					result.FixedRewards = tmp1;
				}
				itemsCount = (itemsCount + 1);
				Elsavio.Core.WebApi.Response.PlayerCharacter[] tmp2 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
				tmp2 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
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
						MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
						subtreeUnpacker2 = null;
						subtreeUnpacker2 = unpacker.ReadSubtree();
						try
						{
							tmp2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
						}
						finally
						{
							if ((subtreeUnpacker2 != null))
							{
								subtreeUnpacker2.Dispose();
							}
						}
					}
				}
				if ((tmp2 != null))
				{
					result.PlayerCharacters = tmp2;
				}
				itemsCount = (itemsCount + 1);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp3 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				tmp3 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				if ((itemsCount < unpackingContextItemsCount))
				{
					if (!unpacker.Read())
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
					}
					if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
					{
						tmp3 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
						subtreeUnpacker3 = null;
						subtreeUnpacker3 = unpacker.ReadSubtree();
						try
						{
							tmp3 = this._serializer1.UnpackFrom(subtreeUnpacker3);
						}
						finally
						{
							if ((subtreeUnpacker3 != null))
							{
								subtreeUnpacker3.Dispose();
							}
						}
					}
				}
				if ((tmp3 != null))
				{
					result.RentalRewards = tmp3;
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int itemsCount4 = default(int);
				itemsCount4 = 0;
				itemsCount4 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount4); i = (i + 1))
				{
					string memberName0 = default(string);
					memberName0 = null;
					string unpackedMemberName0 = default(string);
					unpackedMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RemoveRentalCharacterResponse), "MemberName");
					if ((unpackedMemberName0 != null))
					{
						memberName0 = unpackedMemberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName0 == "RentalRewards"))
					{
						Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
						tmp4 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
						if (!unpacker.Read())
						{
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
						{
							tmp4 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
							subtreeUnpacker5 = null;
							subtreeUnpacker5 = unpacker.ReadSubtree();
							try
							{
								tmp4 = this._serializer1.UnpackFrom(subtreeUnpacker5);
							}
							finally
							{
								if ((subtreeUnpacker5 != null))
								{
									subtreeUnpacker5.Dispose();
								}
							}
						}
						if ((tmp4 != null))
						{
							result.RentalRewards = tmp4;
						}
					}
					else
					{
						if ((memberName0 == "PlayerCharacters"))
						{
							Elsavio.Core.WebApi.Response.PlayerCharacter[] tmp5 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
							tmp5 = default(Elsavio.Core.WebApi.Response.PlayerCharacter[]);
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
								MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
								subtreeUnpacker6 = null;
								subtreeUnpacker6 = unpacker.ReadSubtree();
								try
								{
									tmp5 = this._serializer2.UnpackFrom(subtreeUnpacker6);
								}
								finally
								{
									if ((subtreeUnpacker6 != null))
									{
										subtreeUnpacker6.Dispose();
									}
								}
							}
							if ((tmp5 != null))
							{
								result.PlayerCharacters = tmp5;
							}
						}
						else
						{
							if ((memberName0 == "FixedRewards"))
							{
								Elsavio.Core.WebApi.Response.Possession.PossessionObject[] tmp6 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
								tmp6 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
								if (!unpacker.Read())
								{
									throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
								{
									tmp6 = this._serializer1.UnpackFrom(unpacker);
								}
								else
								{
									MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
									subtreeUnpacker7 = null;
									subtreeUnpacker7 = unpacker.ReadSubtree();
									try
									{
										tmp6 = this._serializer1.UnpackFrom(subtreeUnpacker7);
									}
									finally
									{
										if ((subtreeUnpacker7 != null))
										{
											subtreeUnpacker7.Dispose();
										}
									}
								}
								if ((tmp6 != null))
								{
									result.FixedRewards = tmp6;
								}
							}
							else
							{
								if ((memberName0 == "Error"))
								{
									Elsavio.Core.WebApi.Response.Guild.GuildError tmp7 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
									tmp7 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
									if (!unpacker.Read())
									{
										throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
									}
									if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
									{
										tmp7 = this._serializer0.UnpackFrom(unpacker);
									}
									else
									{
										MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
										subtreeUnpacker8 = null;
										subtreeUnpacker8 = unpacker.ReadSubtree();
										try
										{
											tmp7 = this._serializer0.UnpackFrom(subtreeUnpacker8);
										}
										finally
										{
											if ((subtreeUnpacker8 != null))
											{
												subtreeUnpacker8.Dispose();
											}
										}
									}
									if ((tmp7 != null))
									{
										result.Error = tmp7;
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
