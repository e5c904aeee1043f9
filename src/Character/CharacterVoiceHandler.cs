/*
 * Plays one of a character's UI voices, chosen at random from up to two optional sound IDs in the
 * character master.
 */
using System;
using UniRx;
using UnityEngine;
using UniLinq;

namespace Elsavio.Character {
	public struct CharacterVoiceHandler {

		// UI用のキャラクターボイスを再生する
		public IObservable <bool> PlayUIVoice (uint characterId) {
			var character = GlobalContainer.MasterManager.CharacterMaster.Get(characterId);
			var soundIds = new System.Collections.Generic.List <uint>();
			if (character.UISoundID1 != null) { soundIds.Add(character.UISoundID1.Value); } ;
			if (character.UISoundID2 != null) { soundIds.Add(character.UISoundID2.Value); }
			// With neither ID set, nothing is played and the observable completes empty; otherwise
			// Lot picks one ID from the one or two collected.
			if (soundIds.Count == 0) { return Observable.Empty<bool>(); }
			var soundId = GlobalContainer.RandomGenerator.Lot(soundIds);
			return GlobalContainer.SoundManager.Play(soundId, string.Empty);
		}
	}
}
