/*
 * Quest trigger codes numbered 1 to 22 by position, since only StoryBattleNum sets a value. Moving
 * or inserting a member shifts every later code, for example TimedBPRecoveryNight2, which is 22.
 */
namespace Elsavio.Core.Game.Quest
{
    public enum TriggerID
    {
        StoryBattleNum = 1,
        BackStoryBattleNum,
        TrainingBattleNum,
        TrialBattleNum,
        ExpeditionBattleNum,
        ArenaBattleNum,
        RaidBossFullPowerAttackNum,
        GoldGachaNum,
        BuyItemShopNum,
        GearEnchantLevelUpNum,      // 10, as GearEnchantPanel reports an enchant
        CharacterActionLevelUpNum,
        GreetingNum,
        AddRentalCharacterNum,
        QuickBattleTicketReward,
        /// <summary>
        /// The four timed stamina codes run from 15 to 18 and the four timed BP codes from 19 to
        /// 22.
        /// </summary>
        TimedStaminaRecoverMorning,
        TimedStaminaRecoverNoon,
        TimedStaminaRecoverNight1,
        TimedStaminaRecoverNight2,
        TimedBPRecoveryMorning,
        TimedBPRecoveryNoon,
        TimedBPRecoveryNight1,
        TimedBPRecoveryNight2,
    }
}
