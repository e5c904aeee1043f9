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
        CharacterActionLevelUpNum,
        GearEnchantLevelUpNum,
        GreetingNum,
        AddRentalCharacterNum,
        QuickBattleTicketReward,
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
