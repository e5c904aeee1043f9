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
	///    MessagePackSerializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage"/>.
	/// </summary>
	[DebuggerNonUserCode]
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Elsavio_Core_WebApi_Response_Guild_GuildChatMessageSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage>
	{
		private MessagePackSerializer<uint> _serializer0;
		private MessagePackSerializer<string> _serializer1;
		private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus> _serializer2;

		public Elsavio_Core_WebApi_Response_Guild_GuildChatMessageSerializer(SerializationContext context)
			: base(context)
		{
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<uint>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<string>(schema1);
			PolymorphismSchema schema2 = default(PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.OtherPlayerStatus>(schema2);
		}

		protected override void PackToCore(Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage objectTree)
		{
			packer.PackArrayHeader(4);
			this._serializer0.PackTo(packer, objectTree.CreatedAt);
			this._serializer0.PackTo(packer, objectTree.ID);
			this._serializer1.PackTo(packer, objectTree.Message);
			this._serializer2.PackTo(packer, objectTree.OtherPlayerStatus);
		}

		protected override global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage UnpackFromCore(Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage result = default(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage);
			result = new global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage();
			if (unpacker.IsArrayHeader)
			{
				int unpacking = 0;
				int count = 0;
				count = UnpackHelpers.GetItemsCount(unpacker);
				uint? item3 = default(uint?);
				uint? nullable4 = default(uint?);
				if (unpacking < count)
				{
					nullable4 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "UInt32 CreatedAt");
				}
				if (nullable4.HasValue)
				{
					result.CreatedAt = nullable4.Value;
				}
				unpacking++;
				if (unpacking < count)
				{
					item3 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "UInt32 ID");
				}
				if (item3.HasValue)
				{
					result.ID = item3.Value;
				}
				unpacking++;
				string item4 = default(string);
				if (unpacking < count)
				{
					item4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "System.String Message");
				}
				if (item4 != null)
				{
					result.Message = item4;
				}
				unpacking++;
				global::Elsavio.Core.WebApi.Response.OtherPlayerStatus item5 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
				if (unpacking < count)
				{
					if (!unpacker.Read())
					{
						throw SerializationExceptions.NewMissingItem(3);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						item5 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						Unpacker subtreeUnpacker = default(Unpacker);
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							item5 = this._serializer2.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if (subtreeUnpacker != null)
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if (item5 != null)
				{
					result.OtherPlayerStatus = item5;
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
					nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "MemberName");
					if (nullable0 != null)
					{
						memberName = nullable0;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if (memberName == "OtherPlayerStatus")
					{
						global::Elsavio.Core.WebApi.Response.OtherPlayerStatus item5 = default(global::Elsavio.Core.WebApi.Response.OtherPlayerStatus);
						if (!unpacker.Read())
						{
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
						{
							item5 = this._serializer2.UnpackFrom(unpacker);
						}
						else
						{
							Unpacker subtreeUnpacker = default(Unpacker);
							subtreeUnpacker = null;
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								item5 = this._serializer2.UnpackFrom(subtreeUnpacker);
							}
							finally
							{
								if (subtreeUnpacker != null)
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						if (item5 != null)
						{
							result.OtherPlayerStatus = item5;
						}
					}
					else if (memberName == "Message")
					{
						string item4 = default(string);
						item4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "System.String Message");
						if (item4 != null)
						{
							result.Message = item4;
						}
					}
					else if (memberName == "ID")
					{
						uint? item3 = default(uint?);
						item3 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "UInt32 ID");
						if (item3.HasValue)
						{
							result.ID = item3.Value;
						}
					}
					else if (memberName == "CreatedAt")
					{
						uint? nullable4 = default(uint?);
						nullable4 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage), "UInt32 CreatedAt");
						if (nullable4.HasValue)
						{
							result.CreatedAt = nullable4.Value;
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
