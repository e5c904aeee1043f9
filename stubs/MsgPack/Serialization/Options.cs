// Stand-in for MsgPack.Cli (MsgPack.Serialization options): how enums and DateTimes travel, and the helpers the
// generated constructors call to settle a member's method against the context's default.
using System;

namespace MsgPack.Serialization
{
	public enum EnumSerializationMethod
	{
		ByName,
		ByUnderlyingValue
	}

	public enum EnumMemberSerializationMethod
	{
		Default,
		ByName,
		ByUnderlyingValue
	}

	public enum DateTimeConversionMethod
	{
		// DateTime.ToBinary() as an Int64 (MsgPack.Cli 0.6's default).
		Native,
		// Milliseconds since 1970-01-01 UTC as an Int64.
		UnixEpoc
	}

	public enum DateTimeMemberConversionMethod
	{
		Default,
		Native,
		UnixEpoc
	}

	// Polymorphism is not used by the game: every schema it passes is null.
	public sealed class PolymorphismSchema
	{
		PolymorphismSchema() { }
	}

	public static class EnumMessagePackSerializerHelpers
	{
		public static EnumSerializationMethod DetermineEnumSerializationMethod(SerializationContext context, Type enumType, EnumMemberSerializationMethod enumMemberSerializationMethod)
		{
			switch (enumMemberSerializationMethod)
			{
				case EnumMemberSerializationMethod.ByName: return EnumSerializationMethod.ByName;
				case EnumMemberSerializationMethod.ByUnderlyingValue: return EnumSerializationMethod.ByUnderlyingValue;
				default: return context.EnumSerializationMethod;
			}
		}
	}

	public static class DateTimeMessagePackSerializerHelpers
	{
		public static DateTimeConversionMethod DetermineDateTimeConversionMethod(SerializationContext context, DateTimeMemberConversionMethod dateTimeMemberConversionMethod)
		{
			switch (dateTimeMemberConversionMethod)
			{
				case DateTimeMemberConversionMethod.Native: return DateTimeConversionMethod.Native;
				case DateTimeMemberConversionMethod.UnixEpoc: return DateTimeConversionMethod.UnixEpoc;
				default: return context.DefaultDateTimeConversionMethod;
			}
		}
	}
}
