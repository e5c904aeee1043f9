namespace Elsavio.MessagePackSerializers
{
		
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_ReceiveGreetedRewardResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus[]> _serializer2;
		
		public Elsavio_Core_WebApi_Response_Guild_ReceiveGreetedRewardResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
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
			this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus[]>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse objectTree)
		{
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.GreetedRewards);
			this._serializer2.PackTo(packer, objectTree.GreetingPlayers);
		}
		
		protected override Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse result = default(Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse);
			result = new Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse();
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
						MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
						subtreeUnpacker4 = null;
						subtreeUnpacker4 = unpacker.ReadSubtree();
						try
						{
							tmp0 = this._serializer0.UnpackFrom(subtreeUnpacker4);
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
						MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
						subtreeUnpacker5 = null;
						subtreeUnpacker5 = unpacker.ReadSubtree();
						try
						{
							tmp1 = this._serializer1.UnpackFrom(subtreeUnpacker5);
						}
						finally
						{
							if ((subtreeUnpacker5 != null))
							{
								subtreeUnpacker5.Dispose();
							}
						}
					}
				}
				if ((tmp1 != null))
				{
					result.GreetedRewards = tmp1;
				}
				itemsCount = (itemsCount + 1);
				Elsavio.Core.WebApi.Response.OtherPlayerStatus[] tmp2 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus[]);
				tmp2 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus[]);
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
						MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
						subtreeUnpacker6 = null;
						subtreeUnpacker6 = unpacker.ReadSubtree();
						try
						{
							tmp2 = this._serializer2.UnpackFrom(subtreeUnpacker6);
						}
						finally
						{
							if ((subtreeUnpacker6 != null))
							{
								subtreeUnpacker6.Dispose();
							}
						}
					}
				}
				if ((tmp2 != null))
				{
					result.GreetingPlayers = tmp2;
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int itemsCount1 = default(int);
				itemsCount1 = 0;
				itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1))
				{
					string memberName0 = default(string);
					memberName0 = null;
					string unpackedMemberName0 = default(string);
					unpackedMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.ReceiveGreetedRewardResponse), "MemberName");
					if ((unpackedMemberName0 != null))
					{
						memberName0 = unpackedMemberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName0 == "GreetingPlayers"))
					{
						Elsavio.Core.WebApi.Response.OtherPlayerStatus[] tmp3 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus[]);
						tmp3 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus[]);
						if (!unpacker.Read())
						{
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
						{
							tmp3 = this._serializer2.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
							subtreeUnpacker8 = null;
							subtreeUnpacker8 = unpacker.ReadSubtree();
							try
							{
								tmp3 = this._serializer2.UnpackFrom(subtreeUnpacker8);
							}
							finally
							{
								if ((subtreeUnpacker8 != null))
								{
									subtreeUnpacker8.Dispose();
								}
							}
						}
						if ((tmp3 != null))
						{
							result.GreetingPlayers = tmp3;
						}
					}
					else
					{
						if ((memberName0 == "GreetedRewards"))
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
								MsgPack.Unpacker subtreeUnpacker9 = default(MsgPack.Unpacker);
								subtreeUnpacker9 = null;
								subtreeUnpacker9 = unpacker.ReadSubtree();
								try
								{
									tmp4 = this._serializer1.UnpackFrom(subtreeUnpacker9);
								}
								finally
								{
									if ((subtreeUnpacker9 != null))
									{
										subtreeUnpacker9.Dispose();
									}
								}
							}
							if ((tmp4 != null))
							{
								result.GreetedRewards = tmp4;
							}
						}
						else
						{
							if ((memberName0 == "Error"))
							{
								Elsavio.Core.WebApi.Response.Guild.GuildError tmp5 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
								tmp5 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
								if (!unpacker.Read())
								{
									throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
								{
									tmp5 = this._serializer0.UnpackFrom(unpacker);
								}
								else
								{
									MsgPack.Unpacker subtreeUnpacker10 = default(MsgPack.Unpacker);
									subtreeUnpacker10 = null;
									subtreeUnpacker10 = unpacker.ReadSubtree();
									try
									{
										tmp5 = this._serializer0.UnpackFrom(subtreeUnpacker10);
									}
									finally
									{
										if ((subtreeUnpacker10 != null))
										{
											subtreeUnpacker10.Dispose();
										}
									}
								}
								if ((tmp5 != null))
								{
									result.Error = tmp5;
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
