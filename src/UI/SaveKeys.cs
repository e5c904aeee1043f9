/*
 * Declares string constants whose names group them into tutorial flags, IsShowOpen flags, sound
 * toggles, battle options and a default battle character per mode. Because they are const, every
 * user of a constant gets its text built in at compile time, so changing a value changes the key
 * each caller uses.
 */
namespace Elsavio.UI
{
    public class SaveKeys
    {
            /// <summary>
            /// Name and text differ here: OpenTutorialGacha holds "OpenGacha", so searching for one
            /// will not find the other.
            /// </summary>
            public const string
                OpenTutorialGacha = "OpenGacha";
            public const string 
                OpenChangeAvatar = "OpenChangeAvatar";
            public const string 
                EndTutorial = "EndTutorial";
            public const string 
                OpenBackStory = "OpenBackStory";
            /// <summary>
            /// From here on, each constant's text equals its own name.
            /// </summary>
            public const string
                IsShowOpenArena = "IsShowOpenArena";
            public const string
                IsShowOpenExpedition = "IsShowOpenExpedition";
            public const string
                IsShowOpenGacha = "IsShowOpenGacha";
            public const string
                IsShowOpenGuild = "IsShowOpenGuild";
            public const string
                IsShowOpenRaidBoss = "IsShowOpenRaidBoss";
            public const string
                IsShowOpenTraining = "IsShowOpenTraining";
            public const string
                IsShowOpenTrial = "IsShowOpenTrial";
            public const string
                IsShowOpeningMovie = "IsShowOpeningMovie";
            /// <summary>
            /// The IsBGMOn, IsSEOn and IsVoiceOn constants keep one separate key per toggle.
            /// </summary>
            public const string
                IsBGMOn = "IsBGMOn";
            public const string
                IsSEOn = "IsSEOn";
            public const string
                IsVoiceOn = "IsVoiceOn";
            public const string
                QuickBattleNum = "QuickBattleNum";
            public const string
                AutoBattleToggle = "AutoBattleToggle";
            /// <summary>
            /// One key per mode: normal story, elite story, arena, expedition, training and trial.
            /// </summary>
            public const string
                DefaultNormalStoryBattleCharacter = "DefaultNormalStoryBattleCharacter";
            public const string
                DefaultEliteStoryBattleCharacter = "DefaultEliteStoryBattleCharacter";
            public const string 
           	    DefaultArenaBattleCharacter = "DefaultArenaBattleCharacter";
            public const string 
                DefaultExpeditionBattleCharacter = "DefaultExpeditionBattleCharacter";
            public const string 
                DefaultTrainingBattleCharacter = "DefaultTrainingBattleCharacter";
            public const string 
                DefaultTrialBattleCharacter = "DefaultTrialBattleCharacter";
    }
}
