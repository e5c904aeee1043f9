/*
 * Tests the game's `LocalStorage` and `BattleStateHandler` directly. The storage tests give each
 * test fresh player IDs and remove those players' folders in `finally`, covering a round trip
 * through a new instance, the encrypted file in the player's own folder, refusal of player 0 and
 * expiry. The state tests use `Recorder` to log which states are entered and which results are
 * reported, then check both the allowed cycle and every transition that must throw.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Elsavio.Tests
{
	using Elsavio.BattleScene;
	using Elsavio.Cache;
	using Elsavio.Core.Game.Battle;

	// The game's own files on the in-house framework (stubs/Flaggs): Cache/LocalStorage.cs and BattleScene/BattleStateHandler.cs.
	public class FlaggsTests
	{
		/// <summary>
		/// One field each of string, int, float, uint and enum, so the round trip checks that every
		/// kind survives.
		/// </summary>
		public class StoredValue
		{
			public string Name;
			public int Count;
			public float Rate;
			public uint ProductID;
			public DayOfWeek Day;
		}

		/// <summary>
		/// The base ID is the process ID modulo 100000, times 1000, plus 1: process 123456 gives
		/// 23456001, which keeps separate test processes apart.
		/// </summary>
		private static readonly uint _firstPlayerId = (uint)(Environment.ProcessId % 100000) * 1000 + 1;
		private static int _playerIdCount;

		// A player id of its own for each test, its folder removed at the end.
		private static uint _newPlayerId()
		{
			// `Interlocked` keeps IDs distinct when tests run in parallel; the first call gives
			// the base plus 1.
			return _firstPlayerId + (uint)Interlocked.Increment(ref _playerIdCount);
		}

		private static void _removePlayerFolders(uint playerId)
		{
			// Both roots are cleared because the constructor's flag decides where a player's files
			// go; with false, the file is found under `persistentDataPath`, as checked below.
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

				// Read through a new instance, so the value must come from the file and not from
				// anything the first instance held.
				StoredValue read = new LocalStorage(playerId, false).GetReferenceType<StoredValue>("Receipt");
				Assert.NotNull(read);
				Assert.Equal("receipt-text", read.Name);
				Assert.Equal(3, read.Count);
				Assert.Equal(1.25f, read.Rate);
				// 3000000000 is above `int.MaxValue`, so this checks that the uint comes back
				// whole.
				Assert.Equal(3000000000u, read.ProductID);
				Assert.Equal(DayOfWeek.Friday, read.Day);

				// Stored encrypted in the player's own folder; another player sees nothing there.
				string file = Path.Combine(UnityEngine.Application.persistentDataPath, playerId.ToString(), "Receipt");
				Assert.True(File.Exists(file));
				// The file's bytes read as UTF-8 must not contain the plain text of the name.
				Assert.DoesNotContain("receipt-text", Encoding.UTF8.GetString(File.ReadAllBytes(file)));
				Assert.Null(new LocalStorage(otherPlayerId, false).GetReferenceType<StoredValue>("Receipt"));

				// `Clear` returns true only when something was removed, so the second call gives
				// false.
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
			// Player 0 is refused with either flag.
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
				// The value is stored with an expiry of 400 ms.
				storage.Set("Master-LevelMaster", new StoredValue { Name = "master" }, "v1", TimeSpan.FromMilliseconds(400));
				Assert.Equal("master", storage.GetReferenceType<StoredValue>("Master-LevelMaster").Name);

				// 700 ms passes the 400 ms expiry with some margin.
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
		public void BattleStateHandler_CyclesWaveBattleIntervalSwitchWave()
		{
			var handler = new BattleStateHandler();
			var entered = new List<string>();
			// The subscriptions come before `Start`, so the first entry into WaveBattle is
			// recorded too.
			handler.GetOnEnterWaveBattleStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("WaveBattle")));
			handler.GetOnEnterIntervalStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("Interval")));
			handler.GetOnEnterSwitchWaveStateObservable().Subscribe(new Recorder<BattleStateHandler.BattleState>(s => entered.Add("SwitchWave")));
			var finished = new List<VictoryOrDefeat>();
			// `Start` returns an observable that reports the final result.
			handler.Start().Subscribe(new Recorder<VictoryOrDefeat>(finished.Add));

			Assert.True(handler.CanLogicUpdate());
			// False means this is not the last wave, so the handler moves to Interval, where
			// `CanLogicUpdate` is false.
			handler.FinishWaveBattle(VictoryOrDefeat.Win, false);
			Assert.False(handler.CanLogicUpdate());
			handler.TransitToSwitchWave();
			handler.TransitToWaveBattle();
			Assert.True(handler.CanLogicUpdate());
			Assert.Equal(new[] { "WaveBattle", "Interval", "SwitchWave", "WaveBattle" }, entered);

			// The last wave leaves the state as it is and reports the result.
			handler.FinishWaveBattle(VictoryOrDefeat.Loss, true);
			// The last wave reports its result once, and `CanLogicUpdate` stays true because the
			// state does not change.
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
			// After `Start`, the state is WaveBattle.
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
			// The transitions that threw entered no state, so only the three allowed ones were
			// logged.
			Assert.Equal(new[] { "WaveBattle", "Interval", "SwitchWave" }, entered);
		}

		/// <summary>
		/// A minimal observer: `OnNext` forwards to the given action, `OnError` rethrows so a
		/// failing stream fails the test, and completion is ignored.
		/// </summary>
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
