using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.MessagePackSerializers
{
	/// <summary>
	///    MessagePackSerializer implementation for <see cref="global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse"/>.
	/// </summary>
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[DebuggerNonUserCode]
	public class Elsavio_Core_WebApi_Response_Guild_GuildChatMessageResponseSerializer : MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse>
	{
		private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError> _serializer0;
		private MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[]> _serializer1;

		public Elsavio_Core_WebApi_Response_Guild_GuildChatMessageResponseSerializer(SerializationContext context)
			: base(context)
		{
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildError>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[]>(schema1);
		}

		protected override void PackToCore(Packer packer, global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse objectTree)
		{
			packer.PackArrayHeader(2);
			this._serializer0.PackTo(packer, objectTree.Error);
			this._serializer1.PackTo(packer, objectTree.Messages);
		}

		protected override global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse UnpackFromCore(Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse result = default(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse);
			result = new global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse();
			if (unpacker.IsArrayHeader)
			{
				int unpacking = 0;
				int count = 0;
				count = UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Guild.GuildError item0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
				if (unpacking < count)
				{
					if (!unpacker.Read())
					{
						throw SerializationExceptions.NewMissingItem(0);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						item0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						Unpacker subtreeUnpacker = default(Unpacker);
						subtreeUnpacker = null;
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							item0 = this._serializer0.UnpackFrom(subtreeUnpacker);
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
				if (item0 != null)
				{
					result.Error = item0;
				}
				unpacking++;
				global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[] item1 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[]);
				if (unpacking < count)
				{
					if (!unpacker.Read())
					{
						throw SerializationExceptions.NewMissingItem(1);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						item1 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						Unpacker subtreeUnpacker2 = default(Unpacker);
						subtreeUnpacker2 = null;
						subtreeUnpacker2 = unpacker.ReadSubtree();
						try
						{
							item1 = this._serializer1.UnpackFrom(subtreeUnpacker2);
						}
						finally
						{
							if (subtreeUnpacker2 != null)
							{
								subtreeUnpacker2.Dispose();
							}
						}
					}
				}
				if (item1 != null)
				{
					result.Messages = item1;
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
					string nullable6 = default(string);
					nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessageResponse), "MemberName");
					if (nullable6 != null)
					{
						memberName = nullable6;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if (memberName == "Messages")
					{
						global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[] item1 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildChatMessage[]);
						if (!unpacker.Read())
						{
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
						{
							item1 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							Unpacker subtreeUnpacker = default(Unpacker);
							subtreeUnpacker = null;
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								item1 = this._serializer1.UnpackFrom(subtreeUnpacker);
							}
							finally
							{
								if (subtreeUnpacker != null)
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						if (item1 != null)
						{
							result.Messages = item1;
						}
					}
					else if (memberName == "Error")
					{
						global::Elsavio.Core.WebApi.Response.Guild.GuildError item0 = default(global::Elsavio.Core.WebApi.Response.Guild.GuildError);
						if (!unpacker.Read())
						{
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
						{
							item0 = this._serializer0.UnpackFrom(unpacker);
						}
						else
						{
							Unpacker subtreeUnpacker2 = default(Unpacker);
							subtreeUnpacker2 = null;
							subtreeUnpacker2 = unpacker.ReadSubtree();
							try
							{
								item0 = this._serializer0.UnpackFrom(subtreeUnpacker2);
							}
							finally
							{
								if (subtreeUnpacker2 != null)
								{
									subtreeUnpacker2.Dispose();
								}
							}
						}
						if (item0 != null)
						{
							result.Error = item0;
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
