/*
 * Holds one story message's settings as raw serialized integers and strings, and exposes each
 * through a read-only property that turns an unset value into null. Every integer property applies
 * the same rule: a stored value above zero is cast to the property's enum or number type, and zero
 * or a negative value yields null, so callers test HasValue instead of comparing with zero. The
 * string property treats null and empty alike. Nothing is checked beyond that, so a positive
 * number with no matching enum member still comes back as a non-null value.
 */
using UnityEngine;
using System;
using Elsavio.Core.Game.GameStory;
using Elsavio.Core.Game.Character;

namespace Elsavio.UI.GameStory
{
	/// <summary>
	/// Serializable lets Unity store the private SerializeField ints along with the public fields,
	/// and the properties below are the only way other code reads those ints.
	/// </summary>
	[Serializable]
	public class GameStoryMessage
	{
		public byte	No;

		public string TextKey;

		[SerializeField]
		private int _layoutType;

		[SerializeField]
		private int _ownCharacterId;

		[SerializeField]
		private int _ownCharacterStoryAnimation;

		[SerializeField]
		private int _ownCharacterStoryMovingType;

		[SerializeField]
		private int	_ownCharacterShakingType;

		[SerializeField]
		private int	_ownCharacterStoryEmotionType;

		[SerializeField]
		private int	_ownAdditionalCharacterAnimationEffect;

		[SerializeField]
		private int _enemyCharacterId;

		[SerializeField]
		private int _enemyCharacterStoryAnimation;

		[SerializeField]
		private int _enemyCharacterStoryMovingType;

		[SerializeField]
		private int	_enemyCharacterShakingType;

		[SerializeField]
		private int	_enemyCharacterStoryEmotionType;

		[SerializeField]
		private int	_enemyAdditionalCharacterAnimationEffect;

		[SerializeField]
		private int	_storyEffectType;

		[SerializeField]
		private int	_bgmPlayType;

		[SerializeField]
		private int _bgmSoundId;

		[SerializeField]
		private int _seSoundId;

		[SerializeField]
		private string _otherCharacterNameKey;

		[SerializeField]
		private int _changeFieldId;

		[SerializeField]
		private int _changeWaveNo;

		[SerializeField]
		private int _imageId;

		[SerializeField]
		private int _autoMode;

		public StoryLayoutType? LayoutType
		{
			// Example: a stored 2 returns StoryLayoutType value 2 as a nullable enum, while a
			// stored 0 or -1 returns null.
			get { return _layoutType > 0 ? (StoryLayoutType?)_layoutType : null; }
		}

		public uint? OwnCharacterID
		{
			get { return _ownCharacterId > 0 ? (uint?)_ownCharacterId : null; }
		}

		public CharacterAnimation? OwnCharacterAnimationType
		{
			get { return _ownCharacterStoryAnimation > 0 ? (CharacterAnimation?)_ownCharacterStoryAnimation : null; }
		}

		public StoryCharacterMoveType? OwnCharacterMoveType
		{
			get { return _ownCharacterStoryMovingType > 0 ? (StoryCharacterMoveType?)_ownCharacterStoryMovingType : null; }
		}

		public StoryCharacterShakeType? OwnCharacterShakeType
		{
			get { return _ownCharacterShakingType > 0 ? (StoryCharacterShakeType?)_ownCharacterShakingType : null; }
		}

		public StoryCharacterEmotionType? OwnCharacterEmotionType
		{
			get { return _ownCharacterStoryEmotionType > 0 ? (StoryCharacterEmotionType?)_ownCharacterStoryEmotionType : null; }
		}

		public AdditionalCharacterAnimationEffect? OwnAdditionalCharacterAnimationEffect
		{
			get { return _ownAdditionalCharacterAnimationEffect > 0 ? (AdditionalCharacterAnimationEffect?)_ownAdditionalCharacterAnimationEffect : null; }
		}

		public uint? EnemyCharacterID
		{
			get { return _enemyCharacterId > 0 ? (uint?)_enemyCharacterId : null; }
		}

		public CharacterAnimation? EnemyCharacterAnimationType
		{
			get { return _enemyCharacterStoryAnimation > 0 ? (CharacterAnimation?)_enemyCharacterStoryAnimation : null; }
		}

		public StoryCharacterMoveType? EnemyCharacterMoveType
		{
			get { return _enemyCharacterStoryMovingType > 0 ? (StoryCharacterMoveType?)_enemyCharacterStoryMovingType : null; }
		}

		public StoryCharacterShakeType? EnemyCharacterShakeType
		{
			get { return _enemyCharacterShakingType > 0 ? (StoryCharacterShakeType?)_enemyCharacterShakingType : null; }
		}

		public StoryCharacterEmotionType? EnemyCharacterEmotionType
		{
			get { return _enemyCharacterStoryEmotionType > 0 ? (StoryCharacterEmotionType?)_enemyCharacterStoryEmotionType : null; }
		}

		public AdditionalCharacterAnimationEffect? EnemyAdditionalCharacterAnimationEffect
		{
			get { return _enemyAdditionalCharacterAnimationEffect > 0 ? (AdditionalCharacterAnimationEffect?)_enemyAdditionalCharacterAnimationEffect : null; }
		}

		public StoryEffectType? EffectType
		{
			get { return _storyEffectType > 0 ? (StoryEffectType?)_storyEffectType : null; }
		}

		public StoryBgmPlayType? BgmPlayType
		{
			get { return _bgmPlayType > 0 ? (StoryBgmPlayType?)_bgmPlayType : null; }
		}

		public uint? BgmSoundID
		{
			// A stored 0 gives null and a stored 15 gives 15u.
			get { return _bgmSoundId > 0 ? (uint?)_bgmSoundId : null; }
		}

		public uint? SESoundID
		{
			get { return _seSoundId > 0 ? (uint?)_seSoundId : null; }
		}

		public string CharacterNameTextKey
		{
			// An unset name key comes back as null, not as an empty string, so one null check
			// covers both cases.
			get { return string.IsNullOrEmpty(_otherCharacterNameKey) ? null : _otherCharacterNameKey; }
		}

		public uint? FieldID
		{
			get { return _changeFieldId > 0 ? (uint?)_changeFieldId : null; }
		}

		public byte? WaveNo
		{
			// The cast to byte keeps only the low eight bits in an unchecked context, so 260 would
			// return 4, while 1 to 255 come back unchanged.
			get { return _changeWaveNo > 0 ? (byte?)_changeWaveNo : null; }
		}

		public uint? ImageID
		{
			get { return _imageId > 0 ? (uint?)_imageId : null; }
		}

		public StoryAutoModeWaitTimeType? AutoMode
		{
			// Like the other enum properties, any positive number is cast as is, even one that no
			// member of StoryAutoModeWaitTimeType defines.
			get { return _autoMode > 0 ? (StoryAutoModeWaitTimeType?)_autoMode : null; }
		}
	}
}
