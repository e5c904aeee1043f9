namespace Elsavio.MessagePackSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Gacha_LotResponseSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.LotResponse>
	{
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaError> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]> _serializer2;
		
		public Elsavio_Core_WebApi_Response_Gacha_LotResponseSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaError>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Elsavio.Core.WebApi.Response.Possession.PossessionObject[]>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Gacha.LotResponse objectTree)
		{
			packer.PackArrayHeader(3);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.GachaEntryPoint);
			this._serializer2.PackTo(packer, objectTree.LotPossessionObjects);
		}
		
		protected override Elsavio.Core.WebApi.Response.Gacha.LotResponse UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Gacha.LotResponse result = default(Elsavio.Core.WebApi.Response.Gacha.LotResponse);
			result = new Elsavio.Core.WebApi.Response.Gacha.LotResponse();
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Elsavio.Core.WebApi.Response.Gacha.GachaError gacha_GachaError_0 = default(Elsavio.Core.WebApi.Response.Gacha.GachaError);
				Elsavio.Core.WebApi.Response.Gacha.GachaError gacha_GachaError_;
				gacha_GachaError_ = gacha_GachaError_0;
				if ((i < unpackerItemsCount))
				{
					if ((!unpacker.Read()))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader 
								|| unpacker.IsMapHeader) 
								== false))
					{
						gacha_GachaError_ = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
						disposable0 = null;
						disposable0 = unpacker.ReadSubtree();
						try
						{
							gacha_GachaError_ = this._serializer0.UnpackFrom(disposable0);
						}
						finally
						{
							if ((disposable0 != null))
							{
								disposable0.Dispose();
							}
						}
					}
				}
				if ((gacha_GachaError_ != null))
				{
					result.Error = gacha_GachaError_;
				}
				i++;
				Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gacha_GachaEntryPoint_0 = default(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint);
				Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gacha_GachaEntryPoint_;
				gacha_GachaEntryPoint_ = gacha_GachaEntryPoint_0;
				if ((i < unpackerItemsCount))
				{
					if ((!unpacker.Read()))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader 
								|| unpacker.IsMapHeader) 
								== false))
					{
						gacha_GachaEntryPoint_ = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
						disposable1 = null;
						disposable1 = unpacker.ReadSubtree();
						try
						{
							gacha_GachaEntryPoint_ = this._serializer1.UnpackFrom(disposable1);
						}
						finally
						{
							if ((disposable1 != null))
							{
								disposable1.Dispose();
							}
						}
					}
				}
				if ((gacha_GachaEntryPoint_ != null))
				{
					result.GachaEntryPoint = gacha_GachaEntryPoint_;
				}
				i++;
				Elsavio.Core.WebApi.Response.Possession.PossessionObject[] values_PossessionObject_0 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
				Elsavio.Core.WebApi.Response.Possession.PossessionObject[] values_PossessionObject_;
				values_PossessionObject_ = values_PossessionObject_0;
				if ((i < unpackerItemsCount))
				{
					if ((!unpacker.Read()))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if (((unpacker.IsArrayHeader 
								|| unpacker.IsMapHeader) 
								== false))
					{
						values_PossessionObject_ = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
						disposable2 = null;
						disposable2 = unpacker.ReadSubtree();
						try
						{
							values_PossessionObject_ = this._serializer2.UnpackFrom(disposable2);
						}
						finally
						{
							if ((disposable2 != null))
							{
								disposable2.Dispose();
							}
						}
					}
				}
				if ((values_PossessionObject_ != null))
				{
					result.LotPossessionObjects = values_PossessionObject_;
				}
				i++;
			}
			else
			{
				int unpackerItemsCount0 = 0;
				unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i0 = 0; (i0 < unpackerItemsCount0); i0 = (i0 + 1))
				{
					string _memberName = default(string);
					string _memberName0 = default(string);
					_memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.LotResponse), "MemberName");
					if ((_memberName0 != null))
					{
						_memberName = _memberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((_memberName == "LotPossessionObjects"))
					{
						Elsavio.Core.WebApi.Response.Possession.PossessionObject[] values_PossessionObject_1 = default(Elsavio.Core.WebApi.Response.Possession.PossessionObject[]);
						if ((unpacker.Read() == false))
						{
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
						}
						if (((unpacker.IsArrayHeader 
									|| unpacker.IsMapHeader) 
									== false))
						{
							values_PossessionObject_1 = this._serializer2.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
							disposable3 = null;
							disposable3 = unpacker.ReadSubtree();
							try
							{
								values_PossessionObject_1 = this._serializer2.UnpackFrom(disposable3);
							}
							finally
							{
								if ((disposable3 != null))
								{
									disposable3.Dispose();
								}
							}
						}
						if ((values_PossessionObject_1 != null))
						{
							result.LotPossessionObjects = values_PossessionObject_1;
						}
					}
					else
					{
						if ((_memberName == "GachaEntryPoint"))
						{
							Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint gacha_GachaEntryPoint_1 = default(Elsavio.Core.WebApi.Response.Gacha.GachaEntryPoint);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
							}
							if (((unpacker.IsArrayHeader 
										|| unpacker.IsMapHeader) 
										== false))
							{
								gacha_GachaEntryPoint_1 = this._serializer1.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
								disposable4 = null;
								disposable4 = unpacker.ReadSubtree();
								try
								{
									gacha_GachaEntryPoint_1 = this._serializer1.UnpackFrom(disposable4);
								}
								finally
								{
									if ((disposable4 != null))
									{
										disposable4.Dispose();
									}
								}
							}
							if ((gacha_GachaEntryPoint_1 != null))
							{
								result.GachaEntryPoint = gacha_GachaEntryPoint_1;
							}
						}
						else
						{
							if ((_memberName == "Error"))
							{
								Elsavio.Core.WebApi.Response.Gacha.GachaError gacha_GachaError_1 = default(Elsavio.Core.WebApi.Response.Gacha.GachaError);
								if ((unpacker.Read() == false))
								{
									throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
								}
								if (((unpacker.IsArrayHeader 
											|| unpacker.IsMapHeader) 
											== false))
								{
									gacha_GachaError_1 = this._serializer0.UnpackFrom(unpacker);
								}
								else
								{
									MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
									disposable5 = null;
									disposable5 = unpacker.ReadSubtree();
									try
									{
										gacha_GachaError_1 = this._serializer0.UnpackFrom(disposable5);
									}
									finally
									{
										if ((disposable5 != null))
										{
											disposable5.Dispose();
										}
									}
								}
								if ((gacha_GachaError_1 != null))
								{
									result.Error = gacha_GachaError_1;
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
