using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using MsgPack;
using Elsavio.Core.WebApi.Response.Training;
using Elsavio.Core.Game.Training;

namespace Elsavio.MessagePackSerializers
{
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[DebuggerNonUserCode]
	public class Elsavio_Core_WebApi_Response_Training_TrainingSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Training.Training>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<byte> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<uint>> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
		private global::MsgPack.Serialization.MessagePackSerializer<bool> _serializer3;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.DayOfWeek[]> _serializer4;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.WebApi.Response.Training.TrainingStage[]> _serializer5;
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer6;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Elsavio.Core.Game.Training.TrainingType> _serializer7;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::Elsavio.Core.Game.Training.TrainingType>> _serializer8;

		public Elsavio_Core_WebApi_Response_Training_TrainingSerializer(global::MsgPack.Serialization.SerializationContext context)
			: base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = null;
			this._serializer0 = context.GetSerializer<byte>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Nullable<uint>>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = null;
			this._serializer3 = context.GetSerializer<bool>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = null;
			this._serializer4 = context.GetSerializer<global::System.DayOfWeek[]>(schema4);
			global::MsgPack.Serialization.PolymorphismSchema schema5 = null;
			this._serializer5 = context.GetSerializer<global::Elsavio.Core.WebApi.Response.Training.TrainingStage[]>(schema5);
			global::MsgPack.Serialization.PolymorphismSchema schema6 = null;
			this._serializer6 = context.GetSerializer<string>(schema6);
			this._serializer7 = context.GetSerializer<global::Elsavio.Core.Game.Training.TrainingType>(global::MsgPack.Serialization.EnumMessagePackSerializerHelpers.DetermineEnumSerializationMethod(context, typeof(global::Elsavio.Core.Game.Training.TrainingType), global::MsgPack.Serialization.EnumMemberSerializationMethod.Default));
			global::MsgPack.Serialization.PolymorphismSchema schema8 = null;
			this._serializer8 = context.GetSerializer<global::System.Nullable<global::Elsavio.Core.Game.Training.TrainingType>>(schema8);
		}

		protected override void PackToCore(global::MsgPack.Packer packer, global::Elsavio.Core.WebApi.Response.Training.Training objectTree)
		{
			packer.PackArrayHeader(10);
			this._serializer0.PackTo(packer, objectTree.BattleNum);
			this._serializer1.PackTo(packer, objectTree.ClosedAt);
			this._serializer2.PackTo(packer, objectTree.ID);
			this._serializer3.PackTo(packer, objectTree.IsOpen);
			this._serializer4.PackTo(packer, objectTree.OpenDayOfWeeks);
			this._serializer1.PackTo(packer, objectTree.OpenedAt);
			this._serializer1.PackTo(packer, objectTree.ReopenedAt);
			this._serializer5.PackTo(packer, objectTree.Stages);
			this._serializer6.PackTo(packer, objectTree.TextKey);
			this._serializer7.PackTo(packer, objectTree.Type);
		}

		protected override global::Elsavio.Core.WebApi.Response.Training.Training UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Elsavio.Core.WebApi.Response.Training.Training result = null;
			result = new global::Elsavio.Core.WebApi.Response.Training.Training();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount0 = 0;
				int num0;
				num0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<byte> local0;
				local0 = default(global::System.Nullable<byte>);
				if (num0 < itemsCount0)
				{
					local0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "Byte BattleNum");
				}

				if (local0.HasValue)
				{
					result.BattleNum = local0.Value;
				}

				num0++;
				global::System.Nullable<uint> local1;
				local1 = default(global::System.Nullable<uint>);
				if (num0 < itemsCount0)
				{
					local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.Nullable`1[System.UInt32] ClosedAt");
				}

				if (local1.HasValue)
				{
					result.ClosedAt = local1;
				}

				num0++;
				global::System.Nullable<uint> local2;
				local2 = default(global::System.Nullable<uint>);
				if (num0 < itemsCount0)
				{
					local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "UInt32 ID");
				}

				if (local2.HasValue)
				{
					result.ID = local2.Value;
				}

				num0++;
				global::System.Nullable<bool> local3;
				local3 = default(global::System.Nullable<bool>);
				if (num0 < itemsCount0)
				{
					local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "Boolean IsOpen");
				}

				if (local3.HasValue)
				{
					result.IsOpen = local3.Value;
				}

				num0++;
				global::System.DayOfWeek[] local4;
				local4 = null;
				if (num0 < itemsCount0)
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
					}

					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						local4 = this._serializer4.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker0 = null;
						unpacker0 = unpacker.ReadSubtree();
						try
						{
							local4 = this._serializer4.UnpackFrom(unpacker0);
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

				if (local4 != null)
				{
					result.OpenDayOfWeeks = local4;
				}

				num0++;
				global::System.Nullable<uint> local5;
				local5 = default(global::System.Nullable<uint>);
				if (num0 < itemsCount0)
				{
					local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.Nullable`1[System.UInt32] OpenedAt");
				}

				if (local5.HasValue)
				{
					result.OpenedAt = local5;
				}

				num0++;
				global::System.Nullable<uint> local6;
				local6 = default(global::System.Nullable<uint>);
				if (num0 < itemsCount0)
				{
					local6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.Nullable`1[System.UInt32] ReopenedAt");
				}

				if (local6.HasValue)
				{
					result.ReopenedAt = local6;
				}

				num0++;
				global::Elsavio.Core.WebApi.Response.Training.TrainingStage[] local7;
				local7 = null;
				if (num0 < itemsCount0)
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
					}

					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						local7 = this._serializer5.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker1 = null;
						unpacker1 = unpacker.ReadSubtree();
						try
						{
							local7 = this._serializer5.UnpackFrom(unpacker1);
						}
						finally
						{
							if (unpacker1 != null)
							{
								((global::System.IDisposable)(unpacker1)).Dispose();
							}
						}
					}
				}

				if (local7 != null)
				{
					result.Stages = local7;
				}

				num0++;
				string local8;
				local8 = null;
				if (num0 < itemsCount0)
				{
					local8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.String TextKey");
				}

				if (local8 != null)
				{
					result.TextKey = local8;
				}

				num0++;
				global::System.Nullable<global::Elsavio.Core.Game.Training.TrainingType> local9;
				local9 = default(global::System.Nullable<global::Elsavio.Core.Game.Training.TrainingType>);
				if (num0 < itemsCount0)
				{
					if (!unpacker.Read())
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(9);
					}

					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
					{
						local9 = this._serializer8.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker unpacker2 = null;
						unpacker2 = unpacker.ReadSubtree();
						try
						{
							local9 = this._serializer8.UnpackFrom(unpacker2);
						}
						finally
						{
							if (unpacker2 != null)
							{
								((global::System.IDisposable)(unpacker2)).Dispose();
							}
						}
					}
				}

				if (local9.HasValue)
				{
					result.Type = local9.Value;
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
					string local10;
					local10 = null;
					string local11;
					local11 = null;
					local11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "MemberName");
					if (local11 != null)
					{
						local10 = local11;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}

					switch (local10)
					{
						case "Type":
						{
							global::System.Nullable<global::Elsavio.Core.Game.Training.TrainingType> local12;
							local12 = default(global::System.Nullable<global::Elsavio.Core.Game.Training.TrainingType>);
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}

							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								local12 = this._serializer8.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker unpacker3 = null;
								unpacker3 = unpacker.ReadSubtree();
								try
								{
									local12 = this._serializer8.UnpackFrom(unpacker3);
								}
								finally
								{
									if (unpacker3 != null)
									{
										((global::System.IDisposable)(unpacker3)).Dispose();
									}
								}
							}

							if (local12.HasValue)
							{
								result.Type = local12.Value;
							}
						}

						break;
						case "TextKey":
						{
							string local13;
							local13 = null;
							local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.String TextKey");
							if (local13 != null)
							{
								result.TextKey = local13;
							}
						}

						break;
						case "Stages":
						{
							global::Elsavio.Core.WebApi.Response.Training.TrainingStage[] local14;
							local14 = null;
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}

							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								local14 = this._serializer5.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker unpacker4 = null;
								unpacker4 = unpacker.ReadSubtree();
								try
								{
									local14 = this._serializer5.UnpackFrom(unpacker4);
								}
								finally
								{
									if (unpacker4 != null)
									{
										((global::System.IDisposable)(unpacker4)).Dispose();
									}
								}
							}

							if (local14 != null)
							{
								result.Stages = local14;
							}
						}

						break;
						case "ReopenedAt":
						{
							global::System.Nullable<uint> local15;
							local15 = default(global::System.Nullable<uint>);
							local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.Nullable`1[System.UInt32] ReopenedAt");
							if (local15.HasValue)
							{
								result.ReopenedAt = local15;
							}
						}

						break;
						case "OpenedAt":
						{
							global::System.Nullable<uint> local16;
							local16 = default(global::System.Nullable<uint>);
							local16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.Nullable`1[System.UInt32] OpenedAt");
							if (local16.HasValue)
							{
								result.OpenedAt = local16;
							}
						}

						break;
						case "OpenDayOfWeeks":
						{
							global::System.DayOfWeek[] local17;
							local17 = null;
							if (!unpacker.Read())
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}

							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
							{
								local17 = this._serializer4.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker unpacker5 = null;
								unpacker5 = unpacker.ReadSubtree();
								try
								{
									local17 = this._serializer4.UnpackFrom(unpacker5);
								}
								finally
								{
									if (unpacker5 != null)
									{
										((global::System.IDisposable)(unpacker5)).Dispose();
									}
								}
							}

							if (local17 != null)
							{
								result.OpenDayOfWeeks = local17;
							}
						}

						break;
						case "IsOpen":
						{
							global::System.Nullable<bool> local18;
							local18 = default(global::System.Nullable<bool>);
							local18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableBooleanValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "Boolean IsOpen");
							if (local18.HasValue)
							{
								result.IsOpen = local18.Value;
							}
						}

						break;
						case "ID":
						{
							global::System.Nullable<uint> local19;
							local19 = default(global::System.Nullable<uint>);
							local19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "UInt32 ID");
							if (local19.HasValue)
							{
								result.ID = local19.Value;
							}
						}

						break;
						case "ClosedAt":
						{
							global::System.Nullable<uint> local20;
							local20 = default(global::System.Nullable<uint>);
							local20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "System.Nullable`1[System.UInt32] ClosedAt");
							if (local20.HasValue)
							{
								result.ClosedAt = local20;
							}
						}

						break;
						case "BattleNum":
						{
							global::System.Nullable<byte> local21;
							local21 = default(global::System.Nullable<byte>);
							local21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableByteValue(unpacker, typeof(global::Elsavio.Core.WebApi.Response.Training.Training), "Byte BattleNum");
							if (local21.HasValue)
							{
								result.BattleNum = local21.Value;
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
