using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///    MessagePackSerializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GuildError"/>.
	/// </summary>
	[DebuggerNonUserCode]
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Guild_GuildErrorSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>
	{
		private MessagePackSerializer<bool> _serializer0;

		public Elsavio_Core_WebApi_Response_Guild_GuildErrorSerializer(SerializationContext context)
			: base(context)
		{
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<bool>(schema0);
		}

		protected override void PackToCore(Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GuildError objectTree)
		{
			packer.PackArrayHeader(15);
			this._serializer0.PackTo(packer, objectTree.CannotAcceptRequest);
			this._serializer0.PackTo(packer, objectTree.CannotDropOut);
			this._serializer0.PackTo(packer, objectTree.CanNotGreet);
			this._serializer0.PackTo(packer, objectTree.CannotJoin);
			this._serializer0.PackTo(packer, objectTree.CannotRequest);
			this._serializer0.PackTo(packer, objectTree.DuplicateRentalCharacterNo);
			this._serializer0.PackTo(packer, objectTree.GuildNotFound);
			this._serializer0.PackTo(packer, objectTree.HasRequest);
			this._serializer0.PackTo(packer, objectTree.IncludingNgWordInName);
			this._serializer0.PackTo(packer, objectTree.IsNotSameGuild);
			this._serializer0.PackTo(packer, objectTree.MessageGarbled);
			this._serializer0.PackTo(packer, objectTree.NoAuthority);
			this._serializer0.PackTo(packer, objectTree.NoRequest);
			this._serializer0.PackTo(packer, objectTree.NoTarget);
			this._serializer0.PackTo(packer, objectTree.TargetGuildNotFound);
		}

		protected override global::Elsavio.Core.WebApi.Response.Guild.GuildError UnpackFromCore(Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GuildError result = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
			result = new global::Elsavio.Core.WebApi.Response.Guild.GuildError();
			if (unpacker.IsArrayHeader)
			{
				int unpacking = 0;
				int count = 0;
				count = UnpackHelpers.GetItemsCount(unpacker);
				bool? nullable1 = default(bool?);
				if (unpacking < count)
				{
					nullable1 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotAcceptRequest");
				}
				if (nullable1.HasValue)
				{
					result.CannotAcceptRequest = nullable1.Value;
				}
				unpacking++;
				bool? nullable2 = default(bool?);
				if (unpacking < count)
				{
					nullable2 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotDropOut");
				}
				if (nullable2.HasValue)
				{
					result.CannotDropOut = nullable2.Value;
				}
				unpacking++;
				bool? nullable3 = default(bool?);
				if (unpacking < count)
				{
					nullable3 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CanNotGreet");
				}
				if (nullable3.HasValue)
				{
					result.CanNotGreet = nullable3.Value;
				}
				unpacking++;
				bool? nullable4 = default(bool?);
				if (unpacking < count)
				{
					nullable4 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotJoin");
				}
				if (nullable4.HasValue)
				{
					result.CannotJoin = nullable4.Value;
				}
				unpacking++;
				bool? nullable5 = default(bool?);
				if (unpacking < count)
				{
					nullable5 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotRequest");
				}
				if (nullable5.HasValue)
				{
					result.CannotRequest = nullable5.Value;
				}
				unpacking++;
				bool? nullable6 = default(bool?);
				if (unpacking < count)
				{
					nullable6 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean DuplicateRentalCharacterNo");
				}
				if (nullable6.HasValue)
				{
					result.DuplicateRentalCharacterNo = nullable6.Value;
				}
				unpacking++;
				bool? nullable7 = default(bool?);
				if (unpacking < count)
				{
					nullable7 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean GuildNotFound");
				}
				if (nullable7.HasValue)
				{
					result.GuildNotFound = nullable7.Value;
				}
				unpacking++;
				bool? nullable8 = default(bool?);
				if (unpacking < count)
				{
					nullable8 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean HasRequest");
				}
				if (nullable8.HasValue)
				{
					result.HasRequest = nullable8.Value;
				}
				unpacking++;
				bool? nullable9 = default(bool?);
				if (unpacking < count)
				{
					nullable9 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean IncludingNgWordInName");
				}
				if (nullable9.HasValue)
				{
					result.IncludingNgWordInName = nullable9.Value;
				}
				unpacking++;
				bool? nullable10 = default(bool?);
				if (unpacking < count)
				{
					nullable10 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean IsNotSameGuild");
				}
				if (nullable10.HasValue)
				{
					result.IsNotSameGuild = nullable10.Value;
				}
				unpacking++;
				bool? nullable11 = default(bool?);
				if (unpacking < count)
				{
					nullable11 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean MessageGarbled");
				}
				if (nullable11.HasValue)
				{
					result.MessageGarbled = nullable11.Value;
				}
				unpacking++;
				bool? nullable12 = default(bool?);
				if (unpacking < count)
				{
					nullable12 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean NoAuthority");
				}
				if (nullable12.HasValue)
				{
					result.NoAuthority = nullable12.Value;
				}
				unpacking++;
				bool? nullable13 = default(bool?);
				if (unpacking < count)
				{
					nullable13 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean NoRequest");
				}
				if (nullable13.HasValue)
				{
					result.NoRequest = nullable13.Value;
				}
				unpacking++;
				bool? nullable14 = default(bool?);
				if (unpacking < count)
				{
					nullable14 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean NoTarget");
				}
				if (nullable14.HasValue)
				{
					result.NoTarget = nullable14.Value;
				}
				unpacking++;
				bool? nullable15 = default(bool?);
				if (unpacking < count)
				{
					nullable15 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean TargetGuildNotFound");
				}
				if (nullable15.HasValue)
				{
					result.TargetGuildNotFound = nullable15.Value;
				}
				unpacking++;
			}
			else
			{
				int memberCount = 0;
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < memberCount; i++)
				{
					string memberName = default(string);
					memberName = null;
					string nullable0 = default(string);
					nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "MemberName");
					if (nullable0 != null)
					{
						memberName = nullable0;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if (memberName == "TargetGuildNotFound")
					{
						bool? nullable15 = default(bool?);
						nullable15 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean TargetGuildNotFound");
						if (nullable15.HasValue)
						{
							result.TargetGuildNotFound = nullable15.Value;
						}
					}
					else if (memberName == "NoTarget")
					{
						bool? nullable14 = default(bool?);
						nullable14 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean NoTarget");
						if (nullable14.HasValue)
						{
							result.NoTarget = nullable14.Value;
						}
					}
					else if (memberName == "NoRequest")
					{
						bool? nullable13 = default(bool?);
						nullable13 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean NoRequest");
						if (nullable13.HasValue)
						{
							result.NoRequest = nullable13.Value;
						}
					}
					else if (memberName == "NoAuthority")
					{
						bool? nullable12 = default(bool?);
						nullable12 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean NoAuthority");
						if (nullable12.HasValue)
						{
							result.NoAuthority = nullable12.Value;
						}
					}
					else if (memberName == "MessageGarbled")
					{
						bool? nullable11 = default(bool?);
						nullable11 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean MessageGarbled");
						if (nullable11.HasValue)
						{
							result.MessageGarbled = nullable11.Value;
						}
					}
					else if (memberName == "IsNotSameGuild")
					{
						bool? nullable10 = default(bool?);
						nullable10 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean IsNotSameGuild");
						if (nullable10.HasValue)
						{
							result.IsNotSameGuild = nullable10.Value;
						}
					}
					else if (memberName == "IncludingNgWordInName")
					{
						bool? nullable9 = default(bool?);
						nullable9 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean IncludingNgWordInName");
						if (nullable9.HasValue)
						{
							result.IncludingNgWordInName = nullable9.Value;
						}
					}
					else if (memberName == "HasRequest")
					{
						bool? nullable8 = default(bool?);
						nullable8 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean HasRequest");
						if (nullable8.HasValue)
						{
							result.HasRequest = nullable8.Value;
						}
					}
					else if (memberName == "GuildNotFound")
					{
						bool? nullable7 = default(bool?);
						nullable7 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean GuildNotFound");
						if (nullable7.HasValue)
						{
							result.GuildNotFound = nullable7.Value;
						}
					}
					else if (memberName == "DuplicateRentalCharacterNo")
					{
						bool? nullable6 = default(bool?);
						nullable6 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean DuplicateRentalCharacterNo");
						if (nullable6.HasValue)
						{
							result.DuplicateRentalCharacterNo = nullable6.Value;
						}
					}
					else if (memberName == "CannotRequest")
					{
						bool? nullable5 = default(bool?);
						nullable5 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotRequest");
						if (nullable5.HasValue)
						{
							result.CannotRequest = nullable5.Value;
						}
					}
					else if (memberName == "CannotJoin")
					{
						bool? nullable4 = default(bool?);
						nullable4 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotJoin");
						if (nullable4.HasValue)
						{
							result.CannotJoin = nullable4.Value;
						}
					}
					else if (memberName == "CanNotGreet")
					{
						bool? nullable3 = default(bool?);
						nullable3 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CanNotGreet");
						if (nullable3.HasValue)
						{
							result.CanNotGreet = nullable3.Value;
						}
					}
					else if (memberName == "CannotDropOut")
					{
						bool? nullable2 = default(bool?);
						nullable2 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotDropOut");
						if (nullable2.HasValue)
						{
							result.CannotDropOut = nullable2.Value;
						}
					}
					else if (memberName == "CannotAcceptRequest")
					{
						bool? nullable1 = default(bool?);
						nullable1 = UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildError), "Boolean CannotAcceptRequest");
						if (nullable1.HasValue)
						{
							result.CannotAcceptRequest = nullable1.Value;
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
			return whenFalse;
		}
	}
}
