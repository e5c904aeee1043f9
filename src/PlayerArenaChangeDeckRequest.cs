/// <summary>
/// Request body listing the player character IDs for a new arena deck.
/// </summary>
public class PlayerArenaChangeDeckRequest
{
    public uint[] PlayerCharacterIDs { get; set; }
}
