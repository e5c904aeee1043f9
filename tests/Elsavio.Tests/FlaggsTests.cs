using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Elsavio.Tests
{
	using Character = fenvanor.flat.Character;
	// Inside the namespace, so that fenvanor.flat's Character and Gear come before the namespaces Elsavio.Character and Elsavio.Gear.
	using Elsavio.BattleScene;
	using Elsavio.Cache;
	using Elsavio.Core.Game.Battle;
	using FlatBuffers;
	using Flaggs.Security;
	using fenvanor.flat;
	using FlatAction = fenvanor.flat.Action;
	using FlatAttribute = fenvanor.flat.Attribute;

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
			var builder = new FlatBufferBuilder(256);

			// A character with its action sequence, animation sound, gear id list and gear list.
			Offset<GearEnchantLevel>[] enchantLevels =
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
			Offset<GearIDList> gearIds = GearIDList.CreateGearIDList(builder, GearIDList.CreateListVector(builder, new uint[] { 5001, 4000000000 }));
			Offset<CharacterActionSequence> sequence = CharacterActionSequence.CreateCharacterActionSequence(builder, ActionSequence1: 2, ActionSequence10: -1, CharacterID: 101, TargetActionNum: 3);
			Offset<CharacterAnimationSound> animationSound = CharacterAnimationSound.CreateCharacterAnimationSound(builder, 101, fenvanor.flat.CharacterAnimation.Win, builder.CreateString("_b"), 2, 0.75f, 9001);
			StringOffset tagFlags = builder.CreateString("hero,fire");
			StringOffset characterText = builder.CreateString("chara.101");
			VectorOffset sequences = Character.CreateActionSequencesVector(builder, new[] { sequence });
			VectorOffset animationSounds = Character.CreateAnimationSoundsVector(builder, new[] { animationSound });
			VectorOffset gearIdLists = Character.CreateGearIDsVector(builder, new[] { gearIds });
			VectorOffset gearLists = Character.CreateGearsVector(builder, new[] { gearList });
			Offset<Character> character = Character.CreateCharacter(builder, ID: 101, TagFlagsOffset: tagFlags, TextKeyOffset: characterText,
				InitialEvolutionLevel: 2, Strength: 10.5f, AgilityGrowth: 0.25f, EnergyRegen: 300, ActionID0: 2001, UISoundID1: 7,
				ActionSequencesOffset: sequences, AnimationSoundsOffset: animationSounds, GearIDsOffset: gearIdLists, GearsOffset: gearLists);

			// An action and an attribute.
			StringOffset actionText = builder.CreateString("action.2001");
			FlatAction.StartAction(builder);
			FlatAction.AddID(builder, 2001);
			FlatAction.AddClassID(builder, 12);
			FlatAction.AddTextKey(builder, actionText);
			FlatAction.AddNecessaryEnergy(builder, 1000);
			FlatAction.AddArg1(builder, -5);
			Offset<FlatAction> action = FlatAction.EndAction(builder);
			FlatAttribute.StartAttribute(builder);
			FlatAttribute.AddID(builder, 3001);
			FlatAttribute.AddLifetime(builder, 8);
			FlatAttribute.AddArg15(builder, 150);
			FlatAttribute.AddSoundID(builder, 9002);
			Offset<FlatAttribute> attribute = FlatAttribute.EndAttribute(builder);

			// A shadow character with an equipped gear, a character effect with one animation, an evolution type, a level-up payment.
			Offset<EquippedGear> equipped = EquippedGear.CreateEquippedGear(builder, 77, 2, 5001, 4, 650);
			Offset<ShadowCharacter> shadow = ShadowCharacter.CreateShadowCharacter(builder, 9, 101, 30, 2, 3, 1, 2, 3, 4, 5,
				ShadowCharacter.CreateEquippedGearsVector(builder, new[] { equipped }));
			Offset<CharacterEffectAnimation> effectAnimation = CharacterEffectAnimation.CreateCharacterEffectAnimation(builder, 61, 62, builder.CreateString("burn"),
				60, CharacterEffectAnimationPlayType.Loop, -3, CharacterEffectAnimationPosition.None, true, 4);
			Offset<CharacterEffect> effect = CharacterEffect.CreateCharacterEffect(builder, 60, CharacterEffect.CreateAnimationsVector(builder, new[] { effectAnimation }));
			Offset<CharacterEvolutionType> evolution = CharacterEvolutionType.CreateCharacterEvolutionType(builder, 2, 4, 80, 150000);
			Offset<ActionLevelUpPayment> payment = ActionLevelUpPayment.CreateActionLevelUpPayment(builder, 12, 3400);

			Offset<CharacterMasterResponse> root = CharacterMasterResponse.CreateCharacterMasterResponse(builder, builder.CreateString("1.0.8"),
				CharacterMasterResponse.CreateCharactersVector(builder, new[] { character }),
				CharacterMasterResponse.CreateCharacterEvolutionTypesVector(builder, new[] { evolution }),
				CharacterMasterResponse.CreateActionsVector(builder, new[] { action }),
				CharacterMasterResponse.CreateAttributesVector(builder, new[] { attribute }),
				CharacterMasterResponse.CreateShadowCharactersVector(builder, new[] { shadow }),
				CharacterMasterResponse.CreateCharacterEffectsVector(builder, new[] { effect }),
				CharacterMasterResponse.CreateActionLevelUpPaymentsVector(builder, new[] { payment }));
			CharacterMasterResponse.FinishCharacterMasterResponseBuffer(builder, root);

			// Read back as Master/CharacterMaster.cs does: the file's bytes in a ByteBuffer, then Helpers.Convert.
			CharacterMasterResponse response = CharacterMasterResponse.GetRootAsCharacterMasterResponse(new ByteBuffer(builder.SizedByteArray()));
			Assert.Equal("1.0.8", response.MasterVersion);
			Assert.Equal(1, response.CharactersLength);

			var readCharacter = Helpers.Convert(response.GetCharacters(0));
			Assert.Equal(101u, readCharacter.ID);
			Assert.Equal("hero,fire", readCharacter.TagFlags);
			Assert.Equal("chara.101", readCharacter.TextKey);
			Assert.Equal(10.5f, readCharacter.Strength);
			Assert.Equal(0.25f, readCharacter.AgilityGrowth);
			Assert.Equal(0f, readCharacter.Intellect);
			Assert.Equal(2001u, readCharacter.ActionID0);
			Assert.Equal(7u, readCharacter.UISoundID1);
			Assert.Equal(2, readCharacter.ActionSequences[0].ActionSequence1);
			Assert.Equal(-1, readCharacter.ActionSequences[0].ActionSequence10);
			Assert.Equal(3, readCharacter.ActionSequences[0].TargetActionNum);
			Assert.Equal("_b", readCharacter.AnimationSounds[0].AnimationNameSuffix);
			Assert.Equal(0.75f, readCharacter.AnimationSounds[0].Time);
			Assert.Equal(9001u, readCharacter.AnimationSounds[0].SoundID);
			Assert.Equal(new uint[] { 5001, 4000000000 }, readCharacter.GearIDs[0]);
			var readGear = readCharacter.Gears[0][0];
			Assert.Equal("gear.5001", readGear.TextKey);
			Assert.Equal(12.5f, readGear.Strength);
			Assert.Equal(2, readGear.GearEnchantLevels.Length);
			Assert.Equal(2.25f, readGear.GearEnchantLevels[1].GrowthRate);
			Assert.Equal(4000u, readGear.GearEnchantLevels[1].Gold);
			Assert.Equal(new ushort[] { 10, 20, 40 }, readGear.NecessaryEnchantExpMaps);

			var readAction = Helpers.Convert(response.GetActions(0));
			Assert.Equal(2001u, readAction.ID);
			Assert.Equal(12u, readAction.ClassID);
			Assert.Equal("action.2001", readAction.TextKey);
			Assert.Equal((ushort)1000, readAction.NecessaryEnergy);
			Assert.Equal(-5, readAction.Arg1);
			var readAttribute = Helpers.Convert(response.GetAttributes(0));
			Assert.Equal(3001u, readAttribute.ID);
			Assert.Equal(8u, readAttribute.Lifetime);
			Assert.Equal(150, readAttribute.Arg15);
			Assert.Equal(9002u, readAttribute.SoundID);

			var readShadow = Helpers.Convert(response.GetShadowCharacters(0));
			Assert.Equal(101u, readShadow.CharacterID);
			Assert.Equal(5, readShadow.ActionLevel5);
			Assert.Equal(650, readShadow.EquippedGears[0].Exp);
			Assert.Equal(77u, readShadow.EquippedGears[0].PlayerCharacterID);
			var readEffect = Helpers.Convert(response.GetCharacterEffects(0));
			Assert.Equal(60u, readEffect.ID);
			Assert.Equal("burn", readEffect.Animations[0].AnimationName);
			Assert.Equal(-3, readEffect.Animations[0].OrderInCharacterLayer);
			Assert.True(readEffect.Animations[0].FixedRotationY);
			var readEvolution = Helpers.Convert(response.GetCharacterEvolutionTypes(0));
			Assert.Equal(150000u, readEvolution.NecessaryGold);
			Assert.Equal(80, readEvolution.Soul);
			var readPayment = Helpers.Convert(response.GetActionLevelUpPayments(0));
			Assert.Equal(12, readPayment.Level);
			Assert.Equal(3400u, readPayment.Gold);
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
