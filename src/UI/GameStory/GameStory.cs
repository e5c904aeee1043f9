/*
 * Wraps one story's master data and walks its messages with a one-based cursor, exposing the
 * current message's text keys, layout, character staging, effects, sound, field, wave, image and
 * auto-advance wait. The data comes either straight from a master record or from a test dummy
 * whose header fields and messages are copied field by field into a new master record. Both
 * constructors then build a fixed table of auto-mode wait times. Callers must call GoNextMessage
 * at least once before any GetCurrent* method, because every one of them reads index
 * _currentMessageNo - 1. Separate methods return the distinct character, field and image IDs
 * across all messages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.Core.Game;
using Elsavio.Core.Game.GameStory;

using Flaggs.Extensions.Heam;
using Elsavio.Core.Game.Character;
using UniLinq;

namespace Elsavio.UI.GameStory{
	public class GameStory{

		/// <summary>
		/// Starts at 0, meaning no message is shown yet; GoNextMessage keeps it between 0 and
		/// Messages.Length. GetCurrent* calls are valid only while it is 1 or more, and a value of
		/// 0 makes them index -1 and throw.
		/// </summary>
		private int _currentMessageNo;
		/// <summary>
		/// Maps the auto-mode wait type set on a message to a wait time in seconds, read only by
		/// GetCurrentAutoModeWaitTime.
		/// </summary>
		private Dictionary<StoryAutoModeWaitTimeType, float> _autoModeWaitTimeMap;
		private Elsavio.Core.WebApi.Response.Master.GameStory _data;

		//ストーリーダミーの場合
		public GameStory(GameStoryDammy gameStoryDammy){
			//テスト用のストーリー作成
			_data = new Elsavio.Core.WebApi.Response.Master.GameStory();
			// The dummy's header values are copied into a freshly built master record, so the rest
			// of the class reads both sources the same way.
			_data.BgmSoundID = gameStoryDammy.BgmSoundID;
			_data.FieldID = gameStoryDammy.FieldID;
			_data.WaveNo = gameStoryDammy.WaveNo;
			_data.CharacterEvolutionLevel = gameStoryDammy.EvolutionLevel;

			// The message array is sized to the dummy's message array, so a dummy with zero
			// messages gives a story on which GoNextMessage returns false at once.
			int messageNum = gameStoryDammy.Messages.Length;
			_data.Messages = new Elsavio.Core.WebApi.Response.Master.GameStoryMessage[messageNum];
			GameStoryMessage messageData = new GameStoryMessage ();
			for (int i = 0; i < messageNum; i++) {
				Elsavio.Core.WebApi.Response.Master.GameStoryMessage message = new Elsavio.Core.WebApi.Response.Master.GameStoryMessage ();
				messageData = gameStoryDammy.Messages[i];
				message.No = messageData.No;
				message.TextKey = messageData.TextKey;
				message.LayoutType = messageData.LayoutType;
				message.OwnCharacterID = messageData.OwnCharacterID;
				message.OwnCharacterAnimationType = messageData.OwnCharacterAnimationType;
				message.OwnCharacterMoveType = messageData.OwnCharacterMoveType;
				message.OwnCharacterShakeType = messageData.OwnCharacterShakeType;
				message.OwnCharacterEmotionType = messageData.OwnCharacterEmotionType;
				message.OwnAdditionalCharacterAnimationEffect = messageData.OwnAdditionalCharacterAnimationEffect;
				message.EnemyCharacterID = messageData.EnemyCharacterID;
				message.EnemyCharacterAnimationType = messageData.EnemyCharacterAnimationType;
				message.EnemyCharacterMoveType = messageData.EnemyCharacterMoveType;
				message.EnemyCharacterShakeType = messageData.EnemyCharacterShakeType;
				message.EnemyCharacterEmotionType = messageData.EnemyCharacterEmotionType;
				message.EnemyAdditionalCharacterAnimationEffect = messageData.EnemyAdditionalCharacterAnimationEffect;
				message.EffectType = messageData.EffectType;
				message.BgmPlayType = messageData.BgmPlayType;
				message.BgmSoundID = messageData.BgmSoundID;
				message.SESoundID = messageData.SESoundID;
				message.CharacterNameTextKey = messageData.CharacterNameTextKey;
				message.FieldID = messageData.FieldID;
				message.WaveNo = messageData.WaveNo;
				message.ImageID = messageData.ImageID;
				message.AutoMode = messageData.AutoMode;
				// Messages are stored by array position i, not by their No value, so the cursor
				// steps through them in the dummy's array order.
				_data.Messages [i] = message;
			}
			// Every constructor must build the wait-time map, or GetCurrentAutoModeWaitTime would
			// call ContainsKey on a null field.
			_setAutoModeWaitTimeMap ();
		}

		public GameStory(Elsavio.Core.WebApi.Response.Master.GameStory gameStory){
			// The given record is stored as is; the message array it holds is what the cursor
			// steps through.
			_data = gameStory;
			_setAutoModeWaitTimeMap ();
		}

		private void _setAutoModeWaitTimeMap(){
			_autoModeWaitTimeMap = new Dictionary<StoryAutoModeWaitTimeType, float>();
			// Dictionary.Add throws on a duplicate key, so each wait type may appear only once
			// here; the method runs once per constructor on a new dictionary.
			_autoModeWaitTimeMap.Add (StoryAutoModeWaitTimeType.ShortWaitTime, 0.5f);
			_autoModeWaitTimeMap.Add (StoryAutoModeWaitTimeType.NormalWaitTime, 1f);
			_autoModeWaitTimeMap.Add (StoryAutoModeWaitTimeType.LongWaitTime, 2f);
			_autoModeWaitTimeMap.Add (StoryAutoModeWaitTimeType.NoWaitTime, 0.01f);
		}

		public IEnumerable<uint> GetCharacterIDs(){
			// Both the own and enemy ID of every message go into one sequence, nulls are dropped
			// through the HasValue and Value lambdas, and duplicates are removed. For example,
			// messages with (5, 7), (5, null) and (null, 9) give 5, 7, 9.
			return _data.Messages.SelectMany(message => new uint?[]{ message.OwnCharacterID, message.EnemyCharacterID }).ToArrayWithOptimization(id => id.HasValue, id => id.Value).Distinct();
		}

		private uint? _getCurrentOwnCharacterID(){
			return _data.Messages [_currentMessageNo - 1].OwnCharacterID;
		}
		private uint? _getCurrentEnemyCharacterID(){
			return _data.Messages [_currentMessageNo - 1].EnemyCharacterID;
		}
		/// <summary>
		/// Bundles every own-side staging value of the current message into one object, so it
		/// shares the cursor precondition of the single getters.
		/// </summary>
		public GameStoryOneCharacterData GetCurrentOwnCharacterData(){
			var characterData = new GameStoryOneCharacterData ();
			characterData.CharacterID = _getCurrentOwnCharacterID();
			characterData.CharacterAnimation = _getCurretnAnimationOwnCharacter();
			characterData.CharacterMoveType = _getCurretMoveTypeOwnCharacter();
			characterData.CharacterShakeType = _getCurrentShakeTypeOwnCharacter();
			characterData.CharacterEmotionType = _getCurretEmotionTypeOwnCharacter();
			characterData.AdditionalCharacterAnimationEffect = _getAdditionalAnimationEffectOwnCharacter ();
			return characterData;
		}
		public GameStoryOneCharacterData GetCurrentEnemyCharacterData(){
			var characterData = new GameStoryOneCharacterData ();
			characterData.CharacterID = _getCurrentEnemyCharacterID();
			characterData.CharacterAnimation = _getCurrentAnimationEnemyCharacter();
			characterData.CharacterMoveType = _getCurrentMoveTypeEnemyCharacter ();
			characterData.CharacterShakeType = _getCurrentShakeTypeEnemyCharacter ();
			characterData.CharacterEmotionType = _getCurrentEmotionTypeEnemyCharacrer ();
			characterData.AdditionalCharacterAnimationEffect = _getAdditionalAnimationEffectEnemyCharacter ();
			return characterData;
		}
		private CharacterAnimation? _getCurretnAnimationOwnCharacter(){
			return _data.Messages [_currentMessageNo -1].OwnCharacterAnimationType;
		}
		private CharacterAnimation? _getCurrentAnimationEnemyCharacter(){
			return _data.Messages [_currentMessageNo -1].EnemyCharacterAnimationType;
		}
		private StoryCharacterMoveType? _getCurretMoveTypeOwnCharacter(){
			return _data.Messages [_currentMessageNo -1].OwnCharacterMoveType;
		}
		private StoryCharacterMoveType? _getCurrentMoveTypeEnemyCharacter(){
			return _data.Messages [_currentMessageNo -1].EnemyCharacterMoveType;
		}
		private StoryCharacterShakeType? _getCurrentShakeTypeOwnCharacter(){
			return _data.Messages [_currentMessageNo -1].OwnCharacterShakeType;
		}
		private StoryCharacterShakeType? _getCurrentShakeTypeEnemyCharacter(){
			return _data.Messages [_currentMessageNo -1].EnemyCharacterShakeType;
		}
		private StoryCharacterEmotionType? _getCurretEmotionTypeOwnCharacter(){
			return _data.Messages [_currentMessageNo - 1].OwnCharacterEmotionType;
		}
		private StoryCharacterEmotionType? _getCurrentEmotionTypeEnemyCharacrer(){
			return _data.Messages [_currentMessageNo - 1].EnemyCharacterEmotionType;
		}
		private AdditionalCharacterAnimationEffect? _getAdditionalAnimationEffectOwnCharacter(){
			return _data.Messages [_currentMessageNo - 1].OwnAdditionalCharacterAnimationEffect;
		}
		private AdditionalCharacterAnimationEffect? _getAdditionalAnimationEffectEnemyCharacter(){
			return _data.Messages [_currentMessageNo - 1].EnemyAdditionalCharacterAnimationEffect;
		}
		public StoryEffectType? GetCurrentEffectType(){
			return _data.Messages [_currentMessageNo - 1].EffectType;
		}
		public string GetCurrentMessageTextKey(){
			return _data.Messages [_currentMessageNo - 1].TextKey;
		}
		public string GetCurrentCharacterNameTextKey(){
			return _data.Messages [_currentMessageNo - 1].CharacterNameTextKey;
		}
		public StoryBgmPlayType? GetCurrentBgmPlayType(){
			var bgmPlayType = _data.Messages [_currentMessageNo - 1].BgmPlayType;
			// A stored play type of 0 is reported as null, the same as a missing value, so callers
			// only see a play type greater than 0.
			return (bgmPlayType != null && bgmPlayType > 0) ? bgmPlayType : null;
		}
		public uint? GetCurrentBgmSoundId(){
			return _data.Messages [_currentMessageNo - 1].BgmSoundID;
		}
		public uint? GetCurrenPlaySeID(){
			return _data.Messages [_currentMessageNo - 1].SESoundID;
		}
		public uint? GetCurrentFieldID(){
			return _data.Messages [_currentMessageNo - 1].FieldID;
		}
		public byte? GetCurrentWaveNo(){
			return _data.Messages [_currentMessageNo - 1].WaveNo;
		}
		public IEnumerable<uint> GetChangeFieldIDs(){
			// Collects the field IDs that differ from the story's base field, skipping messages
			// with no field. With base field 10 and message fields 10, 12, null, 12, the result is
			// just 12.
			return _data.Messages.ToArrayWithOptimization(message => message.FieldID != null && (!(_data.FieldID == message.FieldID.Value)), message => message.FieldID.Value).Distinct ();
		}
		public StoryLayoutType? GetCurrentLayoutType(){
			return _data.Messages [_currentMessageNo - 1].LayoutType;
		}
		public uint? GetCurrentImageID(){
			return _data.Messages [_currentMessageNo - 1].ImageID;
		}
		public IEnumerable<uint> GetImageIDs(){
			// Returns each distinct image ID that any message uses, ignoring messages without an
			// image.
			return _data.Messages.ToArrayWithOptimization(message => message.ImageID != null, message => message.ImageID.Value).Distinct();
		}
		public float? GetCurrentAutoModeWaitTime(){
			var autoMode = _data.Messages [_currentMessageNo - 1].AutoMode;
			// An auto mode of 0 counts as unset, like null, so a message only waits automatically
			// when its type is greater than 0.
			var autoModeTimeType = (autoMode != null && autoMode > 0) ? autoMode : null;
			// A type with no entry in the map also gives null. For example, NormalWaitTime gives 1
			// second and NoWaitTime gives 0.01 seconds.
			return (autoModeTimeType != null && _autoModeWaitTimeMap.ContainsKey (autoModeTimeType.Value)) ? _autoModeWaitTimeMap[autoModeTimeType.Value] : (float?)null;
		}
		public int GetMessageNum(){
			return _data.Messages.Length;
		}
		public uint GetBgmSoundID(){
			return _data.BgmSoundID;
		}
		public uint GetFieldID(){
			return _data.FieldID;
		}
		public byte GetWaveNo(){
			return _data.WaveNo;
		}
		public byte GetStoryEvolutionLevel(){
			return _data.CharacterEvolutionLevel;
		}
		public bool GoNextMessage(){
			// Moves the cursor forward only while it is below the message count. With 3 messages,
			// the first three calls return true and leave the cursor on 1, 2 and 3, and every
			// later call returns false with the cursor still on the last message.
			if (_currentMessageNo < GetMessageNum ()) {
				_currentMessageNo += 1;
				return true;
			} else {
				return false;
			}
		}
	}
}
