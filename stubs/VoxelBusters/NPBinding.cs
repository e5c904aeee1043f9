// Stand-in for Voxel Busters Native Plugins (NPBinding): the device services of this machine. Each one
// answers as a device with no store, no game-services account and no push service would; their events
// are raised on the main thread in a later frame (UnityEngine.Host.Post).
using VoxelBusters.NativePlugins;

public class NPBinding
{
    public static NetworkConnectivity NetworkConnectivity { get; } = new NetworkConnectivity();
    public static GameServices GameServices { get; } = new GameServices();
    public static Billing Billing { get; } = new Billing();
    public static NotificationService NotificationService { get; } = new NotificationService();
    public static Sharing Sharing { get; } = new Sharing();
    public static UI UI { get; } = new UI();
}
