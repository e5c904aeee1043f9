/// <summary>
/// Used to store info about the availability of some player.
/// </summary>
public class FriendInfo
{
    public FriendInfo()
    {
    }

    public string Name { get; protected internal set; }

    public bool IsOnline { get; protected internal set; }

    public string Room { get; protected internal set; }

    public bool IsInRoom
    {
        // A room name left over while offline does not count as in a room.
        get { return this.IsOnline && !string.IsNullOrEmpty(this.Room); }
    }

    public override string ToString()
    {
        // Example output: "Name\t is: playing", or "on master" when online with no room.
        return string.Format("{0}\t is: {1}", this.Name, this.IsOnline ? (this.IsInRoom ? "playing" : "on master") : "offline");
    }
}
