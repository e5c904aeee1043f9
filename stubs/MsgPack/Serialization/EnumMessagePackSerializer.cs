// Stand-in for MsgPack.Cli (MsgPack.Serialization.EnumMessagePackSerializer<TEnum>): packs an enum by name or by its
// underlying value as the method says; unpacks either form (a raw string is a name, a number the value).
using System;

namespace MsgPack.Serialization
{
	public abstract class EnumMessagePackSerializer<TEnum> : MessagePackSerializer<TEnum> where TEnum : struct
	{
		readonly EnumSerializationMethod _serializationMethod;

		protected EnumMessagePackSerializer(SerializationContext ownerContext, EnumSerializationMethod serializationMethod) : base(ownerContext)
		{
			_serializationMethod = serializationMethod;
		}

		protected abstract void PackUnderlyingValueTo(Packer packer, TEnum enumValue);

		protected abstract TEnum UnpackFromUnderlyingValue(MessagePackObject messagePackObject);

		protected sealed override void PackToCore(Packer packer, TEnum objectTree)
		{
			if (_serializationMethod == EnumSerializationMethod.ByName)
				packer.PackString(objectTree.ToString());
			else
				PackUnderlyingValueTo(packer, objectTree);
		}

		protected sealed override TEnum UnpackFromCore(Unpacker unpacker)
		{
			if (unpacker.IsCollectionHeader) throw SerializationExceptions.NewTypeMismatch(typeof(TEnum), null);
			var data = unpacker.LastReadData;
			try
			{
				if (data.IsRaw)
				{
					var name = data.AsString();
					if (Enum.TryParse<TEnum>(name, false, out var value)) return value;
					throw SerializationExceptions.NewUnknownEnumMember(typeof(TEnum), name);
				}
				return UnpackFromUnderlyingValue(data);
			}
			catch (InvalidOperationException ex)
			{
				throw SerializationExceptions.NewTypeMismatch(typeof(TEnum), ex);
			}
		}
	}
}
