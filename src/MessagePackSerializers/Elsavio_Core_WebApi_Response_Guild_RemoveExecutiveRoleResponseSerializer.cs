namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Guild_RemoveExecutiveRoleResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer1;
		
		public Elsavio_Core_WebApi_Response_Guild_RemoveExecutiveRoleResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse objectTree)
		{
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.TargetPlayer);
		}
		
		protected override Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse result = default(Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse);
			result = new Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse();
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
				Elsavio.Core.WebApi.Response.OtherPlayerStatus tmp1 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
				tmp1 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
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
					result.TargetPlayer = tmp1;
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
					unpackedMemberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Guild.RemoveExecutiveRoleResponse), "MemberName");
					if ((unpackedMemberName0 != null))
					{
						memberName0 = unpackedMemberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName0 == "TargetPlayer"))
					{
						Elsavio.Core.WebApi.Response.OtherPlayerStatus tmp2 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
						tmp2 = default(Elsavio.Core.WebApi.Response.OtherPlayerStatus);
						if (!unpacker.Read())
						{
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
						{
							tmp2 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
							subtreeUnpacker3 = null;
							subtreeUnpacker3 = unpacker.ReadSubtree();
							try
							{
								tmp2 = this._serializer1.UnpackFrom(subtreeUnpacker3);
							}
							finally
							{
								if ((subtreeUnpacker3 != null))
								{
									subtreeUnpacker3.Dispose();
								}
							}
						}
						if ((tmp2 != null))
						{
							result.TargetPlayer = tmp2;
						}
					}
					else
					{
						if ((memberName0 == "Error"))
						{
							Elsavio.Core.WebApi.Response.Guild.GuildError tmp3 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
							tmp3 = default(Elsavio.Core.WebApi.Response.Guild.GuildError);
							if (!unpacker.Read())
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
							{
								tmp3 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
								subtreeUnpacker4 = null;
								subtreeUnpacker4 = unpacker.ReadSubtree();
								try
								{
									tmp3 = this._serializer0.UnpackFrom(subtreeUnpacker4);
								}
								finally
								{
									if ((subtreeUnpacker4 != null))
									{
										subtreeUnpacker4.Dispose();
									}
								}
							}
							if ((tmp3 != null))
							{
								result.Error = tmp3;
							}
						}
						else
						{
							unpacker.Skip();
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
