#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
namespace Elsavio.MessagePackSerializers
{
	using System.Linq;
	using MsgPack;
	using MsgPack.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Quest_ListResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Quest.ListResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Quest.Quest[]> _serializer0;
		
		public Elsavio_Core_WebApi_Response_Quest_ListResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Quest.Quest[]>(schema0);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Quest.ListResponse objectTree)
		{
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.Quests);
		}
		
		protected override Elsavio.Core.WebApi.Response.Quest.ListResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Quest.ListResponse result = default(Elsavio.Core.WebApi.Response.Quest.ListResponse);
			result = new Elsavio.Core.WebApi.Response.Quest.ListResponse();
			if (unpacker.IsArrayHeader)
			{
				int nullCheck_0 = default(int);
				nullCheck_0 = 0;
				int unpacking_length = default(int);
				unpacking_length = UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.Quest.Quest[] nullable_0 = default(Elsavio.Core.WebApi.Response.Quest.Quest[]);
				if (nullCheck_0 < unpacking_length)
				{
					if (!unpacker.Read())
					{
						throw SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable_0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable_0 = default(MsgPack.Unpacker);
						disposable_0 = null;
						disposable_0 = unpacker.ReadSubtree();
						try
						{
							nullable_0 = this._serializer0.UnpackFrom(disposable_0);
						}
						finally
						{
							if (((disposable_0 == null) 
										== false))
							{
								disposable_0.Dispose();
							}
						}
					}
				}
				if ((nullable_0 != null))
				{
					result.Quests = nullable_0;
				}
				nullCheck_0++;
			}
			else
			{
				int memberCount = default(int);
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < memberCount); i++)
				{
					string name = default(string);
					string nullable_1 = default(string);
					nullable_1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Quest.ListResponse), "MemberName");
					if ((nullable_1 != null))
					{
						name = nullable_1;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((name == "Quests"))
					{
						Elsavio.Core.WebApi.Response.Quest.Quest[] nullable_2 = default(Elsavio.Core.WebApi.Response.Quest.Quest[]);
						if (!unpacker.Read())
						{
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable_2 = this._serializer0.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker disposable_1 = default(MsgPack.Unpacker);
							disposable_1 = null;
							disposable_1 = unpacker.ReadSubtree();
							try
							{
								nullable_2 = this._serializer0.UnpackFrom(disposable_1);
							}
							finally
							{
								if (((disposable_1 == null) 
											== false))
								{
									disposable_1.Dispose();
								}
							}
						}
						if ((nullable_2 != null))
						{
							result.Quests = nullable_2;
						}
					}
					else
					{
						unpacker.Skip();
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
