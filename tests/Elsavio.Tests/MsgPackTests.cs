/*
 * Checks the MsgPack serializers of the web-API response types through
 * SerializationContext.Default. Write builds raw bytes by hand with a Packer, and RoundTrip packs
 * and unpacks with one serializer. The tests cover array-form masters, the ServerResponse envelope
 * with either content or a GlobalError, and nested lists with a nullable enum. They also cover
 * map-form input keyed by member name and a short array that leaves later members at their
 * defaults.
 */
using System.Collections.Generic;
using System.IO;
using Elsavio.Core.Game.Battle;
using Elsavio.Core.Game.Guild;
using Elsavio.Core.Game.Sound;
using Elsavio.Core.WebApi.Response;
using Elsavio.Core.WebApi.Response.Battle;
using Elsavio.Core.WebApi.Response.Debug;
using Elsavio.Core.WebApi.Response.Error;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.WebApi.Response.Possession;
using MsgPack;
using MsgPack.Serialization;

namespace Elsavio.Tests
{
	// The game's generated serializers (src/MessagePackSerializers), which the web-API answers and masters go through.
	public class MsgPackTests
	{
		static SerializationContext Context => SerializationContext.Default;

		static byte[] Write(Action<Packer> write)
		{
			using (var stream = new MemoryStream())
			{
				write(Packer.Create(stream));
				// ToArray is taken inside the using block, before the stream is disposed.
				return stream.ToArray();
			}
		}

		static T RoundTrip<T>(T value)
		{
			var serializer = Context.GetSerializer<T>();
			return serializer.UnpackSingleObject(serializer.PackSingleObject(value));
		}

		[Fact]
		public void MasterRoundTripsInArrayForm()
		{
			var master = new SoundMasterResponse
			{
				MasterVersion = "v12",
				Sounds = new[]
				{
					new Core.WebApi.Response.Master.Sound { ID = 7, Path = "bgm/title", Type = SoundType.Bgm, ChannelNum = 2 },
					new Core.WebApi.Response.Master.Sound { ID = 70000, Path = "voice/a", Type = SoundType.Voice, ChannelNum = 1 },
				},
			};
			var bytes = Context.GetSerializer<SoundMasterResponse>().PackSingleObject(master);

			// Array form, members ordered by name: [MasterVersion, Sounds[[ChannelNum, ID, Path, PlayType, Type], ...]].
			var unpacker = Unpacker.Create(bytes);
			// The first Read gives the outer array header with two items; the next gives its first
			// element, which shows MasterVersion is packed before Sounds.
			Assert.True(unpacker.Read());
			Assert.True(unpacker.IsArrayHeader);
			Assert.Equal(2, unpacker.ItemsCount);
			Assert.True(unpacker.Read());
			Assert.Equal("v12", unpacker.LastReadData.AsString());

			var back = Context.GetSerializer<SoundMasterResponse>().UnpackSingleObject(bytes);
			Assert.Equal("v12", back.MasterVersion);
			Assert.Equal(2, back.Sounds.Length);
			Assert.Equal(70000u, back.Sounds[1].ID);
			Assert.Equal("voice/a", back.Sounds[1].Path);
			Assert.Equal(SoundType.Voice, back.Sounds[1].Type);
			Assert.Equal((byte)2, back.Sounds[0].ChannelNum);
		}

		[Fact]
		public void ServerResponseWithContentRoundTrips()
		{
			var response = new ServerResponse<SoundMasterResponse>
			{
				Content = new SoundMasterResponse { MasterVersion = "m1", Sounds = new[] { new Core.WebApi.Response.Master.Sound { ID = 3, Type = SoundType.SE } } },
				ServerUnixTime = 1500000000u,
			};
			// Only Content is set, so GlobalError comes back as null.
			var back = RoundTrip(response);
			Assert.Null(back.GlobalError);
			Assert.Equal(1500000000u, back.ServerUnixTime);
			Assert.Equal("m1", back.Content.MasterVersion);
			Assert.Equal(SoundType.SE, back.Content.Sounds[0].Type);
		}

		[Fact]
		public void ServerResponseWithGlobalErrorRoundTripsFromAStream()
		{
			var response = new ServerResponse<SoundMasterResponse>
			{
				GlobalError = new GlobalError { UnderMaintenance = true, MaintenanceOpenedAt = 100, MaintenanceClosedAt = 200, OfficialWebsiteUrl = "https://example.invalid/" },
				ServerUnixTime = 42,
			};
			var serializer = Context.GetSerializer<ServerResponse<SoundMasterResponse>>();
			var stream = new MemoryStream();
			serializer.Pack(stream, response);
			// The stream is rewound after Pack; Unpack would otherwise start reading at its end.
			stream.Position = 0;
			var back = serializer.Unpack(stream);
			Assert.Null(back.Content);
			Assert.True(back.GlobalError.UnderMaintenance);
			// SessionTimeout was never set and comes back false.
			Assert.False(back.GlobalError.SessionTimeout);
			Assert.Equal(100u, back.GlobalError.MaintenanceOpenedAt);
			Assert.Equal(200u, back.GlobalError.MaintenanceClosedAt);
			Assert.Equal("https://example.invalid/", back.GlobalError.OfficialWebsiteUrl);
			Assert.Equal(42u, back.ServerUnixTime);
		}

		[Fact]
		public void NestedListsAndNullableEnumsRoundTrip()
		{
			var start = new StartBattleResponse
			{
				SessionID = "s-1",
				Gold = 500,
				InitialError = BattleInitialError.RaidBossEscaped,
				DropPossessionObjects = new List<List<List<PossessionObject>>>
				{
					new List<List<PossessionObject>>
					{
						new List<PossessionObject> { new PossessionObject { Category = 3, ID = 9, Num = 2, Rarity = 4 } },
						new List<PossessionObject>(),
					},
				},
			};
			var back = RoundTrip(start);
			Assert.Equal("s-1", back.SessionID);
			Assert.Equal(500u, back.Gold);
			Assert.Equal(BattleInitialError.RaidBossEscaped, back.InitialError);
			Assert.Equal(2, back.DropPossessionObjects[0].Count);
			// An empty inner list comes back empty, not null, and Waves, never set, stays null.
			Assert.Empty(back.DropPossessionObjects[0][1]);
			var drop = back.DropPossessionObjects[0][0][0];
			Assert.Equal((byte)3, drop.Category);
			Assert.Equal(9u, drop.ID);
			Assert.Equal(4u, drop.Rarity);
			Assert.Null(back.Waves);

			start.InitialError = null;
			// A null InitialError also round trips as null.
			Assert.Null(RoundTrip(start).InitialError);
		}

		[Fact]
		public void MapFormKeyedByMemberNameIsRead()
		{
			var bytes = Write(p =>
			{
				// Five entries, matching the five pairs below. They are not in member order, and
				// NotAMember's nested array-and-map value must be skipped as a whole.
				p.PackMapHeader(5);
				p.PackString("Name").PackString("Alice");
				p.PackString("GuildRole").PackString("Leader");
				p.PackString("NotAMember").PackArrayHeader(2).Pack(1).PackMapHeader(1).PackString("x").Pack(2);
				p.PackString("Level").Pack(37);
				p.PackString("GuildID").PackNull();
			});
			var status = Context.GetSerializer<PlayerStatus>().UnpackSingleObject(bytes);
			Assert.Equal("Alice", status.Name);
			Assert.Equal(GuildRole.Leader, status.GuildRole);
			Assert.Equal((ushort)37, status.Level);
			// A nil value gives a null GuildID; Gold, which is absent, keeps 0.
			Assert.Null(status.GuildID);
			Assert.Equal(0u, status.Gold);
		}

		[Fact]
		public void ShortArrayLeavesTrailingMembersAtDefaults()
		{
			// PossessionObject in array form: [Category, ID, Num, PossessingNum, Rarity, TextKey]; only two sent.
			var bytes = Write(p => p.PackArrayHeader(2).Pack(5).Pack(1234));
			var possession = Context.GetSerializer<PossessionObject>().UnpackSingleObject(bytes);
			Assert.Equal((byte)5, possession.Category);
			Assert.Equal(1234u, possession.ID);
			// The members past the second keep their defaults: 0 for Num, null for Rarity and
			// TextKey.
			Assert.Equal(0u, possession.Num);
			Assert.Null(possession.Rarity);
			Assert.Null(possession.TextKey);
		}
	}
}
