// Stand-in for MsgPack.Cli (MsgPack.Serialization.MessagePackSerializer<T> and its non-generic interfaces): the base of the
// game's generated serializers; nil handling here, the members in the generated PackToCore/UnpackFromCore.
using System;
using System.IO;

namespace MsgPack.Serialization
{
	public interface IMessagePackSerializer
	{
		void PackTo(Packer packer, object objectTree);
		object UnpackFrom(Unpacker unpacker);
	}

	public interface IMessagePackSingleObjectSerializer : IMessagePackSerializer
	{
		byte[] PackSingleObject(object objectTree);
		object UnpackSingleObject(byte[] buffer);
	}

	public abstract class MessagePackSerializer<T> : IMessagePackSingleObjectSerializer
	{
		static readonly bool CanBeNull = !typeof(T).IsValueType || Nullable.GetUnderlyingType(typeof(T)) != null;

		protected MessagePackSerializer(SerializationContext ownerContext)
		{
			OwnerContext = ownerContext ?? throw new ArgumentNullException(nameof(ownerContext));
		}

		public SerializationContext OwnerContext { get; }

		protected abstract void PackToCore(Packer packer, T objectTree);

		protected abstract T UnpackFromCore(Unpacker unpacker);

		public void PackTo(Packer packer, T objectTree)
		{
			if (packer == null) throw new ArgumentNullException(nameof(packer));
			if (objectTree == null)
			{
				packer.PackNull();
				return;
			}
			PackToCore(packer, objectTree);
		}

		// The unpacker stands on the item to read (Read() already called); a header's items follow.
		public T UnpackFrom(Unpacker unpacker)
		{
			if (unpacker == null) throw new ArgumentNullException(nameof(unpacker));
			if (!unpacker.Data.HasValue) throw SerializationExceptions.NewEmptyOrUnstartedUnpacker();
			if (!unpacker.IsCollectionHeader && unpacker.LastReadData.IsNil)
			{
				if (CanBeNull) return default(T);
				throw SerializationExceptions.NewValueTypeCannotBeNull(typeof(T));
			}
			return UnpackFromCore(unpacker);
		}

		public void Pack(Stream stream, T objectTree)
		{
			using (var packer = Packer.Create(stream))
			{
				PackTo(packer, objectTree);
			}
		}

		public T Unpack(Stream stream)
		{
			using (var unpacker = Unpacker.Create(stream))
			{
				return UnpackTop(unpacker);
			}
		}

		public byte[] PackSingleObject(T objectTree)
		{
			using (var stream = new MemoryStream())
			{
				Pack(stream, objectTree);
				return stream.ToArray();
			}
		}

		public T UnpackSingleObject(byte[] buffer)
		{
			using (var unpacker = Unpacker.Create(buffer))
			{
				return UnpackTop(unpacker);
			}
		}

		T UnpackTop(Unpacker unpacker)
		{
			if (!unpacker.Read()) throw SerializationExceptions.NewUnexpectedEndOfStream();
			return UnpackFrom(unpacker);
		}

		void IMessagePackSerializer.PackTo(Packer packer, object objectTree)
		{
			if (objectTree == null)
			{
				if (!CanBeNull) throw SerializationExceptions.NewValueTypeCannotBeNull(typeof(T));
				packer.PackNull();
				return;
			}
			if (!(objectTree is T value)) throw new ArgumentException("The object is not a " + typeof(T) + ".", nameof(objectTree));
			PackTo(packer, value);
		}

		object IMessagePackSerializer.UnpackFrom(Unpacker unpacker) => UnpackFrom(unpacker);

		byte[] IMessagePackSingleObjectSerializer.PackSingleObject(object objectTree)
		{
			using (var stream = new MemoryStream())
			{
				((IMessagePackSerializer)this).PackTo(Packer.Create(stream), objectTree);
				return stream.ToArray();
			}
		}

		object IMessagePackSingleObjectSerializer.UnpackSingleObject(byte[] buffer) => UnpackSingleObject(buffer);
	}

	public static class MessagePackSerializerExtensions
	{
		public static void Pack(this IMessagePackSerializer source, Stream stream, object objectTree)
		{
			if (source == null) throw new ArgumentNullException(nameof(source));
			using (var packer = Packer.Create(stream))
			{
				source.PackTo(packer, objectTree);
			}
		}
	}
}
