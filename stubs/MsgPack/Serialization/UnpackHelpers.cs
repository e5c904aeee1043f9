// Stand-in for MsgPack.Cli (MsgPack.Serialization.UnpackHelpers): the helpers the generated UnpackFromCore methods call
// to read a collection's item count and the next member value (nil gives null).
using System;

namespace MsgPack.Serialization
{
	public static class UnpackHelpers
	{
		public static int GetItemsCount(Unpacker unpacker)
		{
			long count;
			try
			{
				count = unpacker.ItemsCount;
			}
			catch (InvalidOperationException ex)
			{
				throw SerializationExceptions.NewIsIncorrectStream(ex);
			}
			if (count > int.MaxValue) throw SerializationExceptions.NewIsTooLargeCollection();
			return (int)count;
		}

		// Reads the next item as a scalar for the member; headers and type mismatches fail as that member.
		static MessagePackObject ReadMember(Unpacker unpacker, Type objectType, string memberName)
		{
			if (!unpacker.Read()) throw SerializationExceptions.NewFailedToDeserializeMember(objectType, memberName, null);
			if (unpacker.IsCollectionHeader)
				throw SerializationExceptions.NewFailedToDeserializeMember(objectType, memberName, new InvalidOperationException("A collection stands where a scalar is expected."));
			return unpacker.LastReadData;
		}

		static T? Nullable<T>(Unpacker unpacker, Type objectType, string memberName, Func<MessagePackObject, T> convert) where T : struct
		{
			var data = ReadMember(unpacker, objectType, memberName);
			if (data.IsNil) return null;
			try
			{
				return convert(data);
			}
			catch (InvalidOperationException ex)
			{
				throw SerializationExceptions.NewFailedToDeserializeMember(objectType, memberName, ex);
			}
		}

		public static string UnpackStringValue(Unpacker unpacker, Type objectType, string memberName)
		{
			var data = ReadMember(unpacker, objectType, memberName);
			try
			{
				return data.AsString();
			}
			catch (InvalidOperationException ex)
			{
				throw SerializationExceptions.NewFailedToDeserializeMember(objectType, memberName, ex);
			}
		}

		public static bool? UnpackNullableBooleanValue(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsBoolean());

		public static byte? UnpackNullableByteValue(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsByte());

		public static sbyte? UnpackNullableSByteValue(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsSByte());

		public static short? UnpackNullableInt16Value(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsInt16());

		public static ushort? UnpackNullableUInt16Value(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsUInt16());

		public static int? UnpackNullableInt32Value(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsInt32());

		public static uint? UnpackNullableUInt32Value(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsUInt32());

		public static float? UnpackNullableSingleValue(Unpacker unpacker, Type objectType, string memberName) =>
			Nullable(unpacker, objectType, memberName, d => d.AsSingle());
	}
}
