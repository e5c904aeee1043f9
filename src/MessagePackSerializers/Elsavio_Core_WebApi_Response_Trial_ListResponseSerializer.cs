using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using MsgPack;
using Elsavio.Core.WebApi.Response.Trial;

namespace Elsavio.MessagePackSerializers
{
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[DebuggerNonUserCode]
	public class Elsavio_Core_WebApi_Response_Trial_ListResponseSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Trial.ListResponse>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Trial.Trial[]> _serializer0;

		public Elsavio_Core_WebApi_Response_Trial_ListResponseSerializer(global::MsgPack.Serialization.SerializationContext context)
			: base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = null;
			this._serializer0 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Trial.Trial[]>(schema0);
		}

		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Trial.ListResponse objectTree)
		{
			packer.PackArrayHeader(1);
			this._serializer0.PackTo(packer, objectTree.Trials);
		}

		protected override global::Elsavio.Core.WebApi.Response.Trial.ListResponse UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Trial.ListResponse result = null;
			result = new global::Elsavio.Core.WebApi.Response.Trial.ListResponse();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount0 = 0;
				int num0;
				num0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Elsavio.Core.WebApi.Response.Trial.Trial[] local0;
				local0 = null;
				if (num0 < itemsCount0)
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}

					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						local0 = this._serializer0.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							local0 = this._serializer0.UnpackFrom(unpacker0);
						}
						finally
						{
							if (unpacker0 != null)
							{
								((global::System.IDisposable)(unpacker0)).Dispose();
							}
						}
					}
				}

				if (local0 != null)
				{
					result.Trials = local0;
				}

				num0++;
			}
			else
			{
				int num1;
				num1 = 0;
				num1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < num1; i++)
				{
					string local1;
					local1 = null;
					string local2;
					local2 = null;
					local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Trial.ListResponse), "MemberName");
					if (local2 != null)
					{
						local1 = local2;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}

					switch (local1)
					{
						case "Trials":
						{
							global::Elsavio.Core.WebApi.Response.Trial.Trial[] local3;
							local3 = null;
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}

							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								local3 = this._serializer0.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker unpacker1 = null;
								unpacker1 = unpacker.ReadSubtree();
								try
								{
									local3 = this._serializer0.UnpackFrom(unpacker1);
								}
								finally
								{
									if (unpacker1 != null)
									{
										((global::System.IDisposable)(unpacker1)).Dispose();
									}
								}
							}

							if (local3 != null)
							{
								result.Trials = local3;
							}
						}

						break;
						default:
						{
							unpacker.Skip();
						}

						break;
					}
				}
			}

			return result;
		}
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition) return whenTrue;
			else return whenFalse;
		}
	}
}
