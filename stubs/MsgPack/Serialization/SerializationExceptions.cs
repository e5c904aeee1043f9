// Stand-in for MsgPack.Cli (MsgPack.Serialization.SerializationException and SerializationExceptions): the errors the
// generated serializers and this runtime raise.
using System;

namespace MsgPack.Serialization
{
	public class SerializationException : Exception
	{
		public SerializationException(string message) : base(message) { }
		public SerializationException(string message, Exception inner) : base(message, inner) { }
	}

	public static class SerializationExceptions
	{
		public static Exception NewMissingItem(int index) =>
			new SerializationException("Item at index " + index + " is missing.");

		public static Exception NewNullIsProhibited(string memberName) =>
			new SerializationException("The member '" + memberName + "' cannot be nil.");

		public static Exception NewValueTypeCannotBeNull(Type type) =>
			new SerializationException("The value type '" + type + "' cannot be nil.");

		public static Exception NewFailedToDeserializeMember(Type targetType, string memberName, Exception inner) =>
			new SerializationException("Cannot deserialize member '" + memberName + "' of type '" + targetType + "'.", inner);

		public static Exception NewTypeMismatch(Type type, Exception inner) =>
			new SerializationException("Cannot read a '" + type + "' here: " + (inner != null ? inner.Message : "a collection stands where a scalar is expected."), inner);

		public static Exception NewIsNotArrayHeader() =>
			new SerializationException("The unpacker is not positioned on an array header.");

		public static Exception NewIsNotMapHeader() =>
			new SerializationException("The unpacker is not positioned on a map header.");

		public static Exception NewIsIncorrectStream(Exception inner) =>
			new SerializationException("The stream does not hold the expected collection.", inner);

		public static Exception NewIsTooLargeCollection() =>
			new SerializationException("The collection is too large.");

		public static Exception NewUnexpectedEndOfStream() =>
			new SerializationException("The stream ended unexpectedly.");

		public static Exception NewEmptyOrUnstartedUnpacker() =>
			new SerializationException("The unpacker has not read anything yet.");

		public static Exception NewUnknownEnumMember(Type enumType, string name) =>
			new SerializationException("'" + name + "' is not a member of enum '" + enumType + "'.");
	}
}
