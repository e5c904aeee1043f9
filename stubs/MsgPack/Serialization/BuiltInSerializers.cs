// Stand-in for MsgPack.Cli (the serializers MsgPack.Cli builds itself): primitives, string, byte[], DateTime, enums,
// Nullable<T>, arrays, List<T>, Dictionary<K,V>, and a by-reflection serializer for classes with no generated one
// (members sorted by name, packed as an array, read from an array by position or a map by name, as the generated ones).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MsgPack.Serialization
{
	sealed class ScalarSerializer<T> : MessagePackSerializer<T>
	{
		readonly Action<Packer, T> _pack;
		readonly Func<MessagePackObject, T> _unpack;

		public ScalarSerializer(SerializationContext context, Action<Packer, T> pack, Func<MessagePackObject, T> unpack) : base(context)
		{
			_pack = pack;
			_unpack = unpack;
		}

		protected override void PackToCore(Packer packer, T objectTree) => _pack(packer, objectTree);

		protected override T UnpackFromCore(Unpacker unpacker)
		{
			if (unpacker.IsCollectionHeader) throw SerializationExceptions.NewTypeMismatch(typeof(T), null);
			try
			{
				return _unpack(unpacker.LastReadData);
			}
			catch (InvalidOperationException ex)
			{
				throw SerializationExceptions.NewTypeMismatch(typeof(T), ex);
			}
		}
	}

	static class BuiltIns
	{
		static ScalarSerializer<T> S<T>(SerializationContext c, Action<Packer, T> pack, Func<MessagePackObject, T> unpack) =>
			new ScalarSerializer<T>(c, pack, unpack);

		public static object CreateScalar(SerializationContext c, Type type)
		{
			if (type == typeof(bool)) return S<bool>(c, (p, v) => p.Pack(v), d => d.AsBoolean());
			if (type == typeof(byte)) return S<byte>(c, (p, v) => p.Pack(v), d => d.AsByte());
			if (type == typeof(sbyte)) return S<sbyte>(c, (p, v) => p.Pack(v), d => d.AsSByte());
			if (type == typeof(short)) return S<short>(c, (p, v) => p.Pack(v), d => d.AsInt16());
			if (type == typeof(ushort)) return S<ushort>(c, (p, v) => p.Pack(v), d => d.AsUInt16());
			if (type == typeof(int)) return S<int>(c, (p, v) => p.Pack(v), d => d.AsInt32());
			if (type == typeof(uint)) return S<uint>(c, (p, v) => p.Pack(v), d => d.AsUInt32());
			if (type == typeof(long)) return S<long>(c, (p, v) => p.Pack(v), d => d.AsInt64());
			if (type == typeof(ulong)) return S<ulong>(c, (p, v) => p.Pack(v), d => d.AsUInt64());
			if (type == typeof(float)) return S<float>(c, (p, v) => p.Pack(v), d => d.AsSingle());
			if (type == typeof(double)) return S<double>(c, (p, v) => p.Pack(v), d => d.AsDouble());
			if (type == typeof(string)) return S<string>(c, (p, v) => p.PackString(v), d => d.AsString());
			if (type == typeof(byte[])) return S<byte[]>(c, (p, v) => p.PackBinary(v), d => d.AsBinary());
			return null;
		}

		public static MessagePackSerializer<DateTime> CreateDateTime(SerializationContext c, DateTimeConversionMethod method)
		{
			if (method == DateTimeConversionMethod.UnixEpoc)
				return S<DateTime>(c,
					(p, v) => p.Pack((long)(v.ToUniversalTime() - DateTime.UnixEpoch).TotalMilliseconds),
					d => d.IsTimestamp ? d.AsTimestamp() : DateTime.UnixEpoch.AddMilliseconds(d.AsInt64()));
			return S<DateTime>(c,
				(p, v) => p.Pack(v.ToBinary()),
				d => d.IsTimestamp ? d.AsTimestamp() : DateTime.FromBinary(d.AsInt64()));
		}

		// Reads the next item of a collection with the item serializer, through a subtree when it is itself a collection.
		public static T UnpackItem<T>(Unpacker unpacker, MessagePackSerializer<T> serializer, int index)
		{
			if (!unpacker.Read()) throw SerializationExceptions.NewMissingItem(index);
			if (!unpacker.IsCollectionHeader) return serializer.UnpackFrom(unpacker);
			using (var subtree = unpacker.ReadSubtree())
			{
				return serializer.UnpackFrom(subtree);
			}
		}
	}

	sealed class EnumSerializer<TEnum> : EnumMessagePackSerializer<TEnum> where TEnum : struct
	{
		static readonly bool Unsigned = Type.GetTypeCode(Enum.GetUnderlyingType(typeof(TEnum))) is TypeCode.Byte or TypeCode.UInt16 or TypeCode.UInt32 or TypeCode.UInt64;

		public EnumSerializer(SerializationContext context, EnumSerializationMethod method) : base(context, method) { }

		protected override void PackUnderlyingValueTo(Packer packer, TEnum enumValue)
		{
			if (Unsigned) packer.Pack(Convert.ToUInt64(enumValue)); else packer.Pack(Convert.ToInt64(enumValue));
		}

		protected override TEnum UnpackFromUnderlyingValue(MessagePackObject messagePackObject) =>
			(TEnum)Enum.ToObject(typeof(TEnum), Unsigned ? (object)messagePackObject.AsUInt64() : messagePackObject.AsInt64());
	}

	sealed class NullableSerializer<T> : MessagePackSerializer<T?> where T : struct
	{
		readonly MessagePackSerializer<T> _value;

		public NullableSerializer(SerializationContext context, MessagePackSerializer<T> value) : base(context)
		{
			_value = value;
		}

		protected override void PackToCore(Packer packer, T? objectTree) => _value.PackTo(packer, objectTree.Value);

		protected override T? UnpackFromCore(Unpacker unpacker) => _value.UnpackFrom(unpacker);
	}

	sealed class ArraySerializer<T> : MessagePackSerializer<T[]>
	{
		readonly MessagePackSerializer<T> _item;

		public ArraySerializer(SerializationContext context, object providerParameter) : base(context)
		{
			_item = context.GetSerializer<T>(providerParameter);
		}

		protected override void PackToCore(Packer packer, T[] objectTree)
		{
			packer.PackArrayHeader(objectTree.Length);
			foreach (var item in objectTree) _item.PackTo(packer, item);
		}

		protected override T[] UnpackFromCore(Unpacker unpacker)
		{
			if (!unpacker.IsArrayHeader) throw SerializationExceptions.NewIsNotArrayHeader();
			var result = new T[UnpackHelpers.GetItemsCount(unpacker)];
			for (int i = 0; i < result.Length; i++) result[i] = BuiltIns.UnpackItem(unpacker, _item, i);
			return result;
		}
	}

	sealed class ListSerializer<T> : MessagePackSerializer<List<T>>
	{
		readonly MessagePackSerializer<T> _item;

		public ListSerializer(SerializationContext context, object providerParameter) : base(context)
		{
			_item = context.GetSerializer<T>(providerParameter);
		}

		protected override void PackToCore(Packer packer, List<T> objectTree)
		{
			packer.PackArrayHeader(objectTree.Count);
			foreach (var item in objectTree) _item.PackTo(packer, item);
		}

		protected override List<T> UnpackFromCore(Unpacker unpacker)
		{
			if (!unpacker.IsArrayHeader) throw SerializationExceptions.NewIsNotArrayHeader();
			int count = UnpackHelpers.GetItemsCount(unpacker);
			var result = new List<T>(count);
			for (int i = 0; i < count; i++) result.Add(BuiltIns.UnpackItem(unpacker, _item, i));
			return result;
		}
	}

	sealed class DictionarySerializer<TKey, TValue> : MessagePackSerializer<Dictionary<TKey, TValue>>
	{
		readonly MessagePackSerializer<TKey> _key;
		readonly MessagePackSerializer<TValue> _value;

		public DictionarySerializer(SerializationContext context, object providerParameter) : base(context)
		{
			_key = context.GetSerializer<TKey>(providerParameter);
			_value = context.GetSerializer<TValue>(providerParameter);
		}

		protected override void PackToCore(Packer packer, Dictionary<TKey, TValue> objectTree)
		{
			packer.PackMapHeader(objectTree.Count);
			foreach (var pair in objectTree)
			{
				_key.PackTo(packer, pair.Key);
				_value.PackTo(packer, pair.Value);
			}
		}

		protected override Dictionary<TKey, TValue> UnpackFromCore(Unpacker unpacker)
		{
			if (!unpacker.IsMapHeader) throw SerializationExceptions.NewIsNotMapHeader();
			int count = UnpackHelpers.GetItemsCount(unpacker);
			var result = new Dictionary<TKey, TValue>(count);
			for (int i = 0; i < count; i++)
			{
				var key = BuiltIns.UnpackItem(unpacker, _key, i * 2);
				result[key] = BuiltIns.UnpackItem(unpacker, _value, i * 2 + 1);
			}
			return result;
		}
	}

	// For classes without a generated serializer (e.g. the generic ServerResponse<T>): public settable properties and
	// fields, ordered by name as the generated serializers order them (culture order, e.g. GuildError: CannotDropOut, CanNotGreet, CannotJoin).
	sealed class ReflectionObjectSerializer<T> : MessagePackSerializer<T> where T : new()
	{
		sealed class Member
		{
			public string Name;
			public Type Type;
			public Func<object, object> Get;
			public Action<object, object> Set;
			public IMessagePackSerializer Serializer;
		}

		readonly Member[] _members;

		public ReflectionObjectSerializer(SerializationContext context) : base(context)
		{
			var members = new List<Member>();
			foreach (var p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null && p.GetSetMethod() != null)
					members.Add(new Member { Name = p.Name, Type = p.PropertyType, Get = p.GetValue, Set = p.SetValue });
			}
			foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!f.IsInitOnly)
					members.Add(new Member { Name = f.Name, Type = f.FieldType, Get = f.GetValue, Set = f.SetValue });
			}
			_members = members.OrderBy(m => m.Name, StringComparer.InvariantCulture).ToArray();
			foreach (var m in _members) m.Serializer = context.GetSerializer(m.Type);
		}

		protected override void PackToCore(Packer packer, T objectTree)
		{
			packer.PackArrayHeader(_members.Length);
			foreach (var m in _members) m.Serializer.PackTo(packer, m.Get(objectTree));
		}

		protected override T UnpackFromCore(Unpacker unpacker)
		{
			object result = new T();
			int count = UnpackHelpers.GetItemsCount(unpacker);
			if (unpacker.IsArrayHeader)
			{
				for (int i = 0; i < count; i++)
				{
					if (i < _members.Length) UnpackMember(unpacker, _members[i], result, i);
					else unpacker.Skip();
				}
			}
			else
			{
				for (int i = 0; i < count; i++)
				{
					var name = UnpackHelpers.UnpackStringValue(unpacker, typeof(T), "MemberName");
					if (name == null) throw SerializationExceptions.NewNullIsProhibited("MemberName");
					var member = Array.Find(_members, m => m.Name == name);
					if (member != null) UnpackMember(unpacker, member, result, i);
					else unpacker.Skip();
				}
			}
			return (T)result;
		}

		static void UnpackMember(Unpacker unpacker, Member member, object target, int index)
		{
			if (!unpacker.Read()) throw SerializationExceptions.NewMissingItem(index);
			// A nil for a value-type member leaves its default, as the generated serializers do.
			if (!unpacker.IsCollectionHeader && unpacker.LastReadData.IsNil && member.Type.IsValueType && Nullable.GetUnderlyingType(member.Type) == null)
				return;
			object value;
			if (!unpacker.IsCollectionHeader)
			{
				value = member.Serializer.UnpackFrom(unpacker);
			}
			else
			{
				using (var subtree = unpacker.ReadSubtree())
				{
					value = member.Serializer.UnpackFrom(subtree);
				}
			}
			member.Set(target, value);
		}
	}
}
