#pragma warning disable 1591

namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Arena_ResetBattleNumResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Arena.ArenaError> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PlayerStatus> _serializer1;
		
		public Elsavio_Core_WebApi_Response_Arena_ResetBattleNumResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Arena.ArenaError>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.PlayerStatus>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse objectTree)
		{
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.PlayerStatus);
		}
		
		protected override Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse result = default(Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse);
			result = new Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse();
			if (unpacker.IsArrayHeader)
			{
				int nullable = 0;
				int nullable0 = 0;
				nullable0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.Arena.ArenaError v0 = default(Elsavio.Core.WebApi.Response.Arena.ArenaError);
				v0 = null;
				if ((nullable < nullable0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						v0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							v0 = this._serializer0.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if ((v0 != null))
				{
					result.Error = v0;
				}
				nullable = (nullable + 1);
				Elsavio.Core.WebApi.Response.PlayerStatus v1 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
				v1 = null;
				if ((nullable < nullable0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						v1 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
						subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							v1 = this._serializer1.UnpackFrom(subtreeUnpacker0);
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
				if ((v1 != null))
				{
					result.PlayerStatus = v1;
				}
				nullable = (nullable + 1);
			}
			else
			{
				int nullable1 = 0;
				nullable1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < nullable1); i = (i + 1))
				{
					string v2 = default(string);
					v2 = null;
					string v3 = default(string);
					v3 = null;
					v3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Arena.ResetBattleNumResponse), "MemberName");
					if ((v3 != null))
					{
						v2 = v3;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((v2 == "PlayerStatus"))
					{
						Elsavio.Core.WebApi.Response.PlayerStatus v4 = default(Elsavio.Core.WebApi.Response.PlayerStatus);
						v4 = null;
						if ((unpacker.Read() == false))
						{
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							v4 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
							subtreeUnpacker1 = null;
							subtreeUnpacker1 = unpacker.ReadSubtree();
							try
							{
								v4 = this._serializer1.UnpackFrom(subtreeUnpacker1);
							}
							finally
							{
								if ((subtreeUnpacker1 != null))
								{
									subtreeUnpacker1.Dispose();
								}
							}
						}
						if ((v4 != null))
						{
							result.PlayerStatus = v4;
						}
					}
					else
					{
						if ((v2 == "Error"))
						{
							Elsavio.Core.WebApi.Response.Arena.ArenaError v5 = default(Elsavio.Core.WebApi.Response.Arena.ArenaError);
							v5 = null;
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								v5 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
								subtreeUnpacker2 = null;
								subtreeUnpacker2 = unpacker.ReadSubtree();
								try
								{
									v5 = this._serializer0.UnpackFrom(subtreeUnpacker2);
								}
								finally
								{
									if ((subtreeUnpacker2 != null))
									{
										subtreeUnpacker2.Dispose();
									}
								}
							}
							if ((v5 != null))
							{
								result.Error = v5;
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

#pragma warning restore 1591
