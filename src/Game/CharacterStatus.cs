/*
 * Extends the core character status by filling the inherited gear container from the personal
 * character's equipped gears once the base constructor has run.
 */
using Elsavio.Core.Game.Character;
using Elsavio.Core.WebApi.Response.Character;
using Elsavio.Core.WebApi.Response.Master;

namespace Elsavio.Game
{
    public class CharacterStatus : Core.Game.Character.CharacterStatus
    {
        public CharacterStatus(
            Core.Game.Character.IPersonalCharacter personalData
            , Core.WebApi.Response.Master.Character masterData
        )
            : base(personalData, masterData)
        {
            for (int i = 0; i < personalData.EquippedGears.Length; i++)
            {
                var gear = personalData.EquippedGears[i];
                var masterGear = GlobalContainer.MasterManager.ItemMaster.GetGear(gear.GearID);
                // Each entry is keyed by the gear's No and pairs the gear's master record, looked
                // up by GearID, with its owned level.
                _gearContainer.Add(gear.No, new Core.Game.Character.Gear(masterGear, gear.Level));
            }
        }
    }
}
