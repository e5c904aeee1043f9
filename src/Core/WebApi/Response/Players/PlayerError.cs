/*
 * Independent boolean flags, each naming one reason a player request was refused: a recovery that
 * is not needed, a reached stamina recovery limit, or a rejected name.
 */
namespace Elsavio.Core.WebApi.Response.Players
{
    public class PlayerError
    {
        public bool NoNeedRecoverBP { get; set; }
        public bool NoNeedRecoverStamina { get; set; }
        public bool MaxStaminaRecoveryNum { get; set; }
        public bool NoNeedRecoverGold { get; set; }
        public bool NoNeedRecoverActionLevelPoint { get; set; }
        public bool IncludingNgWordInName { get; set; }
    }
}
