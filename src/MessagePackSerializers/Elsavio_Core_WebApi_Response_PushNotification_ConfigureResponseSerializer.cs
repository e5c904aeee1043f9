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
	public class Elsavio_Core_WebApi_Response_PushNotification_ConfigureResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.PushNotification.TargetFlag[]> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.Game.PushNotification.TimeFlag[]> _serializer1;
		
		public Elsavio_Core_WebApi_Response_PushNotification_ConfigureResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.Game.PushNotification.TargetFlag[]>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.Game.PushNotification.TimeFlag[]>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse objectTree)
		{
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.TargetFlags);
			this._serializer1.PackTo(packer, objectTree.TimeFlags);
		}
		
		protected override Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse result = default(Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse);
			result = new Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse();
			if (unpacker.IsArrayHeader)
			{
				int nullCheck_0 = default(int);
				nullCheck_0 = 0;
				int unpacking_length = default(int);
				unpacking_length = UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.Game.PushNotification.TargetFlag[] nullable_0 = default(Elsavio.Core.Game.PushNotification.TargetFlag[]);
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
					result.TargetFlags = nullable_0;
				}
				nullCheck_0++;
				Elsavio.Core.Game.PushNotification.TimeFlag[] nullable_1 = default(Elsavio.Core.Game.PushNotification.TimeFlag[]);
				if (nullCheck_0 < unpacking_length)
				{
					if (!unpacker.Read())
					{
						throw SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable_1 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable_1 = default(MsgPack.Unpacker);
						disposable_1 = null;
						disposable_1 = unpacker.ReadSubtree();
						try
						{
							nullable_1 = this._serializer1.UnpackFrom(disposable_1);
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
				}
				if ((nullable_1 != null))
				{
					result.TimeFlags = nullable_1;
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
					string nullable_2 = default(string);
					nullable_2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.PushNotification.ConfigureResponse), "MemberName");
					if ((nullable_2 != null))
					{
						name = nullable_2;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((name == "TimeFlags"))
					{
						Elsavio.Core.Game.PushNotification.TimeFlag[] nullable_3 = default(Elsavio.Core.Game.PushNotification.TimeFlag[]);
						if (!unpacker.Read())
						{
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable_3 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker disposable_2 = default(MsgPack.Unpacker);
							disposable_2 = null;
							disposable_2 = unpacker.ReadSubtree();
							try
							{
								nullable_3 = this._serializer1.UnpackFrom(disposable_2);
							}
							finally
							{
								if (((disposable_2 == null) 
											== false))
								{
									disposable_2.Dispose();
								}
							}
						}
						if ((nullable_3 != null))
						{
							result.TimeFlags = nullable_3;
						}
					}
					else
					{
						if ((name == "TargetFlags"))
						{
							Elsavio.Core.Game.PushNotification.TargetFlag[] nullable_4 = default(Elsavio.Core.Game.PushNotification.TargetFlag[]);
							if (!unpacker.Read())
							{
								throw SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								nullable_4 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker disposable_3 = default(MsgPack.Unpacker);
								disposable_3 = null;
								disposable_3 = unpacker.ReadSubtree();
								try
								{
									nullable_4 = this._serializer0.UnpackFrom(disposable_3);
								}
								finally
								{
									if (((disposable_3 == null) 
												== false))
									{
										disposable_3.Dispose();
									}
								}
							}
							if ((nullable_4 != null))
							{
								result.TargetFlags = nullable_4;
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
