namespace Elsavio.Core.Game.Item
{
    /// <summary>
    /// The possession category codes the present and login-bonus screens compare against: 11 currency
    /// (gold, gems), 8 a character, 4 a key item.
    /// </summary>
    public enum Category
    {
        PlayerMaterial = 4,
        Soul = 8,
        Currency = 11,
    }
}
