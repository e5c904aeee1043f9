namespace Elsavio.MessagePackSerializers
{
	using System;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Elsavio_Core_WebApi_Response_Gacha_GachaErrorSerializer : MsgPack.Serialization.MessagePackSerializer<Elsavio.Core.WebApi.Response.Gacha.GachaError>
	{
		private MsgPack.Serialization.MessagePackSerializer<bool> _serializer0;

		public Elsavio_Core_WebApi_Response_Gacha_GachaErrorSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}

		protected override void PackToCore(MsgPack.Packer packer, Elsavio.Core.WebApi.Response.Gacha.GachaError objectTree)
		{
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.CannotLot);
			this._serializer0.PackTo(packer, objectTree.EntryPointNotFound);
		}

		protected override Elsavio.Core.WebApi.Response.Gacha.GachaError UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Elsavio.Core.WebApi.Response.Gacha.GachaError result = default(Elsavio.Core.WebApi.Response.Gacha.GachaError);
			result = new Elsavio.Core.WebApi.Response.Gacha.GachaError();
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<bool> nullable0 = default(System.Nullable<bool>);
				System.Nullable<bool> _CannotLot = default(System.Nullable<bool>);
				nullable0 = _CannotLot;
				if ((i < unpackerItemsCount))
				{
					nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaError), "Boolean CannotLot");
				}
				if (nullable0.HasValue)
				{
					result.CannotLot = nullable0.Value;
				}
				i++;
				System.Nullable<bool> nullable1 = default(System.Nullable<bool>);
				System.Nullable<bool> _EntryPointNotFound = default(System.Nullable<bool>);
				nullable1 = _EntryPointNotFound;
				if ((i < unpackerItemsCount))
				{
					nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaError), "Boolean EntryPointNotFound");
				}
				if (nullable1.HasValue)
				{
					result.EntryPointNotFound = nullable1.Value;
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
					_memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaError), "MemberName");
					if ((_memberName0 != null))
					{
						_memberName = _memberName0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((_memberName == "EntryPointNotFound"))
					{
						System.Nullable<bool> nullable2 = default(System.Nullable<bool>);
						System.Nullable<bool> _EntryPointNotFound0 = default(System.Nullable<bool>);
						nullable2 = _EntryPointNotFound0;
						nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaError), "Boolean EntryPointNotFound");
						if (nullable2.HasValue)
						{
							result.EntryPointNotFound = nullable2.Value;
						}
					}
					else
					{
						if ((_memberName == "CannotLot"))
						{
							System.Nullable<bool> nullable3 = default(System.Nullable<bool>);
							System.Nullable<bool> _CannotLot0 = default(System.Nullable<bool>);
							nullable3 = _CannotLot0;
							nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(Elsavio.Core.WebApi.Response.Gacha.GachaError), "Boolean CannotLot");
							if (nullable3.HasValue)
							{
								result.CannotLot = nullable3.Value;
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
