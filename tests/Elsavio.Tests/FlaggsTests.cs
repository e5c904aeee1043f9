using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Elsavio.BattleScene;
using Elsavio.Cache;
using Elsavio.Core.Game.Battle;
using FlatBuffers;
using Flaggs.Security;
using fenvanor.flat;

namespace Elsavio.Tests
{
	// The in-house framework stand-in (stubs/Flaggs) and the FlatBuffers stand-in, through the game's own files:
	// Cache/LocalStorage.cs, BattleScene/BattleStateHandler.cs and the tables in fenvanor/flat.
	public class FlaggsTests
	{
		public class StoredValue
		{
			public string Name;
			public int Count;
			public float Rate;
			public uint ProductID;
			public DayOfWeek Day;
		}

		private static readonly uint _firstPlayerId = (uint)(Environment.ProcessId % 100000) * 1000 + 1;
		private static int _playerIdCount;

		// A player id of its own for each test, its folder removed at the end.
		private static uint _newPlayerId()
		{
			return _firstPlayerId + (uint)Interlocked.Increment(ref _playerIdCount);
		}

		private static void _removePlayerFolders(uint playerId)
		{
			foreach (string root in new[] { UnityEngine.Application.temporaryCachePath, UnityEngine.Application.persistentDataPath })
			{
				string path = Path.Combine(root, playerId.ToString());
				if (Directory.Exists(path))
				{
					Directory.Delete(path, true);
				}
			}
		}

		[Fact]
		public void LocalStorage_StoresAndReadsBackAValueForAPlayer()
		{
			uint playerId = _newPlayerId();
			uint otherPlayerId = _newPlayerId();
			try
			{
				var storage = new LocalStorage(playerId, false);
				storage.Set("Receipt", new StoredValue { Name = "receipt-text", Count = 3, Rate = 1.25f, ProductID = 3000000000, Day = DayOfWeek.Friday });

				StoredValue read = new LocalStorage(playerId, false).GetReferenceType<StoredValue>("Receipt");
				Assert.NotNull(read);
				Assert.Equal("receipt-text", read.Name);
				Assert.Equal(3, read.Count);
				Assert.Equal(1.25f, read.Rate);
				Assert.Equal(3000000000u, read.ProductID);
				Assert.Equal(DayOfWeek.Friday, read.Day);

				// Stored encrypted in the player's own folder; another player sees nothing there.
				string file = Path.Combine(UnityEngine.Application.persistentDataPath, playerId.ToString(), "Receipt");
				Assert.True(File.Exists(file));
				Assert.DoesNotContain("receipt-text", Encoding.UTF8.GetString(File.ReadAllBytes(file)));
				Assert.Null(new LocalStorage(otherPlayerId, false).GetReferenceType<StoredValue>("Receipt"));

				Assert.True(storage.Clear("Receipt"));
				Assert.Null(storage.GetReferenceType<StoredValue>("Receipt"));
				Assert.False(storage.Clear("Receipt"));
			}
			finally
			{
				_removePlayerFolders(playerId);
				_removePlayerFolders(otherPlayerId);
			}
		}

		[Fact]
		public void LocalStorage_RefusesPlayerZero()
		{
			Assert.Throws<InvalidOperationException>(() => new LocalStorage(0, true));
			Assert.Throws<InvalidOperationException>(() => new LocalStorage(0, false));
		}

		[Fact]
		public void LocalStorage_AValuePastItsExpiryIsGone()
		{
			uint playerId = _newPlayerId();
			try
			{
				var storage = new LocalStorage(playerId, true);
				storage.Set("Master-LevelMaster", new StoredValue { Name = "master" }, "v1", TimeSpan.FromMilliseconds(400));
				Assert.Equal("master", storage.GetReferenceType<StoredValue>("Master-LevelMaster").Name);

				Thread.Sleep(700);

				Assert.Null(storage.GetReferenceType<StoredValue>("Master-LevelMaster"));
				// The expired file was removed.
				Assert.False(storage.Clear("Master-LevelMaster"));
			}
			finally
			{
				_removePlayerFolders(playerId);
			}
		}

		[Fact]
		public void Cryptography_EncryptAndDecryptAreInverse()
		{
			var cryptography = new Cryptography(128);
			string plainText = "{\"Value\":\"receipt\",\"Count\":7}";
			byte[] encrypted;
			using (var output = new MemoryStream())
			{
				cryptography.Encrypt(plainText, "2016-01-01 00-00-00 42", output);
				encrypted = output.ToArray();
			}
			Assert.DoesNotContain("receipt", Encoding.UTF8.GetString(encrypted));
			Assert.Equal(plainText, cryptography.Decrypt(new MemoryStream(encrypted), "2016-01-01 00-00-00 42"));

			string wrong = null;
			try
			{
				wrong = cryptography.Decrypt(new MemoryStream(encrypted), "2016-01-01 00-00-00 43");
			}
			catch (CryptographicException)
			{
			}
			Assert.NotEqual(plainText, wrong);

			byte[] data = { 0, 1, 2, 3, 250, 251, 252, 253, 254, 255, 9, 8, 7 };
			using (var output = new MemoryStream())
			{
				cryptography.EncryptBinary(data, "key", output);
				output.Position = 0;
				Assert.Equal(data, cryptography.DecryptBinary(output, "key"));
			}
		}

		[Fact]
		public void HashComputer_GivesTheMd5HexOfAStringOrAStreamAndLeavesTheStreamReadable()
		{
			var hashComputer = new HashComputer();
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", hashComputer.ComputeHash("abc"));

			// As WebApiRequester reads an encrypted response: hash the body, then decrypt the same stream.
			string key = hashComputer.ComputeHash("token");
			byte[] body = { 10, 20, 30, 40 };
			using (var stream = new MemoryStream())
			{
				new Cryptography(128).EncryptBinary(body, key, stream);
				stream.Position = 0;
				string streamHash = hashComputer.ComputeHash(stream);
				Assert.Equal(Convert.ToHexStringLower(MD5.HashData(stream.ToArray())), streamHash);
				Assert.Equal(0, stream.Position);
				Assert.Equal(body, new Cryptography(128).DecryptBinary(stream, key));
			}
		}

		[Fact]
		public void BattleStateHandler_CyclesWaveBattleIntervalSwitchWave()
		{
			var handler = new BattleStateHandler();
			var entered = new List<string>();
			handler.GetOnEnterWaveBattleStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("WaveBattle")));
			handler.GetOnEnterIntervalStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("Interval")));
			handler.GetOnEnterSwitchWaveStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("SwitchWave")));
			var finished = new List<VictoryOrDefeat>();
			handler.Start().Subscribe(new Recorder<VictoryOrDefeat>(finished.Add));

			Assert.True(handler.CanLogicUpdate());
			handler.FinishWaveBattle(VictoryOrDefeat.Win, false);
			Assert.False(handler.CanLogicUpdate());
			handler.TransitToSwitchWave();
			handler.TransitToWaveBattle();
			Assert.True(handler.CanLogicUpdate());
			Assert.Equal(new[] { "WaveBattle", "Interval", "SwitchWave", "WaveBattle" }, entered);

			// The last wave leaves the state as it is and reports the result.
			handler.FinishWaveBattle(VictoryOrDefeat.Loss, true);
			Assert.Equal(new[] { VictoryOrDefeat.Loss }, finished);
			Assert.True(handler.CanLogicUpdate());
		}

		[Fact]
		public void BattleStateHandler_RefusesAnyOtherTransition()
		{
			var handler = new BattleStateHandler();
			var entered = new List<string>();
			handler.GetOnEnterWaveBattleStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("WaveBattle")));
			handler.GetOnEnterIntervalStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("Interval")));
			handler.GetOnEnterSwitchWaveStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("SwitchWave")));

			// Nothing is allowed before the start.
			Assert.Throws<InvalidOperationException>(() => handler.TransitToWaveBattle());
			handler.Start();
			// From WaveBattle only Interval.
			Assert.Throws<InvalidOperationException>(() => handler.TransitToSwitchWave());
			Assert.Throws<InvalidOperationException>(() => handler.TransitToWaveBattle());
			Assert.True(handler.CanLogicUpdate());
			handler.FinishWaveBattle(VictoryOrDefeat.Win, false);
			// From Interval only SwitchWave.
			Assert.Throws<InvalidOperationException>(() => handler.TransitToWaveBattle());
			Assert.Throws<InvalidOperationException>(() => handler.FinishWaveBattle(VictoryOrDefeat.Win, false));
			handler.TransitToSwitchWave();
			// From SwitchWave only WaveBattle.
			Assert.Throws<InvalidOperationException>(() => handler.TransitToSwitchWave());
			Assert.Throws<InvalidOperationException>(() => handler.FinishWaveBattle(VictoryOrDefeat.Win, false));
			Assert.Equal(new[] { "WaveBattle", "Interval", "SwitchWave" }, entered);
		}

		[Fact]
		public void FlatBuffers_CharacterMasterTablesReadBackWhatTheirBuildersWrote()
		{
			var builder = new FlatBufferBuilder(64);

			// A gear with its enchant levels and exp map, in a GearList; an id list.
			var enchantLevels = new[]
			{
				GearEnchantLevel.CreateGearEnchantLevel(builder, 5001, 1, 1.5f, 100, 2000),
				GearEnchantLevel.CreateGearEnchantLevel(builder, 5001, 2, 2.25f, 300, 4000),
			};
			VectorOffset enchantVector = Gear.CreateGearEnchantLevelsVector(builder, enchantLevels);
			VectorOffset expMaps = Gear.CreateNecessaryEnchantExpMapsVector(builder, new ushort[] { 10, 20, 40 });
			StringOffset gearText = builder.CreateString("gear.5001");
			Gear.StartGear(builder);
			Gear.AddID(builder, 5001);
			Gear.AddTextKey(builder, gearText);
			Gear.AddRarity(builder, 3);
			Gear.AddStrength(builder, 12.5f);
			Gear.AddGearEnchantLevels(builder, enchantVector);
			Gear.AddNecessaryEnchantExpMaps(builder, expMaps);
			Offset<Gear> gear = Gear.EndGear(builder);
			Offset<GearList> gearList = GearList.CreateGearList(builder, GearList.CreateListVector(builder, new[] { gear }));
			Offset<GearIDList> idList = GearIDList.CreateGearIDList(builder, GearIDList.CreateListVector(builder, new uint[] { 5001, 5002, 4000000000 }));

			// A shadow character with an equipped gear, an evolution type, a level-up payment.
			Offset<EquippedGear> equipped = EquippedGear.CreateEquippedGear(builder, 77, 2, 5001, 4, 650);
			Offset<ShadowCharacter> shadow = ShadowCharacter.CreateShadowCharacter(builder, 9, 101, 30, 2, 3, 1, 2, 3, 4, 5,
				ShadowCharacter.CreateEquippedGearsVector(builder, new[] { equipped }));
			Offset<CharacterEvolutionType> evolution = CharacterEvolutionType.CreateCharacterEvolutionType(builder, 2, 4, 80, 150000);
			Offset<ActionLevelUpPayment> payment = ActionLevelUpPayment.CreateActionLevelUpPayment(builder, 12, 3400);

			// A root holding them all (GearList as the root here: a table of tables).
			Offset<GearList> root = GearList.CreateGearList(builder, GearList.CreateListVector(builder, new[] { gear, gear }));
			builder.Finish(root.Value);
			var bb = new ByteBuffer(builder.SizedByteArray());

			GearList readList = GearList.GetRootAsGearList(bb);
			Assert.Equal(2, readList.ListLength);
			Gear readGear = readList.GetList(1);
			Assert.Equal(5001u, readGear.ID);
			Assert.Equal("gear.5001", readGear.TextKey);
			Assert.Equal(3u, readGear.Rarity);
			Assert.Equal(12.5f, readGear.Strength);
			Assert.Equal(0u, readGear.HP);
			Assert.Equal(2, readGear.GearEnchantLevelsLength);
			Assert.Equal(2, readGear.GetGearEnchantLevels(1).EnchantLevel);
			Assert.Equal(2.25f, readGear.GetGearEnchantLevels(1).GrowthRate);
			Assert.Equal(4000u, readGear.GetGearEnchantLevels(1).Gold);
			Assert.Equal(3, readGear.NecessaryEnchantExpMapsLength);
			Assert.Equal(40, readGear.GetNecessaryEnchantExpMaps(2));

			// The other tables, read at their offsets (position = buffer length - offset).
			int length = builder.SizedByteArray().Length;
			var readIds = new GearIDList().__init(length - idList.Value, bb);
			Assert.Equal(3, readIds.ListLength);
			Assert.Equal(4000000000u, readIds.GetList(2));
			var readShadow = new ShadowCharacter().__init(length - shadow.Value, bb);
			Assert.Equal(101u, readShadow.CharacterID);
			Assert.Equal(30, readShadow.Level);
			Assert.Equal(5, readShadow.ActionLevel5);
			Assert.Equal(1, readShadow.EquippedGearsLength);
			Assert.Equal(650, readShadow.GetEquippedGears(0).Exp);
			Assert.Equal(5001u, readShadow.GetEquippedGears(0).GearID);
			var readEvolution = new CharacterEvolutionType().__init(length - evolution.Value, bb);
			Assert.Equal(150000u, readEvolution.NecessaryGold);
			Assert.Equal(80, readEvolution.Soul);
			var readPayment = new ActionLevelUpPayment().__init(length - payment.Value, bb);
			Assert.Equal(12, readPayment.Level);
			Assert.Equal(3400u, readPayment.Gold);
			var readGearList = new GearList().__init(length - gearList.Value, bb);
			Assert.Equal(1, readGearList.ListLength);
		}

		private class Recorder<T> : IObserver<T>
		{
			private readonly System.Action<T> _onNext;
			public Recorder(System.Action<T> onNext) { _onNext = onNext; }
			public void OnNext(T value) { _onNext(value); }
			public void OnError(Exception error) { throw error; }
			public void OnCompleted() { }
		}
	}
}
