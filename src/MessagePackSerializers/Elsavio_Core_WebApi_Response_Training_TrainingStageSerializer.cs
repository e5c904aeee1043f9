using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using MsgPack;
using Elsavio.Core.WebApi.Response.Training;

namespace Elsavio.MessagePackSerializers
{
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[DebuggerNonUserCode]
	public class Elsavio_Core_WebApi_Response_Training_TrainingStageSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Training.TrainingStage>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<float> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<uint[]> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer3;
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer4;
		private global::MsgPack.Serialization.MessagePackSerializer<ushort> _serializer5;

		public Elsavio_Core_WebApi_Response_Training_TrainingStageSerializer(global::MsgPack.Serialization.SerializationContext context)
			: base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = null;
			this._serializer0 = context.GetSerializer<float>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = null;
			this._serializer1 = context.GetSerializer<uint[]>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = null;
			this._serializer3 = context.GetSerializer<bool>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = null;
			this._serializer4 = context.GetSerializer<byte>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = null;
			this._serializer5 = context.GetSerializer<ushort>(schema5);
		}

		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Training.TrainingStage objectTree)
		{
			packer.PackArrayHeader(8);
			this._serializer0.PackTo(packer, objectTree.CharacterExpCoefficient);
			this._serializer1.PackTo(packer, objectTree.CharacterIDs);
			this._serializer0.PackTo(packer, objectTree.GoldCoefficient);
			this._serializer2.PackTo(packer, objectTree.ID);
			this._serializer3.PackTo(packer, objectTree.IsOpen);
			this._serializer4.PackTo(packer, objectTree.Level);
			this._serializer5.PackTo(packer, objectTree.NecessaryPlayerLevel);
			this._serializer2.PackTo(packer, objectTree.Score);
		}

		protected override global::Elsavio.Core.WebApi.Response.Training.TrainingStage UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Training.TrainingStage result = null;
			result = new global::Elsavio.Core.WebApi.Response.Training.TrainingStage();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount0 = 0;
				int num0;
				num0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<float> local0;
				local0 = default(global::System.Nullable<float>);
				if (num0 < itemsCount0)
				{
					local0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Single CharacterExpCoefficient");
				}

				if (local0.HasValue)
				{
					result.CharacterExpCoefficient = local0.Value;
				}

				num0++;
				uint[] local1;
				local1 = null;
				if (num0 < itemsCount0)
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}

					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						local1 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							local1 = this._serializer1.UnpackFrom(unpacker0);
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

				if (local1 != null)
				{
					result.CharacterIDs = local1;
				}

				num0++;
				global::System.Nullable<float> local2;
				local2 = default(global::System.Nullable<float>);
				if (num0 < itemsCount0)
				{
					local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Single GoldCoefficient");
				}

				if (local2.HasValue)
				{
					result.GoldCoefficient = local2.Value;
				}

				num0++;
				global::System.Nullable<uint> local3;
				local3 = default(global::System.Nullable<uint>);
				if (num0 < itemsCount0)
				{
					local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "UInt32 ID");
				}

				if (local3.HasValue)
				{
					result.ID = local3.Value;
				}

				num0++;
				global::System.Nullable<bool> local4;
				local4 = default(global::System.Nullable<bool>);
				if (num0 < itemsCount0)
				{
					local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Boolean IsOpen");
				}

				if (local4.HasValue)
				{
					result.IsOpen = local4.Value;
				}

				num0++;
				global::System.Nullable<byte> local5;
				local5 = default(global::System.Nullable<byte>);
				if (num0 < itemsCount0)
				{
					local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Byte Level");
				}

				if (local5.HasValue)
				{
					result.Level = local5.Value;
				}

				num0++;
				global::System.Nullable<ushort> local6;
				local6 = default(global::System.Nullable<ushort>);
				if (num0 < itemsCount0)
				{
					local6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "UInt16 NecessaryPlayerLevel");
				}

				if (local6.HasValue)
				{
					result.NecessaryPlayerLevel = local6.Value;
				}

				num0++;
				global::System.Nullable<uint> local7;
				local7 = default(global::System.Nullable<uint>);
				if (num0 < itemsCount0)
				{
					local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "UInt32 Score");
				}

				if (local7.HasValue)
				{
					result.Score = local7.Value;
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
					string local8;
					local8 = null;
					string local9;
					local9 = null;
					local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "MemberName");
					if (local9 != null)
					{
						local8 = local9;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}

					switch (local8)
					{
						case "Score":
						{
							global::System.Nullable<uint> local10;
							local10 = default(global::System.Nullable<uint>);
							local10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "UInt32 Score");
							if (local10.HasValue)
							{
								result.Score = local10.Value;
							}
						}

						break;
						case "NecessaryPlayerLevel":
						{
							global::System.Nullable<ushort> local11;
							local11 = default(global::System.Nullable<ushort>);
							local11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt16Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "UInt16 NecessaryPlayerLevel");
							if (local11.HasValue)
							{
								result.NecessaryPlayerLevel = local11.Value;
							}
						}

						break;
						case "Level":
						{
							global::System.Nullable<byte> local12;
							local12 = default(global::System.Nullable<byte>);
							local12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Byte Level");
							if (local12.HasValue)
							{
								result.Level = local12.Value;
							}
						}

						break;
						case "IsOpen":
						{
							global::System.Nullable<bool> local13;
							local13 = default(global::System.Nullable<bool>);
							local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Boolean IsOpen");
							if (local13.HasValue)
							{
								result.IsOpen = local13.Value;
							}
						}

						break;
						case "ID":
						{
							global::System.Nullable<uint> local14;
							local14 = default(global::System.Nullable<uint>);
							local14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "UInt32 ID");
							if (local14.HasValue)
							{
								result.ID = local14.Value;
							}
						}

						break;
						case "GoldCoefficient":
						{
							global::System.Nullable<float> local15;
							local15 = default(global::System.Nullable<float>);
							local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Single GoldCoefficient");
							if (local15.HasValue)
							{
								result.GoldCoefficient = local15.Value;
							}
						}

						break;
						case "CharacterIDs":
						{
							global::System.UInt32[] local16;
							local16 = null;
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}

							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								local16 = this._serializer1.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker unpacker1 = null;
								unpacker1 = unpacker.ReadSubtree();
								try
								{
									local16 = this._serializer1.UnpackFrom(unpacker1);
								}
								finally
								{
									if (unpacker1 != null)
									{
										((global::System.IDisposable)(unpacker1)).Dispose();
									}
								}
							}

							if (local16 != null)
							{
								result.CharacterIDs = local16;
							}
						}

						break;
						case "CharacterExpCoefficient":
						{
							global::System.Nullable<float> local17;
							local17 = default(global::System.Nullable<float>);
							local17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableSingleValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.TrainingStage), "Single CharacterExpCoefficient");
							if (local17.HasValue)
							{
								result.CharacterExpCoefficient = local17.Value;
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
